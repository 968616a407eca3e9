using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;

using iRemoteWrapper;

namespace iRemoteWpfApp
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {

        public MainWindow()
        {

            // Builds the element tree declared in MainWindow.xaml.
            InitializeComponent();
        }

    }

}
