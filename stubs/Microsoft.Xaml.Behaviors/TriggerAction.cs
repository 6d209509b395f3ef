// A small stand-in for the Microsoft.Xaml.Behaviors.Wpf library, written for this program, with only the members the program uses.

using System;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// Something done when a trigger fires; attached to the same element as its trigger.
    /// </summary>
    public abstract class TriggerAction : AttachableBase
    {
        internal TriggerAction(Type associatedType)
            : base(associatedType)
        {
        }

        /// <summary>
        /// Does the action; <paramref name="parameter"/> is what the trigger passes on.
        /// </summary>
        protected abstract void Invoke(object? parameter);

        internal void InvokeIfAttached(object? parameter)
        {
            if (AssociatedObject != null)
            {
                Invoke(parameter);
            }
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
