/*
 * Code-behind for the ConfigurationControllerChangeCameraInfo user control; its constructor does
 * nothing beyond loading the control's XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Views {
    /// <summary>
    /// ConfigurationControllerChangeCameraInfo.xaml の相互作用ロジック
    /// </summary>
    public partial class ConfigurationControllerChangeCameraInfo : UserControl {
        public ConfigurationControllerChangeCameraInfo() {
            InitializeComponent();
        }
    }
}
