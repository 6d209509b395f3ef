using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// ハイライトリセットアクション
    /// </summary>
    public class HighlightResetAction: IAction
    {
    }
}
