using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// デバイスアイテムの表示状態を変更するアクション
    /// </summary>
    public class DeviceItemVisibilityChangeAction : ISaveApplicationConfigAction
    {
        /// <summary>
        /// 表示が切り替えられたデバイスアイテム
        /// </summary>
        public VisibilityDeviceItem DeviceItem { get; set; }
    }
}
