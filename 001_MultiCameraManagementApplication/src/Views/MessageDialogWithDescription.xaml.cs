namespace MultiCameraManagementApplication.Views
{
    /// <summary>
    /// MessageDialogWithDescription.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MessageDialogWithDescription 
    {
        public MessageDialogWithDescription()
        {
            // Builds the XAML content so named elements exist for later use.
            InitializeComponent();
        }
    }
}
