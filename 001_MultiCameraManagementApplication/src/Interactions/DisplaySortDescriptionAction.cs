/*
 * Sets a DataGrid column's sort arrow from a DisplaySortDescriptionRequest that arrives as the new
 * value of a dependency-property change, so the view model can drive the header display.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using Microsoft.Xaml.Behaviors;

namespace MultiCameraManagementApplication.Interactions;

/// <summary>
/// DataGridのソートに関するイベントを制御するトリガー
/// </summary>
public class DisplaySortDescriptionAction : TriggerAction<DataGrid>
{
    protected override void Invoke(object parameter)
    {
        if (parameter is DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is DisplaySortDescriptionRequest request)
            {
                // Uses the first column whose SortMemberPath equals the request's Path. If none
                // matches, nothing changes, and other columns keep their arrows.
                var column = this.AssociatedObject.Columns.FirstOrDefault(c => c.SortMemberPath == request.Path);
                if (column is not null)
                {
#pragma warning disable CA1309
                    column.SortDirection = request.Direction;
#pragma warning restore CA1309
                }
            }
        }
    }
}
