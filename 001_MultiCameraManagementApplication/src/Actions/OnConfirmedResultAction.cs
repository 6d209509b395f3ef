using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 処理完了表示アクション
    /// </summary>
    public class OnConfirmedResultAction : IAction
    {
        /// <summary>
        /// メッセージ
        /// </summary>
        public Message Message { get; set; }
    }
}
