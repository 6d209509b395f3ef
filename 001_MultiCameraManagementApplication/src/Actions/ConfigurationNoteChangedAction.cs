using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// カメラ設定のメモが変更されたアクション
    /// </summary>
    public class ConfigurationNoteChangedAction : ISaveDeviceListAction
    {
        /// <summary>
        /// MACアドレス
        /// </summary>
        public string MacAddress { get; set; }

        /// <summary>
        /// メモ
        /// </summary>
        public string Note { get; set; }
    }
}
