/*
 * Code-behind for a XAML user control; its constructor loads the markup-defined content through
 * InitializeComponent only.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplicationStyle.Assets
{
    /// <summary>
    ///PagerLeftIcon.xaml 的交互逻辑
    /// </summary>
    public partial class PagerLeftIcon : UserControl
    {
        public PagerLeftIcon()
        {
            InitializeComponent();
        }

    }
}
