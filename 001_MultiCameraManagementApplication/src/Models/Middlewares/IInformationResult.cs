using System.Collections.Generic;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// カメラアクセス結果のインタフェース
    /// </summary>
    public interface IInformationResult : ICameraAccessResult
    {
        /// <summary>
        /// カメラ生データを取得する
        /// </summary>
        Dictionary<string, string> RawValues { get; }
    }
}
