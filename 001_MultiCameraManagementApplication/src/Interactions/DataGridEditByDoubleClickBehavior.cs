/*
 * Lets a DataGrid cell enter edit mode only on a double-click, cancelling edits started by a
 * single click or by typed text. Other triggers, such as a key press that is not text input, are
 * left alone.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Xaml.Behaviors;

namespace MultiCameraManagementApplication.Interactions;

/// <summary>
/// DataGridをダブルクリックした時に編集モードになるようにするビヘイビア 
/// </summary>
[TypeConstraint(typeof(DataGrid))]
public class DataGridEditByDoubleClickBehavior : Behavior<DataGrid>
{
    protected override void OnAttached() 
    {
        base.OnAttached();
        AssociatedObject.BeginningEdit += this.OnBeginningEdit;
    }

    private void OnBeginningEdit(object sender, DataGridBeginningEditEventArgs e)
    {
        if(e.EditingEventArgs is MouseButtonEventArgs m)
        {
            // ClickCount is 1 for a single click and 2 for a double click.
            if(m.ClickCount < 2)
            {
                e.Cancel = true;
            }
        }
        else if(e.EditingEventArgs is TextCompositionEventArgs)
        {
            // Typing a character would otherwise start editing with that character.
            e.Cancel = true;
        }
    }
}
