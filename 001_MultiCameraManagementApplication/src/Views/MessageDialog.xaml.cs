namespace MultiCameraManagementApplication.Views
{
    /// <summary>
    /// MessageDialog.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MessageDialog 
    {
        public MessageDialog()
        {
            // Loads the XAML layout; named elements are null before this call.
            InitializeComponent();
        }
    }
}
