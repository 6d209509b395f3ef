/*
 * Code-behind for the success toast control, whose constructor only loads the XAML-defined content
 * and holds no logic.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace MultiCameraManagementApplication.Views
{
    /// <summary>
    /// ToastNotificationSuccess.xaml の相互作用ロジック
    /// </summary>
    public partial class ToastNotificationSuccess : UserControl
    {
        public ToastNotificationSuccess()
        {
            InitializeComponent();
        }
    }
}
