using System.Windows;
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Views
{
    /// <summary>
    /// EditPassword.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class EditPassword 
    {
        public EditPassword()
        {
            // Loads the markup; named elements cannot be used until it runs.
            InitializeComponent();

        }
    }
}
