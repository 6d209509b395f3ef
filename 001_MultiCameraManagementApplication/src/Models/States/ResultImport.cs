/*
 * Outcome of an import attempt: none, success, failure or cancel.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public enum ResultImport
    {
        None,
        Success,
        Failure,
        Cancel
    }
}
