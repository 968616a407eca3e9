/*
 * Turns presses on a numeric keypad control into remote-control key codes. Each handler ignores
 * its sender and event data and makes one static iRemote.SendRemocon call with a fixed REMOCONCODE
 * and REMOCON_TYPE.KEY_EVENT. The control keeps no state, so the handlers share nothing and can
 * fire in any order.
 */
using System.Windows;
using System.Windows.Controls;
using iRemoteWrapper;



namespace iRemoteWpfApp.Controls
{
    /// <summary>
    /// NumPad.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class NumPad : UserControl
    {
        public NumPad()
        {
            // InitializeComponent loads the paired XAML, and event handlers named there are
            // attached during this call.
            InitializeComponent();
        }

        /// <summary>
        /// The handlers take MouseButtonEventArgs, so they fit a mouse-button event signature
        /// rather than a plain click. Pressing 1 sends REMOCONCODE.NUM_1, and each digit handler
        /// below follows the same one-code pattern.
        /// </summary>
        void OnNum1Click(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.NUM_1, REMOCON_TYPE.KEY_EVENT);
        }

        void OnNum2Click(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.NUM_2, REMOCON_TYPE.KEY_EVENT);
        }

        void OnNum3Click(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.NUM_3, REMOCON_TYPE.KEY_EVENT);
        }

        void OnNum4Click(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.NUM_4, REMOCON_TYPE.KEY_EVENT);
        }

        void OnNum5Click(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.NUM_5, REMOCON_TYPE.KEY_EVENT);
        }

       

        void OnNum6Click(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.NUM_6, REMOCON_TYPE.KEY_EVENT);
        }

        void OnNum7Click(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.NUM_7, REMOCON_TYPE.KEY_EVENT);
        }

        void OnNum8Click(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.NUM_8, REMOCON_TYPE.KEY_EVENT);
        }

        void OnNum9Click(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.NUM_9, REMOCON_TYPE.KEY_EVENT);
        }

        void OnNum0Click(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.NUM_0, REMOCON_TYPE.KEY_EVENT);
        }

        /// <summary>
        /// Sends PRE_CH instead of a digit, with the same key-event type.
        /// </summary>
        void OnPreChClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.PRE_CH, REMOCON_TYPE.KEY_EVENT); 
        }

        /// <summary>
        /// Sends TTX_MIX as a key event; nothing here checks the call's result.
        /// </summary>
        void OnTTxClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.TTX_MIX, REMOCON_TYPE.KEY_EVENT);
        }
    }
}
