using System.Xml.Serialization;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// アプリケーションにてインポートされる構成ファイル
    /// </summary>
    public class ImportExportConfig
    {
        /// <summary>
        /// アプリケーション構成ファイル有無
        /// </summary>
        public bool ExistApplicationConfig { get; set; }

        /// <summary>
        /// カメラリスト構成ファイル有無
        /// </summary>
        public bool ExistCameraList { get; set; }

        /// <summary>
        /// カメラリスト構成ファイル
        /// </summary>
        public CameraList CameraList { get; set; } = new CameraList();

        /// <summary>
        /// アプリケーション構成ファイル
        /// </summary>
        public ApplicationConfig ApplicationConfig { get; set; } = new ApplicationConfig();
    }
}
