/*
 * Code-behind for a XAML user control; the constructor only calls InitializeComponent to load its
 * markup.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplicationStyle.Assets
{
    /// <summary>
    ///ExpandRightIcon.xaml 的交互逻辑
    /// </summary>
    public partial class ExpandRightIcon : UserControl
    {
        public ExpandRightIcon()
        {
            InitializeComponent();
        }

    }
}
