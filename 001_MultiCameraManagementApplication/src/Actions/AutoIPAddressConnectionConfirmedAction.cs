namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 接続できることを確認できたAto IPAddressのアクション
    /// </summary>
    public class AutoIPAddressConnectionConfirmedAction: IPAddressConnectionConfirmedAction
    {
    }
}
