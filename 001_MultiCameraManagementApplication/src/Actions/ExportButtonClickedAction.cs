using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// エクスポート開始
    /// </summary>
    public class ExportButtonClickedAction : IAction
    {
        /// <summary>
        /// エクスポートファイルの出力場所
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// カメラの一覧情報を保存するか
        /// </summary>
        public bool DoesSaveCameraList { get; set; }

        /// <summary>
        /// アプリケーションの設定情報を保存するか
        /// </summary>
        public bool DoesSaveApplicationConfig { get; set; }
    }
}
