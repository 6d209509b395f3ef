using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 機材登録リストの次のページ押下アクション
    /// </summary>
    public class DeviceImagePageNextButtonClickedAction : IAction
    {
    }
}
