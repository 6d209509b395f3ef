using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// ログデータ ダウンロードアクション
    /// </summary>
    public class LogDownloadButtonClickedAction: IAction
    {
        /// <summary>
        /// ファイル保存先
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        ///　ログメッセージ
        /// </summary>
        public string Log { get; set; }

    }
}
