/*
 * Code-behind for a XAML user control; its constructor only calls InitializeComponent to build the
 * content from markup.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplicationStyle.Assets
{
    /// <summary>
    ///SortArrowDescendSvg.xaml 的交互逻辑
    /// </summary>
    public partial class SortArrowDescendSvg : UserControl
    {
        public SortArrowDescendSvg()
        {
            InitializeComponent();
        }
    }
}
