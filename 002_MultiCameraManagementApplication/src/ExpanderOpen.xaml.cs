/*
 * Code-behind for a XAML user control; its constructor just loads its markup through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplicationStyle.Assets
{
    /// <summary>
    ///ExpanderOpen.xaml 的交互逻辑
    /// </summary>
    public partial class ExpanderOpen : UserControl
    {
        public ExpanderOpen()
        {
            InitializeComponent();
        }

    }
}
