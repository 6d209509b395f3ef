/*
 * Builds a new controller camera info state for every action. The camera list is always kept
 * unchanged, and the certification results are replaced only by
 * FetchImportCertificationFileResultAction, which CertificationMiddleware dispatches after an
 * import.
 */
using MultiCameraManagementApplication.Actions;
using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Models.Reducers
{
    public class ControllerCameraInfoReducer
    {
        public static ControllerCameraInfoState ReduceControllerCameraInfoState(ControllerCameraInfoState current, IAction action) =>
            new()
            {
                ControllerCameraInformationList = current.ControllerCameraInformationList.Unchanged(),
                CertificationResults = action is FetchImportCertificationFileResultAction a
                    ? current.CertificationResults.Changed(a.CertificationResults)
                    : current.CertificationResults.Unchanged()
            };
    }
}
