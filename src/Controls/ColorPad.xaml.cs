/*
 * Maps each of the four colour keys to its own REMOCONCODE and passes it to iRemote.SendRemocon
 * with REMOCON_TYPE.IRREMOTE, storing nothing between presses.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


using iRemoteWrapper;


namespace iRemoteWpfApp.Controls
{
    /// <summary>
    /// ColorPad.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ColorPad : UserControl
    {
        public ColorPad()
        {
            // Wires the mouse-button handlers named in ColorPad.xaml, so a handler removed here
            // must also be removed from the markup.
            InitializeComponent();
        }
        /* colors */
        private void OnRedClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_RED, REMOCON_TYPE.IRREMOTE);
        }

        private void OnYellowClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_YELLOW, REMOCON_TYPE.IRREMOTE);
        }

        private void OnGreenClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_GREEN, REMOCON_TYPE.IRREMOTE);
        }

        private void OnBlueClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_BLUE, REMOCON_TYPE.IRREMOTE);
        }
    }
}
