using System.Windows;
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Views
{
    /// <summary>
    /// DeviceLog.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class DeviceLog 
    {
        public DeviceLog()
        {
            // Builds the visual tree from XAML before the control is used.
            InitializeComponent();
        }
    }
}
