using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// IPv4アドレス自動設定の検査成功アクション
    /// </summary>
    public class AutoIPv4SettingsInspectionSuccessAction : IAction
    {
    }
}
