/*
 * Code-behind for a XAML user control whose constructor just calls InitializeComponent to build
 * its markup.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplicationStyle.Assets
{
    /// <summary>
    ///LoadingIcon.xaml 的交互逻辑
    /// </summary>
    public partial class LoadingIcon : UserControl
    {
        public LoadingIcon()
        {
            InitializeComponent();
          

        }
    }
}
