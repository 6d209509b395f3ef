/*
 * Code-behind for the address range dialog control; its constructor just builds the elements
 * declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace MultiCameraManagementApplication.Views
{
    /// <summary>
    /// SpecifyAddressRangeDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class SpecifyAddressRangeDialog : UserControl
    {
        public SpecifyAddressRangeDialog()
        {
            InitializeComponent();
        }
    }
}
