using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 証明書インポートダイアログキャンセル押下時のアクション
    /// </summary>
    public class CertificationImportCancelButtonClickedAction : IAction
    {
    }
}
