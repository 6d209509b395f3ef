using System.Net;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// ファームアップ操作を行えることを表すインターフェース
    /// </summary>
    public interface IFirmup
    { 
        /// <summary>
        /// True when this model accepts a firmware update. Results report each camera by MacAddress
        /// and StatusCode.
        /// </summary>
        bool CanFirmup();
    }

    /// <summary>
    /// ファームウェアアップデートの結果を表すインターフェース
    /// </summary>
    public interface IFirmwareUpdateResult : ICameraAccessResult
    {
        /// <summary>
        /// アクセスに失敗した時のエラー内容を取得する
        /// </summary>
        string ErrorMessage { get; }

        /// <summary>
        /// ファームウェアアップデートを行ったカメラのMacAddress
        /// </summary>
        string MacAddress { get; }

        /// <summary>
        /// ファームウェアアップデートの結果のステータスコード
        /// </summary>
        HttpStatusCode StatusCode { get; }
    }
}
