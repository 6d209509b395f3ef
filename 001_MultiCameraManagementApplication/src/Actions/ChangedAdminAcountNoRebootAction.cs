/*
 * Plain action reporting one device's finished admin account change, without the stop-polling
 * interface.
 */
using Redux;
namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 管理ユーザーアカウント変更が完了したアクション（再起動なし）
    /// </summary>
    public class ChangedAdminAcountNoRebootAction : IAction
    { 
        public string MacAddress { get; set; }
    }
}
