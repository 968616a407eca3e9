/*
 * Maps presses on a pad of source and service buttons to remote-control codes. Each handler makes
 * one static iRemote.SendRemocon call with a fixed REMOCONCODE sent as a key event, and the
 * control keeps no state.
 */
using System.Windows;
using System.Windows.Controls;
using iRemoteWrapper;

namespace iRemoteWpfApp.Controls
{
    /// <summary>
    /// ServicePad.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ServicePad : UserControl
    {
        public ServicePad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sends SOURCE_DTV; the pairing of each button to its code exists only in these handler
        /// bodies.
        /// </summary>
        void OnInternetTVClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.SOURCE_DTV, REMOCON_TYPE.KEY_EVENT);
        }

        void OnYahooClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.BT_YAHOO, REMOCON_TYPE.KEY_EVENT);
        }

        void OnTVClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.SOURCE_PTV, REMOCON_TYPE.KEY_EVENT);
        }

        /// <summary>
        /// Sends the fixed SOURCE_HDMI1 code, so this button selects only that one input.
        /// </summary>
        void OnHdmiClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.SOURCE_HDMI1, REMOCON_TYPE.KEY_EVENT);
        }

        void OnPcInputClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.SOURCE_PC, REMOCON_TYPE.KEY_EVENT);
        }

        /// <summary>
        /// SRS is sent as a key event like the rest, not with a different REMOCON_TYPE.
        /// </summary>
        void OnSrsClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.SRS, REMOCON_TYPE.KEY_EVENT);
        }
    }
}
