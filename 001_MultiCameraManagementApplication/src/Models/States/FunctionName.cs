/*
 * Identifiers of device functions, such as reboot, the initialize variants, restore, the
 * configuration copies and FirmUp. None and Null are separate values.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public enum FunctionName
    {
        None,
        Null,
        Reboot,
        InitializeAll,
        InitializeExceptNetwork,
        AdministrationAccountSetting,
        ConfigurationFrameChange,
        RegisterByIpv4Address,
        Restore,
        CopyConfigurationPcToCamera,
        CopyConfigurationCameraToCamera,
        FirmUp,
        UserAuthentication,
        UpdateInformation
    }
}
