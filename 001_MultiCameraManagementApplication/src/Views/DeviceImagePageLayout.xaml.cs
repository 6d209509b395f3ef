namespace MultiCameraManagementApplication.Views
{
    /// <summary>
    /// DeviceImagePageLayout.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class DeviceImagePageLayout 
    {
        public DeviceImagePageLayout()
        {
            // Loads the XAML layout; must run before any named element is touched.
            InitializeComponent();
        }
    }
}
