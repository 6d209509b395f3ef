/*
 * Code-behind for a XAML user control whose constructor only calls InitializeComponent to load its
 * markup.
 */
using System.Windows.Controls;

namespace MultiCameraManagementApplicationStyle.Assets
{
    /// <summary>
    ///ComboboxMark.xaml 的交互逻辑
    /// </summary>
    public partial class ComboboxMark : UserControl
    {
        public ComboboxMark()
        {
            InitializeComponent();
        }
    }
}
