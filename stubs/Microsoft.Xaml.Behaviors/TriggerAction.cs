// A small stand-in for the Microsoft.Xaml.Behaviors.Wpf library, written for this program, with only the members the program uses.

using System;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// Something done when a trigger fires; attached to the same element as its trigger.
    /// </summary>
    public abstract class TriggerAction : Freezable, IAttachable
    {
        private readonly Attachment _attachment;

        internal TriggerAction(Type associatedType)
        {
            _attachment = new Attachment(this, associatedType);
        }

        /// <summary>
        /// The element this action is attached to; null when it is not attached.
        /// </summary>
        protected DependencyObject? AssociatedObject => _attachment.Target;

        public void Attach(DependencyObject dependencyObject)
        {
            if (_attachment.Set(dependencyObject))
            {
                OnAttached();
            }
        }

        public void Detach()
        {
            if (_attachment.Target != null)
            {
                OnDetaching();
                _attachment.Clear();
            }
        }

        /// <summary>
        /// Does the action; <paramref name="parameter"/> is what the trigger passes on.
        /// </summary>
        protected abstract void Invoke(object? parameter);

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }

        internal void InvokeIfAttached(object? parameter)
        {
            if (_attachment.Target != null)
            {
                Invoke(parameter);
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

    /// <summary>
    /// An action for elements of type <typeparamref name="T"/>.
    /// </summary>
    public abstract class TriggerAction<T> : TriggerAction
        where T : DependencyObject
    {
        protected TriggerAction()
            : base(typeof(T))
        {
        }

        /// <summary>
        /// The element this action is attached to; null when it is not attached.
        /// </summary>
        protected new T AssociatedObject => (T)base.AssociatedObject!;
    }
}
