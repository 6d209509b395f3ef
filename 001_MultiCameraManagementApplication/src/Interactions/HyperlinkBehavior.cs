/*
 * Routes a Hyperlink's Click to a bound command and passes the link's NavigateUri as the argument.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using Microsoft.Xaml.Behaviors;
using Prism.Commands;

namespace MultiCameraManagementApplication.Interactions;

/// <summary>
/// Hyperlinkコントロールにナビゲーション処理等を定義するビヘイビア
/// </summary>
public class HyperlinkBehavior : Behavior<Hyperlink>
{
    public static readonly DependencyProperty CommandProperty =
        DependencyProperty.Register(nameof(Command), typeof(DelegateCommand<Uri>), typeof(HyperlinkBehavior));

    /// <summary>
    /// コマンド
    /// </summary>
    public DelegateCommand<Uri> Command
    {
        get => (DelegateCommand<Uri>)this.GetValue(CommandProperty);
        set
        {
            this.SetValue(CommandProperty, value);
        }
    }

    protected override void OnAttached()
    {
        this.AssociatedObject.Click += this.OnHyperlinkClicked;
        base.OnAttached();
    }

    private void OnHyperlinkClicked(object sender, RoutedEventArgs e)
    {
        // NavigateUri may be null when the hyperlink has none set; the command receives it
        // unchanged.
        Uri uri = this.AssociatedObject.NavigateUri;
        if (this.Command.CanExecute(uri))
        {
            this.Command.Execute(uri);
        }
    }
}
