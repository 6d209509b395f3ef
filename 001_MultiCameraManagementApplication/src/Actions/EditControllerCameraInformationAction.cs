using Redux;
using MultiCameraManagementApplication.Models.Middlewares;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 変更したカメラ情報登録アクション
    /// </summary>
    public class EditControllerCameraInformationAction : IAssignControllerCameraInformationAction
    {
        /// <summary>
        /// ポストする制御器に編集したカメラ情報一覧
        /// </summary>
        public List<ControllerCamerasListContent> AssignCameraList { get; set; }

        /// <summary>
        /// 対象制御器
        /// </summary>
        public string ControllerMacAddress { get; set; }
    }
}
