using System.Windows;
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Views
{
    /// <summary>
    /// EditDeviceName.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class EditDeviceName 
    {
        public EditDeviceName()
        {
            // Creates the XAML-declared elements; named fields stay null before this.
            InitializeComponent();

        }
    }
}
