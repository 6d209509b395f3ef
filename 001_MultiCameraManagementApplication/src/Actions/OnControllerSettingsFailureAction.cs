/*
 * Action that carries only a Message describing a failed controller settings operation, with no
 * device or other data.
 */
using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 制御器設定失敗アクション
    /// </summary>
    public class OnControllerSettingsFailureAction : IAction
    {
        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public Message Message
        {
            get; set;
        }
    }
}
