using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// ファイル連続削除実行完了アクション
    /// </summary>
    public class BatchDeleteFilesExecutedAction : IAction
    {
    }
}
