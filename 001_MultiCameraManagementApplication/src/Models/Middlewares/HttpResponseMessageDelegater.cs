/*
 * Adapts an HttpResponseMessage to IDelegateHttpResponseMessage so the status, headers and body
 * can be read through one interface. HttpCommunication passes null when a request threw, and the
 * constructor replaces that null with a new 404 Not Found message and sets IsTimeout. A real
 * response is kept as given, with IsTimeout false. The body readers pass through to the wrapped
 * message's Content.
 */
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// HttpResponseMessageをラッピングするクラス
    /// </summary>
    public class HttpResponseMessageDelegater : IDelegateHttpResponseMessage
    {
        /// <summary>
        /// HttpResponseMessageの処理を委譲するインスタンス
        /// </summary>
        private readonly HttpResponseMessage _responseEntity;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="response">応答結果を返します</param>
        public HttpResponseMessageDelegater(HttpResponseMessage response)
        {
            if (response == null)
            {
                // IsTimeout is set for any null input, whatever exception caused it. The 404
                // status makes IsSuccessStatusCode false, so FetchResult.GetImage returns an empty
                // image.
                IsTimeout = true;
                _responseEntity = new HttpResponseMessage()
                {
                    StatusCode = HttpStatusCode.NotFound
                };
                return;
            }

            // IsTimeout stays false even when the real status is an error code, such as the 403
            // built in SendPostRequest.
            IsTimeout = false;
            _responseEntity = response;
        }

        /// <summary>
        /// Stream・String・ByteArray文字クラスが返却可能かを判定する処理
        /// </summary>
        /// <returns>レスポンスの結果がSuccessCodeであればTrue、それ以外はFalseを返却する。</returns>
        public bool IsSuccessStatusCode => _responseEntity.IsSuccessStatusCode;

        /// <summary>
        /// HTTPレスポンスメッセージのヘッダーを取得する
        /// </summary>
        public HttpResponseHeaders Headers => _responseEntity.Headers;

        /// <summary>
        /// HTTPレスポンスメッセージのステータスを取得する
        /// </summary>
        public HttpStatusCode StatusCode => _responseEntity.StatusCode;

        /// <summary>
        /// タイムアウトしているかどうかを判定する
        /// </summary>
        public bool IsTimeout { get; }

        /// <summary>
        /// Streamで返却する処理
        /// </summary>
        /// <returns>レスポンス結果StreamObject</returns>
        public Task<Stream> ReadAsStreamAsync()
        {
            // Reads go to the wrapped message's Content, which is either the server's body or the
            // content of the message built for null input.
            return _responseEntity.Content.ReadAsStreamAsync();
        }

        /// <summary>
        /// Stringで返却する処理
        /// </summary>
        /// <returns>レスポンス結果String</returns>
        public Task<string> ReadAsStringAsync()
        {
            return _responseEntity.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// byteArrayで返却する処理
        /// </summary>
        /// <returns>レスポンス結果byteArray</returns>
        public Task<byte[]> ReadAsByteArrayAsync()
        {
            return _responseEntity.Content.ReadAsByteArrayAsync();
        }
    }
}
