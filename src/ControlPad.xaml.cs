using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


namespace iRemoteWpfApp
{
    /// <summary>
    /// ControlPad.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ControlPad : UserControl
    {
        public ControlPad()
        {
            // Attaches the MouseDown handlers named in ControlPad.xaml, so each handler name there
            // must match a method here.
            InitializeComponent();
        }

        private void OnToolsButton(object sender, MouseButtonEventArgs e)
        {

        }

        private void OnUpButton(object sender, MouseButtonEventArgs e)
        {

        }

        private void OnInfoButton(object sender, MouseButtonEventArgs e)
        {

        }

        private void OnLeftButton(object sender, MouseButtonEventArgs e)
        {

        }

        private void OnEnterButton(object sender, MouseButtonEventArgs e)
        {

        }

        private void OnRightButton(object sender, MouseButtonEventArgs e)
        {

        }

        private void OnReturnButton(object sender, MouseButtonEventArgs e)
        {

        }

        private void OnDownButton(object sender, MouseButtonEventArgs e)
        {

        }

        private void OnExitButton(object sender, MouseButtonEventArgs e)
        {

        }

    }
}
