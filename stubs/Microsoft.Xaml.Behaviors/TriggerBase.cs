// A small stand-in for the Microsoft.Xaml.Behaviors.Wpf library, written for this program, with only the members the program uses.

using System;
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
    public abstract class TriggerBase : Freezable, IAttachable
    {
        private static readonly DependencyPropertyKey ActionsPropertyKey = DependencyProperty.RegisterReadOnly(
            nameof(Actions), typeof(TriggerActionCollection), typeof(TriggerBase), new PropertyMetadata(null));

        private static readonly DependencyProperty ActionsProperty = ActionsPropertyKey.DependencyProperty;

        private readonly Attachment _attachment;

        protected TriggerBase()
        {
            _attachment = new Attachment(this, typeof(DependencyObject));
            // Held in a dependency property so that bindings in the actions find the element's DataContext.
            SetValue(ActionsPropertyKey, new TriggerActionCollection());
        }

        public TriggerActionCollection Actions => (TriggerActionCollection)GetValue(ActionsProperty);

        /// <summary>
        /// The element this trigger is attached to; null when it is not attached.
        /// </summary>
        protected DependencyObject? AssociatedObject => _attachment.Target;

        public void Attach(DependencyObject dependencyObject)
        {
            if (_attachment.Set(dependencyObject))
            {
                Actions.Attach(dependencyObject);
                OnAttached();
            }
        }

        public void Detach()
        {
            if (_attachment.Target != null)
            {
                OnDetaching();
                Actions.Detach();
                _attachment.Clear();
            }
        }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }

        /// <summary>
        /// Invokes every action, in order, with <paramref name="parameter"/>; does nothing when not attached.
        /// </summary>
        protected void InvokeActions(object? parameter)
        {
            if (_attachment.Target == null)
            {
                return;
            }
            foreach (TriggerAction action in new List<TriggerAction>(Actions))
            {
                action.InvokeIfAttached(parameter);
            }
        }

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(GetType())!;
        }

        protected override bool FreezeCore(bool isChecking)
        {
            return false;
        }
    }
}
