/*
 * Code-behind for the DeviceGroupFilter user control; its constructor does nothing beyond loading
 * the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Views {
    /// <summary>
    /// DeviceGroupFilter.xaml の相互作用ロジック
    /// </summary>
    public partial class DeviceGroupFilter : UserControl {
        public DeviceGroupFilter() {
            InitializeComponent();
        }
    }
}
