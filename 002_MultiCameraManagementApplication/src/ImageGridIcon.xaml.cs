/*
 * Code-behind for a XAML user control whose constructor calls InitializeComponent to load its
 * markup and adds no logic.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplicationStyle.Assets
{
    /// <summary>
    ///ImageGridIcon.xaml 的交互逻辑
    /// </summary>
    public partial class ImageGridIcon : UserControl
    {
        public ImageGridIcon()
        {
            InitializeComponent();
         
        }

    }
}
