using System.Net;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// ログ結果のインターフェース
    /// </summary>
    public interface ILogResult : ICameraAccessResult
    {
        /// <summary>
        /// ログ取得結果
        /// </summary>
        HttpStatusCode StatusCode { get; }
        /// <summary>
        /// 全体のログ出力結果
        /// </summary>
        string RawValues { get; }
        /// <summary>
        /// ログの最終行
        /// </summary>
        string LastLine { get; }
    }
}
