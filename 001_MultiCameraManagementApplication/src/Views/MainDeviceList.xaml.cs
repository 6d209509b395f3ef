/*
 * Code-behind for a device list view: the constructor loads the markup, and a handler has the
 * signature WPF uses for list selection changes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace MultiCameraManagementApplication.Views
{
    /// <summary>
    /// MainDeviceList.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainDeviceList 
    {
        public MainDeviceList()
        {
            // Builds the list declared in the XAML.
            InitializeComponent();
        }

        private void CameraList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
    }
}
