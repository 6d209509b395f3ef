/*
 * Code-behind for a XAML user control; the constructor only loads its markup through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplicationStyle.Assets
{
    /// <summary>
    ///InformationIcon.xaml 的交互逻辑
    /// </summary>
    public partial class InformationIcon : UserControl
    {
        public InformationIcon()
        {
            InitializeComponent();
        }
    }
}
