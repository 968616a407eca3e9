// Replacement for the TV vendor's iRemoteWrapper SDK wrapper, which no package registry serves:
// the types that iRemoteWpfApp uses, with only the members it calls.
using System;

namespace iRemoteWrapper
{
    /// <summary>
    /// A TV found by discovery. A struct, so that two copies of one TV are equal.
    /// </summary>
    public struct TVInfo
    {
        public string Name;
        public string Ip;
        public string Mac;

        /// <summary>
        /// What the TV combo box shows.
        /// </summary>
        public override string ToString()
        {
            return Name + " (" + Ip + ")";
        }
    }

    public delegate void UPnPCallbackFunc(ref TVInfo info);
    public delegate void IRemoteCallback();
    public delegate void IPacketParser(ref IntPtr packet);
    public delegate void SearchMenuPressedDelegate(TMainMenuItem item);

    public struct TMainMenuItem
    {
    }

    public enum REMOCON_TYPE
    {
        NORMAL,
        KEY_EVENT,
        IRREMOTE,
    }

    public enum REMOCONCODE
    {
        RC_POWER,
        RC_NUM_0, RC_NUM_1, RC_NUM_2, RC_NUM_3, RC_NUM_4, RC_NUM_5, RC_NUM_6, RC_NUM_7, RC_NUM_8, RC_NUM_9,
        RC_MINUS, RC_PRECH, RC_ENTER,
        RC_UP, RC_DOWN, RC_LEFT, RC_RIGHT, RC_RETURN, RC_EXIT, RC_TOOLS, RC_INFO, RC_MENU,
        RC_RED, RC_GREEN, RC_YELLOW, RC_BLUE,
        RC_REW, RC_PAUSE, RC_PLAY, RC_STOP, RC_REC, RC_FF,
        RC_CYBERWORLD, RC_SOUND_MODE, RC_PICTURE_MODE, RC_DYNAMIC, RC_AD, RC_3SAT,
        RC_SLEEP, RC_ENERGY_SAVING, RC_ANTENA,
        RC_WILD_B, RC_WILD_pp, RC_WILD_e, RC_WILD_d, RC_WILD_hh, RC_WILD_t, RC_WILD_Y,
        RC_WILD_36, RC_WILD_37, RC_WILD_39, RC_WILD_3B, RC_WILD_3D, RC_WILD_hothothothot,

        NUM_0, NUM_1, NUM_2, NUM_3, NUM_4, NUM_5, NUM_6, NUM_7, NUM_8, NUM_9,
        PRE_CH, TTX_MIX,
        SOURCE_DTV, SOURCE_PTV, SOURCE_HDMI1, SOURCE_PC, BT_YAHOO, SRS,

        RU_VOL_UP, RU_VOL_DN, RU_MUTE, RU_CHUP, RU_CHDN, RU_IN_TV_IN, RU_GUIDE,
        RU_UP, RU_DN, RU_LEFT, RU_RIGHT, RU_ENTER, RU_RETURN, RU_EXIT, RU_TOOLS, RU_INFO,
        RU_RED, RU_GREEN, RU_YELLOW, RU_BLUE,
        RU_REW, RU_PAUSE, RU_PLAY, RU_STOP, RU_REC, RU_FF,
    }

    public static class HttpDownloader
    {
        private static string tvIp;

        public static void SetTvIp(string ip)
        {
            tvIp = ip;
        }
    }
}
