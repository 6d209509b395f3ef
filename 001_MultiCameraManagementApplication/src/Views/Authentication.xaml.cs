/*
 * Code-behind for the Authentication user control; its constructor does nothing beyond loading the
 * XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Views {
    /// <summary>
    /// Authentication.xaml の相互作用ロジック
    /// </summary>
    public partial class Authentication : UserControl {
        public Authentication() {
            InitializeComponent();
        }
    }
}
