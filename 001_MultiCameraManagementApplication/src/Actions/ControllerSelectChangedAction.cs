using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 制御器が選択変更されたときのアクション
    /// </summary>
    public class ControllerSelectChangedAction : IAction
    {
        /// <summary>
        /// 選択された制御器
        /// </summary>
        public string ControllerMacAddress { get; set; }
    }
}
