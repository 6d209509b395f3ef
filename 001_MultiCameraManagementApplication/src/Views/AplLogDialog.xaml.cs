/*
 * Code-behind for the AplLogDialog user control; its constructor only loads the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Views {
    /// <summary>
    /// AplLogDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class AplLogDialog : UserControl {
        public AplLogDialog() {
            InitializeComponent();
        }
    }
}
