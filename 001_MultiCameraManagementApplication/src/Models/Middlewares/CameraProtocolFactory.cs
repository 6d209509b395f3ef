/*
 * Registry that keeps at most one CameraProtocol per MAC address in a thread-safe dictionary.
 * Create returns the existing entry when one is present, while Recreate always replaces it, so a
 * changed host or changed credentials need Recreate.
 */
using System.Collections.Concurrent;
using System.Threading;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// MACアドレスごとにCameraProtocolを1つ保持する
    /// </summary>
    public class CameraProtocolFactory : ICameraProtocolFactory
    {
        private readonly ConcurrentDictionary<string, CameraProtocol> _protocols = new();

        public bool ExistsCameraProtocol(string macAddress) => _protocols.ContainsKey(macAddress);

        /// <summary>
        /// The arguments are ignored when the MAC is already registered. Under contention the
        /// factory delegate may run more than once, but only one instance is stored.
        /// </summary>
        public CameraProtocol CreateCameraProtocol(string host, string ipv6Address, string autoIp, string user, string pass, bool isSsl, uint port, string macAddress, SynchronizationContext context) =>
            _protocols.GetOrAdd(macAddress, _ => new CameraProtocol(host, ipv6Address, autoIp, user, pass, isSsl, port, macAddress, context));

        /// <summary>
        /// Returns null for an unknown MAC instead of throwing.
        /// </summary>
        public CameraProtocol GetCameraProtocol(string mac) => _protocols.TryGetValue(mac, out var protocol) ? protocol : null;

        public void RemoveCameraProtocol(string macAddress) => _protocols.TryRemove(macAddress, out _);

        /// <summary>
        /// Overwrites any existing entry for this MAC and returns the new instance.
        /// </summary>
        public CameraProtocol RecreateCameraProtocol(string host, string ipv6Address, string autoIp, string user, string pass, bool isSsl, uint port, string macAddress, SynchronizationContext context) =>
            _protocols[macAddress] = new CameraProtocol(host, ipv6Address, autoIp, user, pass, isSsl, port, macAddress, context);

        public void ClearCameraProtocols() => _protocols.Clear();
    }
}
