// A small stand-in for the Microsoft.Xaml.Behaviors.Wpf library, written for this program, with only the members the program uses.

using System;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// Adds behavior to the element it is attached to, through <see cref="Interaction.GetBehaviors"/>.
    /// </summary>
    /// <remarks>
    /// A Freezable, so that once it is in an element's collection, bindings on its properties
    /// find that element's DataContext.
    /// </remarks>
    public abstract class Behavior : Freezable, IAttachable
    {
        private readonly Attachment _attachment;

        internal Behavior(Type associatedType)
        {
            _attachment = new Attachment(this, associatedType);
        }

        /// <summary>
        /// The element this behavior is attached to; null when it is not attached.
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
        /// Called once attached; <see cref="AssociatedObject"/> is set.
        /// </summary>
        protected virtual void OnAttached()
        {
        }

        /// <summary>
        /// Called before detaching; <see cref="AssociatedObject"/> is still set.
        /// </summary>
        protected virtual void OnDetaching()
        {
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
    /// A behavior for elements of type <typeparamref name="T"/>.
    /// </summary>
    public abstract class Behavior<T> : Behavior
        where T : DependencyObject
    {
        protected Behavior()
            : base(typeof(T))
        {
        }

        /// <summary>
        /// The element this behavior is attached to; null when it is not attached.
        /// </summary>
        protected new T AssociatedObject => (T)base.AssociatedObject!;
    }
}
