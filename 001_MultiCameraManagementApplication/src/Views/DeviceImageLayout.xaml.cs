/*
 * Code-behind for the DeviceImageLayout user control; its constructor does nothing beyond loading
 * the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Views {
    /// <summary>
    /// DeviceImageLayout.xaml の相互作用ロジック
    /// </summary>
    public partial class DeviceImageLayout : UserControl {
        public DeviceImageLayout() {
            InitializeComponent();
        }
    }
}
