/*
 * Lets an attached bool property keep a closed ComboBox from handling mouse-wheel input and pass
 * the wheel to its parent instead. Changing the property hooks or unhooks one static
 * PreviewMouseWheel handler. That handler marks the event handled and raises a fresh MouseWheel
 * event on the combo box's logical parent, where it bubbles upward to the ancestors.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Xaml.Behaviors;

namespace MultiCameraManagementApplicationStyle.Assets
{
    [TypeConstraint(typeof(ComboBox))]
    public class ComboBoxMouseWheelBehavior : Behavior<ComboBox>
    {
        /// <summary>
        /// Defaults to false, so combo boxes keep their normal wheel handling until this is set
        /// true.
        /// </summary>
        public static readonly DependencyProperty IsMouseWheelDisabledDependencyProperty =
            DependencyProperty.RegisterAttached("IsMouseWheelDisabled", typeof(bool),
                typeof(ComboBoxMouseWheelBehavior),
                new PropertyMetadata(false, IsMouseWheelDisabledPropertyChanged));

        [AttachedPropertyBrowsableForType(typeof(ComboBox))]
        public static bool GetIsMouseWheelDisabled(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsMouseWheelDisabledDependencyProperty);
        }

        [AttachedPropertyBrowsableForType(typeof(ComboBox))]
        public static void SetIsMouseWheelDisabled(DependencyObject obj, bool value)
        {
            obj.SetValue(IsMouseWheelDisabledDependencyProperty, value);
        }

        private static void IsMouseWheelDisabledPropertyChanged(DependencyObject sender,
            DependencyPropertyChangedEventArgs e)
        {
            if (sender is not ComboBox comboBox) return;

            // Removing first means repeated true values attach the handler only once, and false
            // leaves it detached.
            comboBox.PreviewMouseWheel -= ComboBoxPreviewMouseWheel;

            if ((bool)e.NewValue)
            {
                comboBox.PreviewMouseWheel += ComboBoxPreviewMouseWheel;
            }
        }

        private static void ComboBoxPreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (sender is not ComboBox comboBox) return;
            // With the dropdown open, the wheel is left to the combo box so its list can scroll.
            if (comboBox.IsDropDownOpen) return;

            e.Handled = true;

            // A new args object is raised because the original is already handled; Source records
            // the combo box.
            var mouseWheelEvent = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta)
            {
                RoutedEvent = UIElement.MouseWheelEvent,
                Source = sender
            };

            // Parent is the logical parent; if it is null or not a FrameworkElement, the wheel is
            // dropped.
            var parent = comboBox.Parent as FrameworkElement;
            parent?.RaiseEvent(mouseWheelEvent);
        }
    }
}
