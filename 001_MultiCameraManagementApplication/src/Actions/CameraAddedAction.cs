using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// カメラが追加されたアクション
    /// </summary>
    public class CameraAddedAction : IAction
    {
        /// <summary>
        /// MACアドレス
        /// </summary>
        public string MacAddress { get;  set; }

        /// <summary>
        /// カメラの名前
        /// </summary>
        public string CameraName { get; set; }

    }
}
