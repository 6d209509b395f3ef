// A small stand-in for the Microsoft.Xaml.Behaviors.Wpf library, written for this program, with only the members the program uses.

using System;
using System.Reflection;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// What behaviors, triggers and actions share: the element they are attached to, the check that they
    /// may be attached there, and the calls around attaching and detaching.
    /// </summary>
    /// <remarks>
    /// A Freezable, so that once it is in an element's collection, bindings on its properties
    /// find that element's DataContext.
    /// </remarks>
    public abstract class AttachableBase : Freezable, IAttachable
    {
        private readonly Type _associatedType;

        internal AttachableBase(Type associatedType)
        {
            _associatedType = associatedType;
        }

        /// <summary>
        /// The element this is attached to; null when it is not attached.
        /// </summary>
        protected DependencyObject? AssociatedObject { get; private set; }

        public void Attach(DependencyObject dependencyObject)
        {
            if (dependencyObject == null)
            {
                throw new ArgumentNullException(nameof(dependencyObject));
            }
            if (ReferenceEquals(dependencyObject, AssociatedObject))
            {
                return;
            }

            string ownerName = GetType().Name;
            if (AssociatedObject != null)
            {
                throw new InvalidOperationException($"{ownerName} is already attached to another element.");
            }
            if (!_associatedType.IsInstanceOfType(dependencyObject))
            {
                throw new InvalidOperationException($"{ownerName} can only be attached to a {_associatedType.Name}, not to a {dependencyObject.GetType().Name}.");
            }
            TypeConstraintAttribute? constraint = GetType().GetCustomAttribute<TypeConstraintAttribute>(true);
            if (constraint != null && !constraint.Constraint.IsInstanceOfType(dependencyObject))
            {
                throw new InvalidOperationException($"{ownerName} can only be attached to a {constraint.Constraint.Name}, not to a {dependencyObject.GetType().Name}.");
            }

            AssociatedObject = dependencyObject;
            OnAttached();
        }

        public void Detach()
        {
            if (AssociatedObject != null)
            {
                OnDetaching();
                AssociatedObject = null;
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
}
