using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// IPv4アドレス より機材登録閉じるアクション  
    /// </summary>
    public class CloseDeviceRegistrationWithIpv4DialogAction : IAction
    {
    }
}
