/*
 * Declares a factory that creates, looks up, recreates and removes CameraProtocol instances by MAC
 * address, plus a delegate type for connection attempts.
 */
using System.Threading;
using System.Threading.Tasks;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    public interface ICameraProtocolFactory
    {
        bool ExistsCameraProtocol(string macAddress);

        /// <summary>
        /// Takes the IPv4 host, IPv6 and auto IP addresses together with credentials, SSL flag,
        /// port and a SynchronizationContext.
        /// </summary>
        CameraProtocol CreateCameraProtocol(
            string host,
            string ipv6Address,
            string autoIp,
            string user,
            string pass,
            bool isSsl,
            uint port,
            string macAddress, SynchronizationContext context);

        CameraProtocol GetCameraProtocol(string mac);

        void RemoveCameraProtocol(string macAddress);

        /// <summary>
        /// Same parameters as CreateCameraProtocol.
        /// </summary>
        CameraProtocol RecreateCameraProtocol(
            string host, string ipv6Address, string autoIp, string user, string pass, bool isSsl, uint port, string macAddress, SynchronizationContext context);

        void ClearCameraProtocols();

        /// <summary>
        /// The isGuest flag travels alongside the credentials.
        /// </summary>
        delegate Task<ConnectResult> TryConnect(string user, string pass, string host, bool isSSL, uint port, bool isGuest);
    }
}
