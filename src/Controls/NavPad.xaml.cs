/*
 * Sends navigation and menu commands (arrows, enter, exit, tools, info, return) through
 * iRemote.SendRemocon with REMOCON_TYPE.IRREMOTE, one code per handler. It also exposes a Click
 * event that a separate show/hide press raises instead of sending a code, which leaves the
 * response to whatever host subscribes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


using iRemoteWrapper;


namespace iRemoteWpfApp.Controls
{
    /// <summary>
    /// NavPad.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class NavPad : UserControl
    {

        public NavPad()
        {
            InitializeComponent();
        }


        /* navcontrol */
        private void OnEnterClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_ENTER, REMOCON_TYPE.IRREMOTE);
        }


        private void OnExitClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_EXIT, REMOCON_TYPE.IRREMOTE);
        }


        private void OnToolsClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_TOOLS, REMOCON_TYPE.IRREMOTE);
        }

        private void OnInfoClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_INFO, REMOCON_TYPE.IRREMOTE);
        }

        private void OnReturnClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_RETURN, REMOCON_TYPE.IRREMOTE);
        }

        private void OnUpClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_UP, REMOCON_TYPE.IRREMOTE);
        }

        private void OnDownClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_DN, REMOCON_TYPE.IRREMOTE);
        }

        private void OnLeftClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_LEFT, REMOCON_TYPE.IRREMOTE);
        }

        private void OnRightClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_RIGHT, REMOCON_TYPE.IRREMOTE);
        }

        /// <summary>
        /// Raised only by OnShowHideClick and never by the navigation handlers, so hosts subscribe
        /// here to react to the show/hide press alone.
        /// </summary>
        public event EventHandler Click; 

        private void OnShowHideClick(object sender, MouseButtonEventArgs e)
        {
            // With no subscribers the press is ignored, and the sender passed on is this NavPad,
            // not the element that was pressed, with no event data.
            if (Click != null)
            {
                Click(this, new EventArgs());
            }
        }
    }
}
