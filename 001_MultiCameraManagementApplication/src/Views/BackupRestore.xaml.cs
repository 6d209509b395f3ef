/*
 * Code-behind for the BackupRestore user control; its constructor only loads the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Views {
    /// <summary>
    /// BackupRestore.xaml の相互作用ロジック
    /// </summary>
    public partial class BackupRestore: UserControl {
        public BackupRestore() {
            InitializeComponent();
        }
    }
}
