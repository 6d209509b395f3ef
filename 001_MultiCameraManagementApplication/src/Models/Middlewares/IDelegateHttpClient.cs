/*
 * Declares an HttpClient-shaped interface with timeout, an SslPolicyErrors setting and four
 * request methods, so callers can depend on it rather than HttpClient.
 */
using System.Net.Http;
using System.Net.Security;
using System.Threading;
using System.Threading.Tasks;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// System.Net.Http.HttpClientをデリゲート化したインタフェースのクラス
    /// </summary>
    public interface IDelegateHttpClient
    {
        /// <summary>
        /// 通信のタイムアウト時間
        /// </summary>
        System.TimeSpan Timeout { get; set; }

        /// <summary>
        /// SslPolicyErrorsを検出した際に通信をキャンセルします。
        /// 確認済みのSslPolicyErrorsと異なるものを検出した場合にキャンセル
        /// </summary>
        System.Net.Security.SslPolicyErrors SslPolicyErrors { get; set; }

        Task<HttpResponseMessage> GetAsync(string url);
        /// <summary>
        /// Differs from the overload above only by accepting a CancellationToken.
        /// </summary>
        Task<HttpResponseMessage> GetAsync(string url, CancellationToken token);
        Task<HttpResponseMessage> PostAsync(string url, HttpContent content);
        /// <summary>
        /// HttpCompletionOption decides whether the task completes after headers or after the full
        /// content is read.
        /// </summary>
        Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, HttpCompletionOption option, CancellationToken token);
    }
}
