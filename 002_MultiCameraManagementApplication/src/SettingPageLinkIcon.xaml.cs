/*
 * Code-behind for a XAML user control; the constructor just calls InitializeComponent to load the
 * markup-defined content.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplicationStyle.Assets
{
    /// <summary>
    ///SettingPageLinkIcon.xaml 的交互逻辑
    /// </summary>
    public partial class SettingPageLinkIcon : UserControl
    {
        public SettingPageLinkIcon()
        {
            InitializeComponent();
        }
    }
}
