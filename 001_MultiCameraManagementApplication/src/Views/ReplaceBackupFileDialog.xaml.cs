/*
 * Code-behind whose only job is loading this dialog's XAML layout in the constructor.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Views
{
    /// <summary>
    /// ReplaceBackupFileDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ReplaceBackupFileDialog : UserControl
    {
        public ReplaceBackupFileDialog()
        {
            InitializeComponent();
        }
    }
}
