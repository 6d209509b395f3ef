/*
 * Code-behind for a XAML user control; the constructor loads its markup through
 * InitializeComponent and adds nothing else.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplicationStyle.Assets
{
    /// <summary>
    ///ControllerIcon.xaml 的交互逻辑
    /// </summary>
    public partial class ControllerIcon : UserControl
    {
        public ControllerIcon()
        {
            InitializeComponent();
         

        }

    }
}
