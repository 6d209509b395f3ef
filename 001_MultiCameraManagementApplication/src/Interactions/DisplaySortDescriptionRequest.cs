using System.ComponentModel;

namespace MultiCameraManagementApplication.Interactions;

/// <summary>
/// DisplaySortDescriptionActionに向けて通知する情報
/// (VM -> XAML)
/// </summary>
public class DisplaySortDescriptionRequest
{
    /// <summary>
    /// DisplaySortDescriptionActionが表示するソート項目としての列名
    /// </summary>
    public string Path { get; private set; }

    /// <summary>
    /// 昇順/降順
    /// </summary>
    public ListSortDirection Direction { get; private set; }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="path">Columnのパス </param>
    /// <param name="direction">昇順/降順</param>
    public DisplaySortDescriptionRequest(string path, ListSortDirection direction)
    {
        // Path is matched against a column's SortMemberPath, not its header text, by
        // DisplaySortDescriptionAction.
        this.Path = path;
        this.Direction = direction;
    }
}
