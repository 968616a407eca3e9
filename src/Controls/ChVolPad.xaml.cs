/*
 * Forwards volume, channel, mute, source and guide presses to iRemote.SendRemocon, one fixed
 * REMOCONCODE per handler and always with REMOCON_TYPE.IRREMOTE. The control keeps no state, so
 * each press is one independent call and the handlers can fire in any order.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


using iRemoteWrapper;


namespace iRemoteWpfApp.Controls
{
    /// <summary>
    /// ChVolPad.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ChVolPad : UserControl
    {
        public ChVolPad()
        {
            // Attaches the handlers named in ChVolPad.xaml, so renaming a method below needs the
            // same change in the markup.
            InitializeComponent();
        }
        /* 볼륨 */
        private void OnVolUpClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_VOL_UP, REMOCON_TYPE.IRREMOTE);
        }

        private void OnVolDownClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_VOL_DN, REMOCON_TYPE.IRREMOTE);
        }

        /* 채널 */
        private void OnChDownClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_CHDN, REMOCON_TYPE.IRREMOTE);
        }

        private void OnChUpClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_CHUP, REMOCON_TYPE.IRREMOTE);
        }

        private void OnVolMuteClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_MUTE, REMOCON_TYPE.IRREMOTE);
        }

        private void OnSourceClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_IN_TV_IN, REMOCON_TYPE.IRREMOTE);
        }

        /// <summary>
        /// Takes RoutedEventArgs rather than MouseButtonEventArgs, so it can be attached to a
        /// routed event that is not a mouse-button one.
        /// </summary>
        private void ontvguide(object sender, RoutedEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_GUIDE, REMOCON_TYPE.IRREMOTE);
        }
    }
}
