/*
 * Reports a Grid's laid-out width and height to a bound command each time the Grid's size changes.
 * It subscribes on attach and unsubscribes on detach.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;
using Prism.Commands;

namespace MultiCameraManagementApplication.Interactions;

/// <summary>
/// コントロールの大きさが変更されことによって何かをしたい時に使用するビヘイビア
/// </summary>
public class ControlSizeChangeBehavior : Behavior<Grid>
{
    public static readonly DependencyProperty CommandProperty =
        DependencyProperty.Register(nameof(Command), typeof(DelegateCommand<ActualSize>), typeof(ControlSizeChangeBehavior));

    /// <summary>
    /// コマンド
    /// </summary>
    public DelegateCommand<ActualSize> Command
    {
        get => (DelegateCommand<ActualSize>)this.GetValue(CommandProperty);
        set
        {
            this.SetValue(CommandProperty, value);
        }
    }

    protected override void OnAttached()
    {
        base.OnAttached();
        this.AssociatedObject.SizeChanged += this.OnSizeChanged;
    }

    protected override void OnDetaching()
    {
        base.OnDetaching();
        this.AssociatedObject.SizeChanged -= this.OnSizeChanged;
    }

    private void OnSizeChanged(object sender, SizeChangedEventArgs e)
    {

        // Reads ActualWidth/ActualHeight from the Grid rather than the event's NewSize. A new
        // ActualSize is built for every event.
        var size = new ActualSize
        {
            Height = this.AssociatedObject.ActualHeight,
            Width = this.AssociatedObject.ActualWidth
        };

        // With no command bound, or when CanExecute rejects the size, the change is ignored.
        if (this.Command is not null && this.Command.CanExecute(size))
        {
            this.Command.Execute(size);
        }
    }
}
