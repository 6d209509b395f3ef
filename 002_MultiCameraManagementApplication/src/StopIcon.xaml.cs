/*
 * Code-behind for a XAML user control; the constructor only loads its markup via
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplicationStyle.Assets
{
    /// <summary>
    ///StopIcon.xaml 的交互逻辑
    /// </summary>
    public partial class StopIcon : UserControl
    {
        public StopIcon()
        {
            InitializeComponent();
        }

    }
}
