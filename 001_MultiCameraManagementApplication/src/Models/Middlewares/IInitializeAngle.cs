/*
 * Declares one check reporting whether PT angle initialization is available.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// PT角度初期化操作を行えることを表すインターフェース
    /// </summary>
    public interface IInitializeAngle
    {
        bool CanInitializeAngle();
    }
}
