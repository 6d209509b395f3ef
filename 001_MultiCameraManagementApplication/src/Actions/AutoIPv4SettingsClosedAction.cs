using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// IPv4アドレス自動設定画面の閉じるアクション
    /// </summary>
    public class AutoIPv4SettingsClosedAction : IAction
    {
    }
}
