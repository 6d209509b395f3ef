/*
 * Code-behind for a XAML user control whose constructor just loads its markup through
 * InitializeComponent, adding no logic.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplicationStyle.Assets
{
    /// <summary>
    ///CancelIcon.xaml 的交互逻辑
    /// </summary>
    public partial class CancelIcon : UserControl
    {
        public CancelIcon()
        {
            InitializeComponent();
         

        }
    }
}
