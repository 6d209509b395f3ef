namespace MultiCameraManagementApplication.Views
{
    /// <summary>
    /// MessageIconSvg.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MessageIconSvg 
    {
        public MessageIconSvg()
        {
            // Creates the XAML-declared elements; must run before touching named ones.
            InitializeComponent();
        }
    }
}
