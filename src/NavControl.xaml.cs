using System.Windows;
using System.Windows.Controls;

using iRemoteWrapper;

namespace iRemoteWpfApp
{
    /// <summary>
    /// NavControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class NavControl : UserControl
    {
        public NavControl()
        {
            // Builds the element tree declared in NavControl.xaml.
            InitializeComponent();
        }
    }
}
