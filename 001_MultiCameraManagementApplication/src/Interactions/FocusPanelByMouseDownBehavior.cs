/*
 * Gives keyboard focus to a Panel whenever the mouse is pressed on it or on anything inside it,
 * because MouseDown bubbles up from child elements.
 */
using System.Windows;
using System.Windows.Controls;

using Microsoft.Xaml.Behaviors;

namespace MultiCameraManagementApplication.Interactions;

/// <summary>
/// Panel(UserControlなど)をアクティブ化するビヘイビア
/// </summary>
[TypeConstraint(typeof(Panel))]
public class FocusPanelByMouseDownBehavior : Behavior<Panel>
{
    protected override void OnAttached() 
    {
        base.OnAttached();
        this.AssociatedObject.MouseDown += this.FocusOnUserControl;
    }

    private void FocusOnUserControl(object sender, RoutedEventArgs e)
    {
        ((sender as Panel)!).Focus();
    }
}
