using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// IPv4アドレス より機材登録開くアクション
    /// </summary>
    public class OpenDeviceRegistrationWithIpv4DialogAction : IAction
    {
        /// <summary>
        /// 判定を行ったIPリスト
        /// </summary>
        public List<string> IpAdressList { get; set; }

        /// <summary>
        /// SSL通信か
        /// </summary>
        public bool IsSSL { get; set; }

        /// <summary>
        /// ポート番号
        /// </summary>
        public uint PortNo { get; set; }
    }
}
