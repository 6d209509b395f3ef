/*
 * Code-behind for a XAML user control whose constructor only loads the markup-defined content via
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplicationStyle.Assets
{
    /// <summary>
    ///ExpanderClose.xaml 的交互逻辑
    /// </summary>
    public partial class ExpanderClose : UserControl
    {
        public ExpanderClose()
        {
            InitializeComponent();
        }
     
    }
}
