/*
 * Code-behind for a XAML user control whose constructor only loads the markup via
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplicationStyle.Assets
{
    /// <summary>
    ///DeleteIcon.xaml 的交互逻辑
    /// </summary>
    public partial class DeleteIcon : UserControl
    {
        public DeleteIcon()
        {
            InitializeComponent();
        }
    }
}
