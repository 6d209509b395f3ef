/*
 * Code-behind for a XAML user control; its constructor only loads the markup-defined content
 * through InitializeComponent.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplicationStyle.Assets
{
    /// <summary>
    ///ApplyIcon.xaml 的交互逻辑
    /// </summary>
    public partial class ApplyIcon : UserControl
    {
        public ApplyIcon()
        {
            InitializeComponent();


        }

    }
}
