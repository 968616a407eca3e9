/*
 * Offers the same nine navigation keys as NavPad but sends RC_ codes with REMOCON_TYPE.NORMAL
 * instead of RU_ codes with IRREMOTE. Each handler makes one iRemote.SendRemocon call and nothing
 * else, with no shared state and no event for the host.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


using iRemoteWrapper;


namespace iRemoteWpfApp.Controls
{
    /// <summary>
    /// NavPad2.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class NavPad2 : UserControl
    {
        public NavPad2()
        {
            // Attaches the MouseDown handlers named in NavPad2.xaml, so each handler name there
            // must match a method here.
            InitializeComponent();
        }

        private void OnToolsButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_TOOLS, REMOCON_TYPE.NORMAL);
        }

        private void OnUpButton(object sender, MouseButtonEventArgs e)
        {
            // Up and down use RC_UP and RC_DOWN here, whereas NavPad's down key uses RU_DN, so
            // code names do not line up one-to-one between the two pads.
            iRemote.SendRemocon(REMOCONCODE.RC_UP, REMOCON_TYPE.NORMAL);
        }

        private void OnInfoButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_INFO, REMOCON_TYPE.NORMAL);
        }

        private void OnLeftButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_LEFT, REMOCON_TYPE.NORMAL);
        }

        private void OnEnterButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_ENTER, REMOCON_TYPE.NORMAL);
        }

        private void OnRightButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_RIGHT, REMOCON_TYPE.NORMAL);
        }

        /// <summary>
        /// None of these handlers read sender or e, so the same method could serve any mouse-button
        /// event in the markup.
        /// </summary>
        private void OnReturnButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_RETURN, REMOCON_TYPE.NORMAL);
        }

        private void OnDownButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_DOWN, REMOCON_TYPE.NORMAL);
        }

        private void OnExitButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_EXIT, REMOCON_TYPE.NORMAL);
        }

    }
}
