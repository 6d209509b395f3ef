/*
 * Action carrying only a Message for a general failure, shaped the same as the controller settings
 * failure action.
 */
using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 処理失敗時の表示のアクション
    /// </summary>
    public class OnFailureAction : IAction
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
