/*
 * Code-behind for a XAML user control whose constructor just loads its markup via
 * InitializeComponent.
 */
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace MultiCameraManagementApplicationStyle.Assets
{
    public partial class ScrollRepeatButtonLeft : UserControl
    {
        public ScrollRepeatButtonLeft()
        {
            InitializeComponent();
        }
    }
}
