namespace MultiCameraManagementApplication.Models.States
{
    public enum ResultImport
    {
        Success,
        Failure,
        Cancel
    }
}
