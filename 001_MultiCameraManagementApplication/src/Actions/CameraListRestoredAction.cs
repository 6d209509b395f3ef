using Redux;
using MultiCameraManagementApplication.Models.States;
using System.Collections.Generic;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// カメラリストを復元したアクション
    /// </summary>
    public class CameraListRestoredAction:IAction
    {
        /// <summary>
        /// 復元するカメラの状態のリスト
        /// </summary>
        public List<RestoredVideo> RestoredVideo { get; set; }
    }
}
