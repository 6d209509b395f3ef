namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 接続できることを確認できたIPv4Addressのアクション
    /// </summary>
    public class IPv4AddressConnectionConfirmedAction : IPAddressConnectionConfirmedAction
    {
    }
}
