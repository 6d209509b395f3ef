/*
 * Image display layout choices, stored as ApplicationConfig.DisplayType.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public enum ImageDisplayType
    {
        D2x2,
        D3x3
    }
}
