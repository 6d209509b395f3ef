// A small stand-in for the Microsoft.Xaml.Behaviors.Wpf library, written for this program, with only the members the program uses.

using System;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// Adds behavior to the element it is attached to, through <see cref="Interaction.GetBehaviors"/>.
    /// </summary>
    public abstract class Behavior : AttachableBase
    {
        internal Behavior(Type associatedType)
            : base(associatedType)
        {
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
