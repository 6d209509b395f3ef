/*
 * Code-behind for the DeviceFilter user control; its constructor only loads the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Views {
    /// <summary>
    /// DeviceFilter.xaml の相互作用ロジック
    /// </summary>
    public partial class DeviceFilter : UserControl {
        public DeviceFilter() {
            InitializeComponent();
        }
    }
}
