using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// グループフィルタ変更アクション
    /// </summary>
    public class GroupFilterChangeAction : IAction
    {
        /// <summary>
        /// グループ名
        /// </summary>
        public string GroupName { get; set; }
    }
}
