/*
 * Turns six playback presses (rewind, forward, stop, record, pause, play) into iRemote.SendRemocon
 * calls with REMOCON_TYPE.IRREMOTE. Each handler is stateless, so pause then play sends two
 * separate codes and this control does not track whether playback is running.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


using iRemoteWrapper;


namespace iRemoteWpfApp.Controls
{
    /// <summary>
    /// PlayPad.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PlayPad : UserControl
    {
        public PlayPad()
        {
            InitializeComponent();
        }

        private void OnRewindClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_REW, REMOCON_TYPE.IRREMOTE);
        }

        private void OnForwardClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_FF, REMOCON_TYPE.IRREMOTE);
        }

        private void OnStopClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_STOP, REMOCON_TYPE.IRREMOTE);
        }

        private void OnRecordClick(object sender, MouseButtonEventArgs e)
        {
            // Record is sent like any other key, with no confirmation or guard, so a single press
            // produces one RU_REC call.
            iRemote.SendRemocon(REMOCONCODE.RU_REC, REMOCON_TYPE.IRREMOTE);
        }

        private void OnPauseClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_PAUSE, REMOCON_TYPE.IRREMOTE);
        }

        private void OnPlayClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RU_PLAY, REMOCON_TYPE.IRREMOTE);
        }
    }
}
