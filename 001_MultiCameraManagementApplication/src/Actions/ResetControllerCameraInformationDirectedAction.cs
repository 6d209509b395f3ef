using Redux;
namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// カメラ情報を取得状態へ戻すアクション
    /// </summary>
    public class ResetControllerCameraInformationDirectedAction : IAction
    {
        /// <summary>
        /// 対象制御器のMACアドレス
        /// </summary>
        public string ControllerMacAddress { get; set; }
    }
}
