/*
 * Code-behind for a XAML user control whose constructor only loads its markup via
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplicationStyle.Assets
{
    /// <summary>
    ///PagerRightIcon.xaml 的交互逻辑
    /// </summary>
    public partial class PagerRightIcon : UserControl
    {
        public PagerRightIcon()
        {
            InitializeComponent();
        }

    }
}
