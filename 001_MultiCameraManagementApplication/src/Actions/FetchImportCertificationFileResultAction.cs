using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// インポートした証明書の結果アクション
    /// </summary>
    public class FetchImportCertificationFileResultAction : IAction
    {
        /// <summary>
        /// インポートした証明書結果
        /// </summary>
        public List<ImportCertificationResult> CertificationResults { get; set; }
    }
}
