/*
 * Code-behind for the AutoIpv4AddressSettingsView user control; its constructor only loads the
 * control's XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Views {
    /// <summary>
    /// AutoIpv4AddressSettings.xaml の相互作用ロジック
    /// </summary>
    public partial class AutoIpv4AddressSettingsView : UserControl {
        public AutoIpv4AddressSettingsView() {
            InitializeComponent();
        }
    }
}
