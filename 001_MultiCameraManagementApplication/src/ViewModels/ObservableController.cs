/*
 * Holds a controller MAC address with separate display text; both stay null until assigned.
 */
using Prism.Mvvm;

namespace MultiCameraManagementApplication.ViewModels
{
    public class ObservableController : BindableBase
    {
        public string ControllerMacAddress { get; set; }

        public string DisplayString { get; set; }
    }
}
