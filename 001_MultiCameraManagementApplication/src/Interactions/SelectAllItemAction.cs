/*
 * Selects every row of a DataGrid, or clears the selection, when an AllSelectionRequest arrives as
 * the new value of a dependency-property change.
 */
using System.Windows;
using System.Windows.Controls;

using Microsoft.Xaml.Behaviors;

namespace MultiCameraManagementApplication.Interactions;

/// <summary>
/// DataGridの項目を全て選択するように操作するトリガー
/// </summary>
public class SelectAllItemAction : TriggerAction<DataGrid>
{
    protected override void Invoke(object parameter)
    {
        if (parameter is DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is AllSelectionRequest request)
            {
                // The selection is cleared in both cases, so IsSelect false leaves nothing
                // selected. Each Add below may raise SelectionChanged.
                this.AssociatedObject.SelectedItems.Clear();
                if (request.IsSelect)
                {
                    foreach (var item in this.AssociatedObject.Items)
                    {
                        this.AssociatedObject.SelectedItems.Add(item);
                    }
                }
            }
        }
    }
}
