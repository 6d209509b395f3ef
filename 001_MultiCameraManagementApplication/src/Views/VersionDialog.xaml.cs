/*
 * Code-behind that loads the version dialog's XAML layout in its constructor and does nothing
 * more.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Views
{
    /// <summary>
    /// VersionDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class VersionDialog : UserControl
    {
        public VersionDialog()
        {
            InitializeComponent();
        }
    }
}
