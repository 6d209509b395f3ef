/*
 * Group entry in the stored camera list file; it holds only the name.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// カメラリスト構成ファイルのグループ情報
    /// </summary>
    public class CameraGroupInfo
    {
        public string GroupName { get; set; }
    }
}
