/*
 * Gives a PasswordBox a bindable Password, which PasswordBox.Password itself is not. Typing copies
 * the box's text into the behavior's property, and outside changes to the property are pushed into
 * the box.
 */
using Microsoft.Xaml.Behaviors;
using System.Windows;
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Interactions;
/// <summary>
/// PasswordBoxとのバインディングを表現するビヘイビア
/// </summary>
public class PasswordBindingBehavior : Behavior<PasswordBox>
{
    public static readonly DependencyProperty PasswordProperty =
        DependencyProperty.Register(nameof(Password), typeof(string),
            typeof(PasswordBindingBehavior), 
            new PropertyMetadata(string.Empty, PasswordPropertyChanged));

    /// <summary>
    /// パスワード
    /// </summary>
    public string Password
    {
        get => (string)this.GetValue(PasswordProperty);
        set 
        {
            this.SetValue(PasswordProperty, value);
        }
    }

    protected override void OnAttached()
    {
        base.OnAttached();
        this.AssociatedObject.PasswordChanged += this.OnPasswordChanged;
    }

    private static void PasswordPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // Returns when the behavior is not attached yet, for example when a binding sets the value
        // before attachment.
        var passwordBox = (d as PasswordBindingBehavior)!.AssociatedObject;
        if(passwordBox == null)
        {
            return;
        }
        // A focused box is skipped, so the value that OnPasswordChanged just copied out is not
        // written straight back while the user types.
        if(!passwordBox.IsFocused && e.NewValue != null)
        {
            passwordBox.Password = e.NewValue.ToString();
        }
    }

    private void OnPasswordChanged(object sender, RoutedEventArgs e)
    {
        this.Password = ((PasswordBox)sender).Password;
    }
}
