using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 接続できることを確認できたIPAddressのアクション
    /// </summary>
    public class IPAddressConnectionConfirmedAction: IAction
    {
        /// <summary>
        /// 機材のMAC Address
        /// </summary>
        public string MacAddress { get; set; }

        /// <summary>
        /// 接続可能か
        /// </summary>
        public bool CanConnect { get; set; }
    }
}
