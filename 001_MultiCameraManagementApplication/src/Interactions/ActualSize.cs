/*
 * Holds a control's laid-out width and height, passed as the argument of the size-change commands.
 */
using System.Windows;
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Interactions;

/// <summary>
/// コントロールの実際の大きさに関する情報
/// </summary>
public class ActualSize
{
    public double Width { get; set; }
    public double Height { get; set; }
}
