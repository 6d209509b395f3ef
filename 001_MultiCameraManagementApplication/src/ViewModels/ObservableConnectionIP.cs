/*
 * Pairs a ConnectionIpType value with a display label for binding, both set through the
 * constructor.
 */
using MultiCameraManagementApplication.Models.Middlewares;
using Prism.Mvvm;

namespace MultiCameraManagementApplication.ViewModels
{
    public class ObservableConnectionIP : BindableBase
    {
        public ObservableConnectionIP(ConnectionIpType connectionIP, string connectionIPDisplayName)
        {
            ConnectionIP = connectionIP;
            ConnectionIPDisplayName = connectionIPDisplayName;
        }

        /// <summary>
        /// These auto-properties raise no PropertyChanged when reassigned, despite the BindableBase
        /// base.
        /// </summary>
        public ConnectionIpType ConnectionIP { get; set; }

        public string ConnectionIPDisplayName { get; set; }
    }
}
