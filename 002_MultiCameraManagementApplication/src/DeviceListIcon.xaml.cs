/*
 * Code-behind for a XAML user control whose constructor loads its markup through
 * InitializeComponent only.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplicationStyle.Assets
{
    /// <summary>
    ///DeviceListIcon.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceListIcon : UserControl
    {
        public DeviceListIcon()
        {
            InitializeComponent();


        }
    }
}
