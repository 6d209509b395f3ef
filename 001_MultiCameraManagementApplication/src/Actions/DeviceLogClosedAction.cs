using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// ログウィンドウが閉じられたアクション
    /// </summary>
    public class DeviceLogClosedAction: IAction
    {
    }
}
