/*
 * Code-behind for a XAML user control; the constructor only calls InitializeComponent on its
 * markup.
 */
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace MultiCameraManagementApplicationStyle.Assets
{
    public partial class ScrollRepeatButtonDown : UserControl
    {
        public ScrollRepeatButtonDown()
        {
            InitializeComponent();
        }
    }
}
