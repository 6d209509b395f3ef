/*
 * IAddon reports whether add-on settings are available; NoneAddon always answers false and
 * StandardAddon always true, so callers get either behaviour by choosing which implementation to
 * hold.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// アドオン設定機能を持つ事を表すインターフェース
    /// </summary>
    public interface IAddon
    {
        /// <summary>
        /// アドオン設定ができるかどうかを返す
        /// </summary>
        /// <returns>アドオン設定機能を持つ場合True、持たない場合False</returns>
        bool HasAddon();
    }

    public class NoneAddon : IAddon
    {
        public bool HasAddon() => false;
    }

    public class StandardAddon : IAddon
    {
        public bool HasAddon() => true;
    }
}
