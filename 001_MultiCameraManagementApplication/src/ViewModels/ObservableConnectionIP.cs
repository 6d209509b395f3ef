using MultiCameraManagementApplication.Models.States;
using Prism.Mvvm;

namespace MultiCameraManagementApplication.ViewModels
{
    public class ObservableConnectionIP : BindableBase
    {
        public ObservableConnectionIP(ConnectionIP connectionIP, string connectionIPDisplayName)
        {
            ConnectionIP = connectionIP;
            ConnectionIPDisplayName = connectionIPDisplayName;
        }

        public ConnectionIP ConnectionIP { get; set; }

        public string ConnectionIPDisplayName { get; set; }
    }
}
