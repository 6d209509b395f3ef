namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// JSONファイルをシリアライズする時のインタフェース
    /// </summary>
    public interface IFileIO
    {

        /// <summary>
        /// 環境設定ファイルをシリアライズする
        /// </summary>
        /// <param name="cameraList">カメラ情報</param>
        void SaveCameraListToJson(CameraList cameraList);

        /// <summary>
        /// 環境設定ファイルをシリアライズする
        /// </summary>
        /// <param name="applicationConfig">アプリケーション情報</param>
        void SaveApplicationConfigToJson(ApplicationConfig applicationConfig);

        /// <summary>
        /// インポートファイルをシリアライズする
        /// </summary>
        /// <param name="outputPath">出力先</param>
        /// <param name="config">インポート情報</param>
        void ExportConfigToJson(string outputPath, ImportExportConfig config);

        /// <summary>
        /// カメラ一覧情報を読み込む
        /// </summary>
        /// <returns>カメラ情報</returns>
        CameraList LoadCameraListFromJson();

        /// <summary>
        /// アプリケーション設定情報を読み込む
        /// </summary>
        /// <returns>アプリケーション設定情報</returns>
        ApplicationConfig LoadApplicationConfigFromJson();

        /// <summary>
        /// インポートファイルを読み込む
        /// </summary>
        /// <param name="inputFilePath">ファイルパス</param>
        /// <returns>インポート情報</returns>
        ImportExportConfig LoadImportFileFromJson(string inputFilePath);

        /// <summary>
        /// バックアップファイルを読み込む
        /// </summary>
        /// <param name="inputFilePath">ファイルパス</param>
        /// <returns>ファイル情報</returns>
        byte[] LoadBackupFile(string inputFilePath);

        /// <summary>
        /// ファイルが存在するかどうか
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <returns>存在する場合true、しない場合false</returns>
        bool IsFileExists(string filePath);
    }
}
