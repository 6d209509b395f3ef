/*
 * Code-behind for the ConfigurationFrameChange user control; its constructor only loads the
 * control's XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Views {
    /// <summary>
    /// ConfigurationFrameChange.xaml の相互作用ロジック
    /// </summary>
    public partial class ConfigurationFrameChange : UserControl {
        public ConfigurationFrameChange() {
            InitializeComponent();
        }
    }
}
