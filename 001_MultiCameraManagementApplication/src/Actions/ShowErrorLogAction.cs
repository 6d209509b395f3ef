using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 使用中の機材のエラーログ表示のアクション
    /// </summary>
    public class ShowErrorLogAction : ISaveDeviceListAction
    {
        /// <summary>
        /// 機材のMAC Address
        /// </summary>
        public string MacAddress { get; set; }
    }
}
