/*
 * Binds the injected view model as data context and relays window load and closing events to it.
 */
using System.Windows;

using MultiCameraManagementApplication.ViewModels;

namespace MultiCameraManagementApplication.Views
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow(MainWindowViewModel viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
            Loaded += (_, _) => viewModel.OnLoaded();
            // Arguments are discarded, so the view model cannot cancel closing.
            Closing += (_, _) => viewModel.OnClosing();
        }
    }
}
