namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// 製品種別
    /// </summary>
    public enum DeviceDetailType
    {
        /// <summary>
        /// PTカメラ製品
        /// </summary>
        Ptz,

        /// <summary>
        /// ビデオ製品
        /// </summary>
        Video,

        /// <summary>
        /// PTZ CEOS・JoyStic製品
        /// </summary>
        Ceos
    }
}
