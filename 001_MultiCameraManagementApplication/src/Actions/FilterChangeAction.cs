using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// フィルタ変更のアクション
    /// </summary>
    public class FilterChangeAction : IAction
    {
        /// <summary>
        /// 機材のフィルター
        /// </summary>
        public Filter DeviceFilter { get; set; }
    }
}
