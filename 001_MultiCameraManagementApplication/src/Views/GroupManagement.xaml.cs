using System.Windows;
using System.Windows.Controls;
using MultiCameraManagementApplication.Properties;

namespace MultiCameraManagementApplication.Views
{
    /// <summary>
    /// GroupManagement.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class GroupManagement
    {
        public GroupManagement()
        {
            // Creates the XAML content; named elements are null until this call.
            InitializeComponent();
        }
    }
}
