/*
 * Code-behind for a XAML user control; the constructor only loads the markup-defined content via
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplicationStyle.Assets
{
    /// <summary>
    ///CancelIconToast.xaml 的交互逻辑
    /// </summary>
    public partial class CancelIconToast : UserControl
    {
        public CancelIconToast()
        {
            InitializeComponent();
        }
    }
}
