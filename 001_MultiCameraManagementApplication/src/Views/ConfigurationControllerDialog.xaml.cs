/*
 * Code-behind for the ConfigurationControllerDialog user control; its constructor does nothing
 * beyond loading the control's XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Views {
    /// <summary>
    /// ConfigurationControllerDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ConfigurationControllerDialog : UserControl {
        public ConfigurationControllerDialog() {
            InitializeComponent();
        }
    }
}
