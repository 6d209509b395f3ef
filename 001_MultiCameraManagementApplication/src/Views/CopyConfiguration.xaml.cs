/*
 * Code-behind for the CopyConfiguration user control; its constructor does nothing beyond loading
 * the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Views {
    /// <summary>
    /// CopyConfiguration.xaml の相互作用ロジック
    /// </summary>
    public partial class CopyConfiguration: UserControl {
        public CopyConfiguration() {
            InitializeComponent();
        }
    }
}
