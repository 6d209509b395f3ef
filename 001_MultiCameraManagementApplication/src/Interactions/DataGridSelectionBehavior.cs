/*
 * Sends a DataGrid's current selection to a bound command on each selection change. Afterwards it
 * re-adds any row whose ISelectable.IsSelected is true but which the grid no longer lists as
 * selected.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using Microsoft.Xaml.Behaviors;

using Prism.Commands;

namespace MultiCameraManagementApplication.Interactions;

/// <summary>
/// DataGridの複数選択を制御するビヘイビア
/// </summary>
[TypeConstraint(typeof(DataGrid))]
public class DataGridSelectionBehavior : Behavior<DataGrid>
{
    public static readonly DependencyProperty CommandProperty =
        DependencyProperty.Register(nameof(Command), typeof(DelegateCommand<IList>), typeof(DataGridSelectionBehavior));

    /// <summary>
    /// 選択した項目の一覧データへの参照を取得/設定する
    /// </summary>
    public DelegateCommand<IList> Command
    {
        get => (DelegateCommand<IList>)this.GetValue(CommandProperty);
        set
        {
            this.SetValue(CommandProperty, value);
        }
    }

    protected override void OnAttached()
    {
        base.OnAttached();
        this.AssociatedObject.SelectionChanged += this.OnSelectionChanged;
    }

    protected override void OnDetaching()
    {
        base.OnDetaching();
        this.AssociatedObject.SelectionChanged -= this.OnSelectionChanged;
    }

    private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (sender is DataGrid grid)
        {
            // The grid's own SelectedItems list object is passed, so the command sees the
            // additions made below.
            if (this.Command.CanExecute(grid.SelectedItems))
            {
                this.Command.Execute(grid.SelectedItems);
            }
            // Runs after the command, so rows marked selected in their own state stay selected in
            // the grid even if a click deselected them. Each Add raises SelectionChanged again,
            // re-entering this handler.
            foreach (var i in grid.Items)
            {
                if (i is ISelectable sel && sel.IsSelected)
                {
                    // The Contains check keeps an item from being added twice.
                    if (!grid.SelectedItems.Contains(sel))
                    {
                        grid.SelectedItems.Add(sel);
                    }
                }
            }
        }
    }
}
