/*
 * Builds request URLs for one device and sends them through an HttpCommunication created once, in
 * the constructor, from the MAC address and credentials. Callers pass a path and a Query.
 * CreateUrl joins the scheme, host, port, path and command, and the two Fetch overloads differ
 * only in whether HttpContent is passed along.
 */
using System.Linq;
using System.Net.Http;
using System.Threading;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// 機器1台とのHTTP通信(URLの組み立てと送信)を行うクラス
    /// </summary>
    public class CameraProtocol
    {
        /// <summary>
        /// 機器へ送るコマンドとそのパラメーター
        /// </summary>
        public class Query
        {
            public string Command { get; set; }

            public Dictionary<string, string> Parameters { get; set; }
        }

        private readonly HttpCommunication _communication;

        public CameraProtocol(string host, string ipv6Address, string autoIp, string user, string pass, bool isSsl, uint port, string macAddress, SynchronizationContext context)
        {
            Host = host;
            IsSsl = isSsl;
            Port = port;
            _communication = new HttpCommunication(macAddress, user, pass, ConnectionIpType.V4, false);
        }

        public string Host { get; }

        public bool IsSsl { get; }

        public uint Port { get; }

        /// <summary>
        /// パスとクエリから機器のURLを作成する
        /// </summary>
        public string CreateUrl(string path, Query query)
        {
            var url = $"{(IsSsl ? "https" : "http")}://{Host}:{Port}/{path}/{query.Command}";
            // A null or empty parameter set adds no question mark.
            if (query.Parameters == null || query.Parameters.Count == 0)
            {
                return url;
            }
            // Keys and values are percent-encoded, so "a b" becomes "a%20b". Pairs are joined with
            // & in dictionary enumeration order, and Uri.EscapeDataString throws on a null value.
            return url + "?" + string.Join("&", query.Parameters.Select(p => $"{System.Uri.EscapeDataString(p.Key)}={System.Uri.EscapeDataString(p.Value)}"));
        }

        /// <summary>
        /// クエリをGETで送信する
        /// </summary>
        public Task<HttpCommunication.FetchResult> Fetch(string path, Query query)
        {
            return _communication.Fetch(CreateUrl(path, query));
        }

        /// <summary>
        /// クエリを本文付きのPOSTで送信する
        /// </summary>
        public Task<HttpCommunication.FetchResult> Fetch(string path, Query query, HttpContent content)
        {
            return _communication.Fetch(CreateUrl(path, query), content);
        }
    }
}
