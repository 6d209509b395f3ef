using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// IPv4アドレス より機材登録のキャンセルボタン押下時アクション 
    /// </summary>
    public class CancelButtonClickeDeviceRegistrationWithIpv4DialogAction : IAction
    {
        /// <summary>
        /// 判定を行ったIPリスト
        /// </summary>
        public List<string> IpAddressList { get; set; }

    }
}
