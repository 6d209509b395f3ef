/*
 * Sends requests to a camera through an IDelegateHttpClient and wraps the outcome in a
 * FetchResult. Each public Fetch overload calls a private SendRequest, which calls a Send…Request
 * method that awaits the client. That method logs any exception through NLog and returns null
 * instead of throwing, and HttpResponseMessageDelegater turns null into a 404 response marked as
 * timed out. FetchResult pairs that wrapper with the client's SslPolicyErrors, read right after
 * the request completes. It then exposes the status, the timeout flag, and readers for an image, a
 * stream, a string, bytes and headers. Client is settable, so another IDelegateHttpClient
 * implementation can be swapped in.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// HTTP通信のやりとりを行うクラス
    /// </summary>
    public class HttpCommunication
    {
        /// <summary>
        /// ユーザIDを保管
        /// </summary>
        private static string _user;

        /// <summary>
        ///パスワードを保管
        /// </summary>
        private static string _pass;

        /// <summary>
        /// ログを出力するためのインスタンス
        /// </summary>
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// HTTP通信の種類識別子
        /// </summary>
        private enum HttpType
        {
            GET = 0,//GET通信
            POST = 1,//POST通信
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="macAddress">対象のMACアドレス</param>
        /// <param name="userName">ユーザ名</param>
        /// <param name="password">パスワード</param>
        /// <param name="ipType">使用IPアドレス種別</param>
        /// <param name="isLong">ロングセッションの有無</param>
        public HttpCommunication(string macAddress, string userName, string password, ConnectionIpType ipType, bool isLong)
        {
            // The name and password go into static fields, so they hold the values from the most
            // recently constructed instance. The client below receives them directly.
            _user = userName;
            _pass = password;
            // This builds a client with credentials, a factory name based on the MAC address, and
            // the certificate callback (see HttpClientDelegater.CreateClient).
            Client = new HttpClientDelegater(macAddress, _user, _pass, ipType, isLong);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HttpCommunication()
        {
            // The client has no credentials or certificate hook, so SslPolicyErrors in each
            // FetchResult stays at its default value.
            Client = new HttpClientDelegater();
        }

        /// <summary>
        /// HTTPクライアントを提供するプロパティ
        /// </summary>
        public IDelegateHttpClient Client { get; set; }

        /// <summary>
        /// 指定したURLに対して非同期でHTTPリクエストを送信する処理
        /// </summary>
        /// <param name="url">リクエストを送信するURL</param>
        /// <returns>非同期のHTTPレスポンスを含むFetchResultオブジェクト</returns>
        public async Task<FetchResult> Fetch(string url)
        {
            // SslPolicyErrors is read only after the await. It holds the value recorded during
            // this request's handshake, or an earlier one when a pooled connection was reused.
            return new FetchResult(await SendRequest(url), Client.SslPolicyErrors);
        }

        /// <summary>
        /// 指定したURLに対して非同期でHTTPリクエストを送信する処理（強制キャンセル可能なバージョン）
        /// </summary>
        /// <param name="url">リクエストを送信するURL</param>
        /// <param name="token">強制的にリクエストを拒否したい場合に指定する</param>
        /// <returns>非同期のHTTPレスポンスを含むFetchResultオブジェクト</returns>
        public async Task<FetchResult> Fetch(string url, CancellationToken token)
        {
            return new FetchResult(await SendRequest(url, token), Client.SslPolicyErrors);
        }

        /// <summary>
        /// 指定したURLに対して非同期でPOSTリクエストを送信する処理
        /// </summary>
        /// <param name="url">リクエストを送信するURL</param>
        /// <param name="content">カメラに送信するコンテンツ情報</param>
        /// <returns>非同期のHTTPレスポンスを含むFetchResultオブジェクト</returns>
        public async Task<FetchResult> Fetch(string url, HttpContent content)
        {
            // A failed POST becomes a timed-out result, unless the exception matches the HResult
            // checked in SendPostRequest; that case yields a 403 result.
            return new FetchResult(await SendRequest(url, content), Client.SslPolicyErrors);
        }

        /// <summary>
        /// SEND処理
        /// </summary>
        /// <param name="url">URL</param>
        /// <param name="option">通信の割り込みを行う</param>
        /// <param name="token">強制的に拒否したい場合に指定する</param>
        /// <returns>非同期のHTTPレスポンスを含むFetchResultオブジェクト</returns>
        public async Task<FetchResult> Fetch(string url, HttpCompletionOption option, CancellationToken token)
        {
            // This overload always sends a POST with no body. The URL is parsed here, outside any
            // try block, so a malformed URL throws to the caller instead of becoming a timed-out
            // result.
            var request = new HttpRequestMessage(HttpMethod.Post, url);
            return new FetchResult(await SendRequest(request, option, token), Client.SslPolicyErrors);
        }

        /// <summary>
        /// 指定したURLに対して非同期でリクエストを送信する処理
        /// </summary>
        /// <param name="url">リクエストを送信するURL</param>
        /// <returns>非同期のHTTPレスポンス情報</returns>
        private async Task<IDelegateHttpResponseMessage> SendRequest(string url)
        {
            // Each SendRequest overload only adapts the raw response, which may be null, into
            // IDelegateHttpResponseMessage. FetchResult therefore never receives a null response
            // object.
            return new HttpResponseMessageDelegater(await SendGetRequest(url));
        }

        /// <summary>
        /// 指定したURLに対して非同期でリクエストを送信する処理（強制キャンセル可能なバージョン）
        /// </summary>
        /// <param name="url">リクエストを送信するURL</param>
        /// <param name="token">強制的にリクエストを拒否したい場合に指定する</param>
        /// <returns>非同期のHTTPレスポンス情報</returns>
        private async Task<IDelegateHttpResponseMessage> SendRequest(string url, CancellationToken token)
        {
            return new HttpResponseMessageDelegater(await SendGetRequest(url, token));
        }

        /// <summary>
        /// 指定したURLに対して非同期でリクエストを送信する処理
        /// </summary>
        /// <param name="url">リクエストを送信するURL</param>
        /// <param name="content">カメラに送信するコンテンツ情報</param>
        /// <returns>非同期のHTTPレスポンス情報</returns>
        private async Task<IDelegateHttpResponseMessage> SendRequest(string url, HttpContent content)
        {
            return new HttpResponseMessageDelegater(await SendPostRequest(url, content));
        }

        /// <summary>
        /// SEND-REQUEST通信処理
        /// </summary>
        /// <param name="request">リクエストメッセージ</param>
        /// <param name="option">バッファ情報</param>
        /// <param name="token">強制キャンセルに使用するトークン</param>
        /// <returns>非同期のHTTPレスポンス情報</returns>
        private async Task<IDelegateHttpResponseMessage> SendRequest(HttpRequestMessage request,
            HttpCompletionOption option, CancellationToken token)
        {
            return new HttpResponseMessageDelegater(await SendSendRequest(request, option, token));
        }

        /// <summary>
        /// 指定したURLに対して非同期でGETリクエストを送信する
        /// </summary>
        /// <param name="url">リクエストを送信するURL</param>
        /// <returns>非同期のHTTPレスポンス結果</returns>
        private async Task<HttpResponseMessage> SendGetRequest(string url)
        {
            try
            {
                // The await must be inside the try. Network failures, timeouts and cancellations
                // all surface as exceptions here, and without the await a faulted task would
                // escape the catch.
                return await Client.GetAsync(url);
            }
            catch (Exception e)
            {
                Logger.Error(e, url);
                // Null stands for failure of any kind. HttpResponseMessageDelegater maps it to a
                // 404 with IsTimeout set, so callers see a timeout for every exception, not only
                // for elapsed timeouts.
                return null;
            }
        }

        /// <summary>
        /// 指定したURLに対して非同期でGETリクエストを送信する（強制キャンセル可能なバージョン）
        /// </summary>
        /// <param name="url">リクエストを送信するURL</param>
        /// <param name="token">強制的にリクエストを拒否したい場合に指定する</param>
        /// <returns>非同期のHTTPレスポンス結果</returns>
        private async Task<HttpResponseMessage> SendGetRequest(string url, CancellationToken token)
        {
            try
            {
                // Cancelling through the token raises an exception that is caught below, so a
                // cancelled request also returns as a timed-out result.
                return await Client.GetAsync(url, token);
            }
            catch (Exception e)
            {
                Logger.Error(e, url);
                return null;
            }
        }

        /// <summary>
        /// 指定したURLに対して非同期でPOSTリクエストを送信する
        /// </summary>
        /// <param name="url">リクエストを送信するURL</param>
        /// <param name="content">カメラに送信するコンテンツ情報</param>
        /// <returns>非同期のHTTPレスポンス結果</returns>
        private async Task<HttpResponseMessage> SendPostRequest(string url, HttpContent content)
        {
            try
            {
                return await Client.PostAsync(url, content);
            }
            catch (Exception e)
            {
                Logger.Error(e, url);
                // The HResult is compared as decimal text. On a match the failure is reported as
                // 403 Forbidden with IsTimeout false; any other exception gives null.
                if (e.HResult.ToString() == "-2146232800")
                {
                    return new HttpResponseMessage(HttpStatusCode.Forbidden);
                }

                return null;
            }
        }

        /// <summary>
        /// 指定したURLに対して非同期でSENDリクエストを送信する
        /// </summary>
        /// <param name="request">リクエストメッセージ</param>
        /// <param name="option">受信タイミング</param>
        /// <param name="token">強制的にリクエストを拒否したい場合に指定する</param>
        /// <returns>非同期のHTTPレスポンス結果</returns>
        private async Task<HttpResponseMessage> SendSendRequest(HttpRequestMessage request, HttpCompletionOption option, CancellationToken token)
        {
            try
            {
                // With ResponseHeadersRead the body stays on the connection until one of
                // FetchResult's readers consumes it.
                return await Client.SendAsync(request, option, token);
            }
            catch (Exception e)
            {
                // No URL string is passed to this method, so the log records the request's URI
                // instead.
                Logger.Error(e, request.RequestUri.ToString());
                return null;
            }
        }

        /// <summary>
        /// HTTPリクエストの結果を保持するクラス
        /// </summary>
        public class FetchResult
        {
            /// <summary>
            /// HTTP通信の結果を保持するインスタンス
            /// </summary>
            private readonly IDelegateHttpResponseMessage _response;

            /// <summary>
            /// 証明書錯誤情報を保持するインスタンス
            /// </summary>
            private readonly SslPolicyErrors _sslPolicyErrors;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="response">HTTP通信の結果インスタンス</param>
            /// <param name="sslPolicyErrors">証明書錯誤情報</param>
            public FetchResult(IDelegateHttpResponseMessage response, SslPolicyErrors sslPolicyErrors)
            {
                _response = response;
                // The certificate errors are copied at construction, so later requests on the same
                // client do not change this result.
                _sslPolicyErrors = sslPolicyErrors;
            }

            /// <summary>
            /// HTTPリクエストの通信が成功したかどうかを取得する
            /// </summary>
            public bool IsSuccess => _response.IsSuccessStatusCode;

            /// <summary>
            /// HTTPリクエストのレスポンスコードを取得する
            /// </summary>
            public HttpStatusCode StatusCode => _response.StatusCode;

            /// <summary>
            /// 証明書錯誤情報を取得する
            /// </summary>
            public SslPolicyErrors SslPolicyErrors => _sslPolicyErrors;

            /// <summary>
            /// カメラとの接続がタイムアウトしているかを判定する
            /// </summary>
            public bool IsTimeout => _response.IsTimeout;

            /// <summary>
            /// HTTPリクエストのレスポンスメッセージよりBitmapImageを取得する
            /// </summary>
            /// <returns> Bitmap情報 </returns>
            public async Task<BitmapImage> GetImage()
            {
                // If the status is not a success code, this image is returned uninitialized, so
                // callers get an empty BitmapImage rather than null.
                BitmapImage image = new BitmapImage();

                if (_response.IsSuccessStatusCode)
                {
                    using (Stream stream = await _response.ReadAsStreamAsync())
                    {
                        image.BeginInit();
                        // OnLoad makes EndInit read the whole stream into memory. That is why the
                        // stream can be disposed when the using block ends.
                        image.CacheOption = BitmapCacheOption.OnLoad;
                        image.CreateOptions = BitmapCreateOptions.None;
                        image.StreamSource = stream;
                        image.EndInit();
                        // Freeze makes the bitmap read-only, so it can be used on threads other
                        // than the one that decoded it.
                        image.Freeze();
                        return image;
                    }
                }

                return image;
            }

            /// <summary>
            /// HTTPリクエストのレスポンスメッセージよりStreamを取得する
            /// </summary>
            /// <returns> Stream情報 </returns>
            public Task<Stream> GetStream()
            {
                // The stream, string and byte readers pass straight to the wrapped response's
                // content. For a failed request that is the 404 message built in
                // HttpResponseMessageDelegater.
                return _response.ReadAsStreamAsync();
            }

            /// <summary>
            /// HTTPリクエストのレスポンスメッセージよりStringを取得する
            /// </summary>
            /// <returns> String情報 </returns>
            public Task<string> GetString()
            {
                return _response.ReadAsStringAsync();
            }

            /// <summary>
            /// HTTPリクエストのレスポンスメッセージよりByteArrayを取得する
            /// </summary>
            /// <returns> ByteArray情報 </returns>
            public Task<byte[]> GetByteArray()
            {
                return _response.ReadAsByteArrayAsync();
            }

            /// <summary>
            /// HTTPリクエストのレスポンスメッセージよりIEnumerableStringを取得する
            /// </summary>
            /// <param name="key">Responseヘッダーキー</param>
            /// <returns> IEnumerableString情報 </returns>
            public IEnumerable<string> GetHeaders(string key)
            {
                try
                {
                    // GetValues runs immediately and throws when the header is missing, while the
                    // lowercasing runs lazily when the caller enumerates. For example, a header
                    // value "Image/JPEG" comes back as "image/jpeg".
                    return _response.Headers.GetValues(key).Select(v => v.ToLower());
                }
                catch (Exception e)
                {
                    // Any lookup failure, including a missing key, is logged and answered with a
                    // one-element sequence instead of an exception.
                    Logger.Error(e, key);
                    //正規でStreamレスポンスが返却されるケースもあるため、カメラ側の不備対策としてダミーのテキスト情報を入力
                    return new List<string>() { "dummy" };
                }
            }
        }
    }
}
