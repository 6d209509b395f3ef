namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// カメラ設定情報のコピー機能を持つ事を表すインターフェース
    /// </summary>
    public interface ICopyConfiguration
    { 
        /// <summary>
        /// カメラ設定情報のコピーできるかどうかを返します
        /// </summary>
        /// <returns>カメラ設定情報のコピー機能を持つ場合True、持たない場合False</returns>
        bool CanCopyConfiguration();
    }
}
