using System.Windows.Controls;

namespace MultiCameraManagementApplication.Views
{
    /// <summary>
    /// ModelSelectionDialog.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ModelSelectionDialog 
    {
        public ModelSelectionDialog()
        {
            // Loads the markup; named elements stay unset until this completes.
            InitializeComponent();
        }
    }
}
