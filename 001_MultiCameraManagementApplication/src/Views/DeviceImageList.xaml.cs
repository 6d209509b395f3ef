using System.Windows;

using static System.Console;


namespace MultiCameraManagementApplication.Views
{
    /// <summary>
    /// DeviceImageList.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class DeviceImageList  
    {
        public DeviceImageList()
        {
            // Builds the elements declared in XAML; named elements stay null until it runs.
            InitializeComponent();
        }
    }
}
