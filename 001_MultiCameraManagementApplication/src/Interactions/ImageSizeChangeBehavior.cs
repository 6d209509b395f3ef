/*
 * Reports an Image element's laid-out width and height to a bound command whenever its size
 * changes, in the same way as ControlSizeChangeBehavior does for a Grid.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;
using Prism.Commands;

namespace MultiCameraManagementApplication.Interactions;

/// <summary>
/// Imageの大きさが変更された時に画像のサイズ情報を通知するためのビヘイビア
/// </summary>
public class ImageSizeChangeBehavior : Behavior<Image>
{
    public static readonly DependencyProperty CommandProperty =
        DependencyProperty.Register(nameof(Command), typeof(DelegateCommand<ActualSize>), typeof(ImageSizeChangeBehavior));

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

    private void OnSizeChanged(object sender, SizeChangedEventArgs e)
    {

        // Values come from the element's ActualWidth/ActualHeight, its rendered layout size, not
        // the pixel size of the source bitmap.
        var actualSize = new ActualSize(
        )
        {
           Height = this.AssociatedObject.ActualHeight,
           Width = this.AssociatedObject.ActualWidth
        };

        // Nothing is sent when no command is bound or CanExecute returns false.
        if (this.Command is not null && this.Command.CanExecute(actualSize))
        {
            this.Command.Execute(actualSize);
        }
    }
}
