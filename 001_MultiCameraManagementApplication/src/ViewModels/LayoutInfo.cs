/*
 * Holds a grid cell position: its row, its column and how many rows and columns it spans.
 */
namespace MultiCameraManagementApplication.ViewModels;

public class LayoutInfo
{
    public int Row         { get; set; }
    
    public int RowSpan     { get; set; }
    
    public int Column      { get; set; }
    
    public int ColumnSpan  { get; set; }
}
