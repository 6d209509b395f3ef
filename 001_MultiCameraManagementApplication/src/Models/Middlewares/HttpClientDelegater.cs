/*
 * Wraps a single HttpClient behind IDelegateHttpClient so callers can send GET, POST and custom
 * requests and set a timeout without touching HttpClient directly. The credential constructor
 * builds the client through an IHttpClientFactory registered on this instance's own
 * ServiceCollection. Its handler carries a NetworkCredential and writes each certificate
 * validation result into the SslPolicyErrors property. The parameterless constructor uses a plain
 * handler with no credentials and no validation hook. HttpCommunication reads SslPolicyErrors
 * after a request finishes, so the value is whatever this handler last recorded.
 */
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Threading;
using System.Threading.Tasks;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// HttpClientをラッピングするクラス
    /// </summary>
    public class HttpClientDelegater : IDelegateHttpClient
    {
        /// <summary>
        /// HttpClientの処理を委譲するインスタンス
        /// </summary>
        private readonly HttpClient _clientEntity;

        /// <summary>
        /// 証明書錯誤情報
        /// </summary>
        private SslPolicyErrors _sslPolicyErrors;

        /// <summary>
        /// IHttpClientFactoryを生成するためのサービスコレクションインスタンス
        /// </summary>
        private readonly ServiceCollection _services = new ServiceCollection();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="macAddress">対象のMACアドレス</param>
        /// <param name="userName">ユーザ名</param>
        /// <param name="password">パスワード</param>
        /// <param name="ipType">使用IPアドレス種別</param>
        /// <param name="isLong">ロングセッションの有無</param>
        public HttpClientDelegater(string macAddress, string userName, string password, ConnectionIpType ipType, bool isLong)
        {
            // Every request method below delegates to this client, so it must exist before any
            // call. CreateClient runs the dependency-injection setup once per instance.
            _clientEntity = CreateClient(macAddress, userName, password, ipType, isLong);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HttpClientDelegater()
        {
            // This handler has no credentials and no certificate callback, so SslPolicyErrors
            // keeps its default of None for clients made this way. Redirects come back to the
            // caller as 3xx responses instead of being followed.
            var handler = new HttpClientHandler
            {
                PreAuthenticate = true,
                MaxConnectionsPerServer = 5,
                AllowAutoRedirect = false
            };
            _clientEntity = new HttpClient(handler);
        }

        /// <summary>
        /// GETの処理を委譲する
        /// </summary>
        /// <param name="url">リクエストを送信する先のURLを指定する</param>
        /// <returns>HTTPレスポンスメッセージを取得します</returns>
        public Task<HttpResponseMessage> GetAsync(string url)
        {
            return _clientEntity.GetAsync(url);
        }

        /// <summary>
        /// GETの処理を委譲する（キャンセル可能なバージョン）
        /// </summary>
        /// <param name="url">リクエストを送信する先のURLを指定する</param>
        /// <param name="token">強制的にリクエストを拒否したい場合に指定する</param>
        /// <returns>HTTPレスポンスメッセージを取得します</returns>
        public Task<HttpResponseMessage> GetAsync(string url, CancellationToken token)
        {
            return _clientEntity.GetAsync(url, token);
        }

        /// <summary>
        /// POSTの処理を委譲する
        /// </summary>
        /// <param name="url">リクエストを送信する先のURLを指定する</param>
        /// <param name="content">カメラに送信するコンテンツ情報</param>
        /// <returns>HTTPレスポンスメッセージを取得します</returns>
        public Task<HttpResponseMessage> PostAsync(string url, HttpContent content)
        {
            return _clientEntity.PostAsync(url, content);
        }

        /// <summary>
        /// SEND-GETの処理を委譲する
        /// </summary>
        /// <param name="request">リクエストメッセージ</param>
        /// <param name="option">レスポンスを受け取るタイミング</param>
        /// <param name="token">強制的に拒否したい場合に指定する</param>
        /// <returns>HTTPレスポンスメッセージを取得します</returns>
        public Task<HttpResponseMessage> SendAsync(
            HttpRequestMessage request,
            HttpCompletionOption option,
            CancellationToken token)
        {
            // The caller chooses the completion option. With ResponseHeadersRead the task finishes
            // once the headers arrive, and the body is read later from the response.
            return _clientEntity.SendAsync(request, option, token);
        }

        /// <summary>
        /// タイムアウト時間を設定する
        /// </summary>
        public TimeSpan Timeout
        {
            get => _clientEntity.Timeout;
            // HttpClient throws InvalidOperationException if Timeout is changed after its first
            // request, so set it before sending.
            set => _clientEntity.Timeout = value;
        }

        /// <summary>
        /// 証明書錯誤情報を取得する
        /// </summary>
        public SslPolicyErrors SslPolicyErrors
        {
            get => _sslPolicyErrors;
            // The setter lets the validation callback in CreateClient store the errors from each
            // handshake.
            set => _sslPolicyErrors = value;
        }

        /// <summary>
        /// HttpClientインスタンスを生成する
        /// </summary>
        /// <param name="macAddress">対象のMACアドレス</param>
        /// <param name="userName">ユーザ名</param>
        /// <param name="password">パスワード</param>
        /// <param name="ipType">使用IPアドレス種別</param>
        /// <param name="isLong">ロングセッションの有無</param>
        /// <returns> HttpClientインスタンスを返却する </returns>
        private HttpClient CreateClient(string macAddress, string userName, string password, ConnectionIpType ipType,
            bool isLong)
        {
            var handler = new HttpClientHandler
            {
                UseDefaultCredentials = true,
                Credentials = new NetworkCredential(userName, password),
                PreAuthenticate = true,
                MaxConnectionsPerServer = 5,
                AllowAutoRedirect = false,
                ServerCertificateCustomValidationCallback = (message, certificate, chain, errors) =>
                {
                    // This runs during the TLS handshake of each new connection and overwrites any
                    // earlier value. A reused pooled connection does not run it again.
                    SslPolicyErrors = errors;
                    return true;
                }
            };
            // The name joins the MAC address, the IP type and the session flag, with the flag
            // written as "True" or "False". The factory looks up its handler configuration by this
            // name.
            var clientName = $"{macAddress}:{ipType}:{isLong}";
            _services
                .AddHttpClient(clientName)
                .ConfigurePrimaryHttpMessageHandler(() => handler);

            // Each instance builds its own provider from its own collection, so the factory and
            // its handler are not shared between HttpClientDelegater objects.
            var provider = _services.BuildServiceProvider();
            var factory = provider.GetRequiredService<IHttpClientFactory>();
            return factory.CreateClient(clientName);
        }
    }
}
