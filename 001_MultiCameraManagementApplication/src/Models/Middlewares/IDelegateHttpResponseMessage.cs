using System.IO;
using System.Net;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// System.Net.Http.HttpResponseMessageをデリゲート化したインタフェースのクラス
    /// </summary>
    public interface IDelegateHttpResponseMessage
    {
        /// <summary>
        /// IsSuccessStatusCodeをデリゲートしたインタフェースのクラス
        /// </summary>
        bool IsSuccessStatusCode { get; }

        /// <summary>
        /// HttpStatusCodeをデリゲートしたインタフェースクラス
        /// </summary>
        HttpStatusCode StatusCode { get; }

        /// <summary>
        /// HttpResponseMessageのHeaderを取得するデリゲートクラス
        /// </summary>
        HttpResponseHeaders Headers { get; }

        /// <summary>
        /// 通信タイムアウトしたかどうか
        /// </summary>
        public bool IsTimeout { get; }

        /// <summary>
        /// HttpResponseMessageのReadAsStreamAsyncをデリゲートしたインタフェースのクラス
        /// </summary>
        Task<Stream> ReadAsStreamAsync();

        /// <summary>
        /// HttpResponseMessageのReadAsStringAsyncをデリゲートしたインタフェースのクラス
        /// </summary>
        Task<string> ReadAsStringAsync();

        /// <summary>
        /// HttpResponseMessageのReadAsByteArrayAsyncをデリゲートしたインタフェースのクラス
        /// </summary>
        Task<byte[]> ReadAsByteArrayAsync();
    }
}
