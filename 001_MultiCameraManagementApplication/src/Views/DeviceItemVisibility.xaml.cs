namespace MultiCameraManagementApplication.Views
{
    /// <summary>
    /// DeviceItemVisibility.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class DeviceItemVisibility 
    {
        public DeviceItemVisibility()
        {
            // Creates the XAML-defined content; named fields are unset before this call.
            InitializeComponent();
        }
    }
}
