/*
 * Code-behind for a XAML user control whose constructor only runs InitializeComponent on its
 * markup.
 */
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace MultiCameraManagementApplicationStyle.Assets
{
    public partial class ScrollRepeatButtonUp : UserControl
    {
        public ScrollRepeatButtonUp()
        {
            InitializeComponent();
        }
    }
}
