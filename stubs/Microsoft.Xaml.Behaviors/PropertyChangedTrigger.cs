// A small stand-in for the Microsoft.Xaml.Behaviors.Wpf library, written for this program, with only the members the program uses.

using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// Fires whenever the value of <see cref="Binding"/> changes, usually bound to a view-model property.
    /// Each action receives the <see cref="DependencyPropertyChangedEventArgs"/> of the change (new value in NewValue).
    /// </summary>
    public class PropertyChangedTrigger : TriggerBase
    {
        public static readonly DependencyProperty BindingProperty = DependencyProperty.Register(
            nameof(Binding), typeof(object), typeof(PropertyChangedTrigger), new PropertyMetadata(null, OnBindingChanged));

        public object? Binding
        {
            get => GetValue(BindingProperty);
            set => SetValue(BindingProperty, value);
        }

        private static void OnBindingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((PropertyChangedTrigger)d).InvokeActions(e);
        }
    }
}
