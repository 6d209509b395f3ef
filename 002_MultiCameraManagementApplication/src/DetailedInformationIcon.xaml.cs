/*
 * Code-behind for a XAML user control; its constructor just calls InitializeComponent to build the
 * markup-defined content.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplicationStyle.Assets
{
    /// <summary>
    ///DetailedInformationIcon.xaml 的交互逻辑
    /// </summary>
    public partial class DetailedInformationIcon : UserControl
    {
        public DetailedInformationIcon()
        {
            InitializeComponent();
        }
    }
}
