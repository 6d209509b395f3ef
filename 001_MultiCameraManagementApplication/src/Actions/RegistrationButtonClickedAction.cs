using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 登録が押下されたアクション
    /// </summary>
    public class RegistrationButtonClickedAction : ISaveDeviceListAction
    {
        /// <summary>
        /// 登録する機材のVisibleDeviceList
        /// </summary>
        public List<Camera> DeviceList { get; set; }

        /// <summary>
        /// 接続のみか（ダイアログを表示しない）
        /// </summary>
        public bool DoesConfirmConnection { get; set; }
    }
}
