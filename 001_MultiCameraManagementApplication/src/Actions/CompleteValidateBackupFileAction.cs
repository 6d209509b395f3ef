using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// バックアップファイル検証が完了したアクション
    /// </summary>
    public class CompleteValidateBackupFileAction : IAction
    {
        /// <summary>
        /// バックアップファイルの状態
        /// </summary>
        public BackupFileState BackupFileState { get; set; }
    }
}
