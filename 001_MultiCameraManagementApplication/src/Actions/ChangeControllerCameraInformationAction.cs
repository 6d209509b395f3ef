using Redux;
using MultiCameraManagementApplication.Models.Middlewares;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 制御器のカメラ情報の最新化アクション
    /// </summary>
    public class ChangeControllerCameraInformationAction : IAction
    {
        /// <summary>
        /// 最新化後 制御器に登録されたカメラ情報一覧
        /// </summary>
        public List<ControllerCamerasListContent> AssignCameraList { get; set; }

        /// <summary>
        /// 対象制御器
        /// </summary>
        public string ControllerMacAddress { get; set; }
    }
}
