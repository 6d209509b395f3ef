/*
 * Code-behind for a XAML user control whose constructor loads its markup through
 * InitializeComponent and adds no logic.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplicationStyle.Assets
{
    /// <summary>
    ///SortArrowAscendSvg.xaml 的交互逻辑
    /// </summary>
    public partial class SortArrowAscendSvg : UserControl
    {
        public SortArrowAscendSvg()
        {
            InitializeComponent();
        }
    }
}
