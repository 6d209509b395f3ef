using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 制御器ダイアログの後始末アクション
    /// </summary>
    public class CloseControllerDialogAction : IAction
    {
    }
}
