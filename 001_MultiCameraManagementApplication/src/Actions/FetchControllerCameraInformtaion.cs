using Redux;
using MultiCameraManagementApplication.Models.States;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 選択制御器に紐づけられたカメラ情報取得アクション
    /// </summary>
    public class FetchControllerCameraInformtaion : IAction
    {
        /// <summary>
        ///取得したカメラ情報一覧
        /// </summary>
        public List<ControllerRegisterdCameraInfo> ControllerCameraInformationList { get; set; }
    }
}
