using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 証明書インポートボタン押下時のアクション
    /// </summary>
    public class CertificationImportButtonClickedAction : IAction
    {
        /// <summary>
        /// インポートした証明書ファイルのPath
        /// </summary>
        public List<CertificationFile> ImportCertificationFilePaths { get; set; }

        /// <summary>
        /// 証明書追加対象の制御器
        /// </summary>
        public string ControllerMacAddress { get; set; }
    }
}
