/*
 * Replaces the DataGrid's built-in column sorting. On each header click it works out the next
 * direction and hands the column's sort path and direction to a bound command. It then sets the
 * header arrows itself. The event is always marked handled, so the grid never sorts its own view;
 * the sorting has to come from the command.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using Microsoft.Xaml.Behaviors;

using MultiCameraManagementApplication.Models.States;

using Prism.Commands;

namespace MultiCameraManagementApplication.Interactions;

/// <summary>
/// DataGridの列のソートに関する既定の動作は動くものではないので独自に定義したビヘイビア
/// </summary>
[TypeConstraint(typeof(DataGrid))]
public class DataGridSortingBehavior : Behavior<DataGrid>
{
    public static readonly DependencyProperty CommandProperty =
        DependencyProperty.Register(nameof(Command), typeof(DelegateCommand<ListSortInfomation>), typeof(DataGridSortingBehavior));

    /// <summary>
    /// 選択した列の情報を表現したコマンドへの参照を取得/設定する
    /// </summary>
    public DelegateCommand<ListSortInfomation> Command
    {
        get => (DelegateCommand<ListSortInfomation>)this.GetValue(CommandProperty);
        set
        {
            this.SetValue(CommandProperty, value);
        }
    }

    protected override void OnAttached()
    {
        base.OnAttached();
        AssociatedObject.Sorting += OnSortingChanged;
    }

    protected override void OnDetaching()
    {
        base.OnDetaching();
        AssociatedObject.Sorting -= OnSortingChanged;
    }

    private void OnSortingChanged(object sender,
        DataGridSortingEventArgs e)
    {
        // Ascending becomes Descending, and anything else, including no direction yet, becomes
        // Ascending. Example: the first click on an unsorted column gives Ascending, the second
        // Descending, the third Ascending again.
        var sortInfo = new ListSortInfomation
        {
             SortPath = e.Column.SortMemberPath,
             SortDirection = e.Column.SortDirection == System.ComponentModel.ListSortDirection.Ascending
                ? System.ComponentModel.ListSortDirection.Descending
                : System.ComponentModel.ListSortDirection.Ascending
        };

        // Set before the command runs, so the clicked header shows the new arrow even if
        // CanExecute refuses.
        e.Column.SortDirection = sortInfo.SortDirection;

        if (this.Command.CanExecute(sortInfo))
        {
            this.Command.Execute(sortInfo);
            // Only once the command has run are the other columns' arrows cleared, leaving one
            // direction shown. A column with the same SortMemberPath as the clicked one gets the
            // same arrow.
            foreach (var item in AssociatedObject.Columns)
            {
                if (item.SortMemberPath == e.Column.SortMemberPath)
                {
                    item.SortDirection = sortInfo.SortDirection;
                }
                else
                {
                    item.SortDirection = null;
                }
            }
        }
        e.Handled = true;
    }
}
