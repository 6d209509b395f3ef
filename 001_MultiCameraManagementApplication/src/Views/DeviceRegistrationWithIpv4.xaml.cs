using System.Windows;
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Views
{
    /// <summary>
    /// DeviceRegistrationWithIpv4.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class DeviceRegistrationWithIpv4 
    {
        public DeviceRegistrationWithIpv4()
        {
            // Builds the XAML content; named elements are unavailable before this call.
            InitializeComponent();
        }
    }
}
