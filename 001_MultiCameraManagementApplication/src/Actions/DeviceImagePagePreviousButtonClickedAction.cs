using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 機材登録リストの前のページ押下アクション
    /// </summary>
    public class DeviceImagePagePreviousButtonClickedAction : IAction
    {
    }
}
