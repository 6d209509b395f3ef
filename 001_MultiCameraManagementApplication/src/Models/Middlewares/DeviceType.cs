namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// 装置種別
    /// </summary>
    public enum DeviceType
    { 
        /// <summary>
        /// カメラ
        /// </summary>
        Camera, 

        /// <summary>
        /// コントローラー
        /// </summary>
        Controller
    }
}
