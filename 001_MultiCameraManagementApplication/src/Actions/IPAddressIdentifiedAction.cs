using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// IPAddressが確定したアクション
    /// </summary>
    public class IPAddressIdentifiedAction : IAction
    {
        /// <summary>
        /// 機材の接続先のIPAddressに使用するMAC Address
        /// </summary>
        public string MacAddress { get; set; }
    }
}
