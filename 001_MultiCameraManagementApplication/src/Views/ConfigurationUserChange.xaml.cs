/*
 * Code-behind for the ConfigurationUserChange user control; its constructor only loads the
 * control's XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Views {
    /// <summary>
    /// ConfigurationUserChange.xaml の相互作用ロジック
    /// </summary>
    public partial class ConfigurationUserChange : UserControl {
        public ConfigurationUserChange() {
            InitializeComponent();
        }
    }
}
