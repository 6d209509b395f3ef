using Redux;
using MultiCameraManagementApplication.Models.Middlewares;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// カメラ情報追加アクション
    /// </summary>
    public class AssignControllerCameraInformationAction : IAssignControllerCameraInformationAction
    {
        /// <summary>
        /// ポストする制御器に追加したカメラ情報一覧
        /// </summary>
        public List<ControllerCamerasListContent> AssignCameraList { get; set; }

        /// <summary>
        /// 対象制御器
        /// </summary>
        public string ControllerMacAddress { get; set; }

    }
}
