using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 接続できることを確認できたIPv6Addressのアクション
    /// </summary>
    public class IPv6AddressConnectionConfirmedAction : IPAddressConnectionConfirmedAction
    {
        /// <summary>
        /// 確認できたAddress
        /// </summary>
        public string ConfirmedAddress { get; set; }
    }
}
