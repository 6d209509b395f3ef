using System.Windows;
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Views
{
    /// <summary>
    /// DeviceRegistration.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class DeviceRegistration 
    {
        public DeviceRegistration()
        {
            // Loads the markup; named elements are null until this completes.
            InitializeComponent();
        }
    }
}
