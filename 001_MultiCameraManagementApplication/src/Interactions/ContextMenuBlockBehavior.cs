/*
 * Suppresses a DataGrid's context menu while the bindable IsEnabled property is false, by marking
 * ContextMenuOpening as handled. The handler is hooked on attach and removed on detach.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using Microsoft.Xaml.Behaviors;
using NLog;

namespace MultiCameraManagementApplication.Interactions;

/// <summary>
/// コンテキストメニューの表示を制御するビヘイビア
/// </summary>
[TypeConstraint(typeof(DataGrid))]
public class ContextMenuBlockBehavior : Behavior<DataGrid>
{
    public static readonly DependencyProperty IsEnabledProperty =
        DependencyProperty.Register(nameof(IsEnabled), typeof(bool), typeof(ContextMenuBlockBehavior));

    /// <summary>
    /// 利用可否
    /// </summary>
    public bool IsEnabled
    {
        get => (bool)this.GetValue(IsEnabledProperty);
        set
        {
            this.SetValue(IsEnabledProperty, value);
        }
    }

    protected override void OnAttached()
    {
        base.OnAttached();
        this.AssociatedObject.ContextMenuOpening += this.OnContextMenuOpening;
    }

    protected override void OnDetaching()
    {
        base.OnDetaching();
        this.AssociatedObject.ContextMenuOpening -= this.OnContextMenuOpening;
    }

    private void OnContextMenuOpening(object sender, ContextMenuEventArgs e)
    {
        // IsEnabled is registered without metadata, so it defaults to false and menus stay blocked
        // until it is set to true.
        if(sender is DataGrid && !this.IsEnabled)
        {
            e.Handled = true;
        }
    }
}
