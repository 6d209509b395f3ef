/*
 * Action reporting a completed admin account change for one device, typed as a stop-polling
 * request.
 */
using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 管理ユーザーアカウント変更が完了したアクション
    /// </summary>
    public class ChangedAdminAcountAction : IStopPollingRequestAction
    {
        public string MacAddress { get; set; }
    }
}
