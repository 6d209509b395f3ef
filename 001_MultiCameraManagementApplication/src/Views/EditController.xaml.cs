/*
 * Code-behind for an editing view whose constructor loads its markup and keeps no state.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Views
{
    /// <summary>
    /// EditController.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class EditController 
    {
        public EditController()
        {
            // Creates the controls declared in the XAML.
            InitializeComponent();
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {

        }
    }
}
