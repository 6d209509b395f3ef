/*
 * Pairs a ConnectMode value with its display label, so a view can show the label while binding the
 * mode.
 */
using MultiCameraManagementApplication.Models.States;
using Prism.Mvvm;

namespace MultiCameraManagementApplication.ViewModels
{
    public class ObservableConnectMode:BindableBase
    {
        public ObservableConnectMode(ConnectMode connectMode, string connectModeDisplayName)
        {
            ConnectMode = connectMode;
            ConnectionModeDisplayName = connectModeDisplayName;
        }
        /// <summary>
        /// Plain auto-property, so assigning it raises no change notification.
        /// </summary>
        public ConnectMode ConnectMode { get; set; }

        public string ConnectionModeDisplayName { get; set; }
    }
}
