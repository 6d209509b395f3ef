using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// AplDialog開閉アクション
    /// </summary>
    public class OpenCloseAplDialogAction : IAction
    {
    }
}
