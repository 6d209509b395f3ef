/*
 * Code-behind for the DataGridDeviceList user control; its constructor does nothing beyond loading
 * the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Views {
    /// <summary>
    /// DataGridDeviceList.xaml の相互作用ロジック
    /// </summary>
    public partial class DataGridDeviceList : UserControl {
        public DataGridDeviceList() {
            InitializeComponent();
        }
    }
}
