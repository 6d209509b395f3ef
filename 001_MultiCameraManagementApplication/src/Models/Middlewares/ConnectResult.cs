/*
 * Outcome of connecting to a device: an error kind plus any TLS certificate policy errors.
 */
using System.Net.Security;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// 機器への接続結果
    /// </summary>
    public class ConnectResult
    {
        public ConnectError Error { get; set; }

        public SslPolicyErrors SslPolicyErrors { get; set; }
    }
}
