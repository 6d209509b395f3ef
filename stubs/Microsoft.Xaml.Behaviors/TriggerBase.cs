// A small stand-in for the Microsoft.Xaml.Behaviors.Wpf library, written for this program, with only the members the program uses.

using System.Collections.Generic;
using System.Windows;
using System.Windows.Markup;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// Fires its <see cref="Actions"/>, written as its XAML content, on the element it is attached to
    /// through <see cref="Interaction.GetTriggers"/>.
    /// </summary>
    [ContentProperty(nameof(Actions))]
    public abstract class TriggerBase : AttachableBase
    {
        private static readonly DependencyPropertyKey ActionsPropertyKey = DependencyProperty.RegisterReadOnly(
            nameof(Actions), typeof(TriggerActionCollection), typeof(TriggerBase), new PropertyMetadata(null));

        private static readonly DependencyProperty ActionsProperty = ActionsPropertyKey.DependencyProperty;

        protected TriggerBase()
            : base(typeof(DependencyObject))
        {
            // Held in a dependency property so that bindings in the actions find the element's DataContext.
            SetValue(ActionsPropertyKey, new TriggerActionCollection());
        }

        public TriggerActionCollection Actions => (TriggerActionCollection)GetValue(ActionsProperty);

        protected override void OnAttached()
        {
            Actions.Attach(AssociatedObject!);
        }

        protected override void OnDetaching()
        {
            Actions.Detach();
        }

        /// <summary>
        /// Invokes every action, in order, with <paramref name="parameter"/>; does nothing when not attached.
        /// </summary>
        protected void InvokeActions(object? parameter)
        {
            if (AssociatedObject == null)
            {
                return;
            }
            foreach (TriggerAction action in new List<TriggerAction>(Actions))
            {
                action.InvokeIfAttached(parameter);
            }
        }
    }
}
