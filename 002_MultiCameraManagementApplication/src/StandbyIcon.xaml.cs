/*
 * Code-behind for a XAML user control whose constructor just loads its markup via
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplicationStyle.Assets
{
    /// <summary>
    /// StandbyIcon.xaml 的交互逻辑
    /// </summary>
    public partial class StandbyIcon : UserControl
    {
        public StandbyIcon()
        {
            InitializeComponent();
        }

    }
}
