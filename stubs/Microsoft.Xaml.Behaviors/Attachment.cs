// A small stand-in for the Microsoft.Xaml.Behaviors.Wpf library, written for this program, with only the members the program uses.

using System;
using System.Reflection;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// Keeps the element a behavior, trigger or action is attached to, and checks that it may be attached there.
    /// </summary>
    internal sealed class Attachment
    {
        private readonly object _owner;
        private readonly Type _associatedType;

        public Attachment(object owner, Type associatedType)
        {
            _owner = owner;
            _associatedType = associatedType;
        }

        public DependencyObject? Target { get; private set; }

        /// <summary>
        /// Records <paramref name="target"/>; false when it already was the target.
        /// </summary>
        public bool Set(DependencyObject target)
        {
            if (target == null)
            {
                throw new ArgumentNullException(nameof(target));
            }
            if (ReferenceEquals(target, Target))
            {
                return false;
            }

            string ownerName = _owner.GetType().Name;
            if (Target != null)
            {
                throw new InvalidOperationException($"{ownerName} is already attached to another element.");
            }
            if (!_associatedType.IsInstanceOfType(target))
            {
                throw new InvalidOperationException($"{ownerName} can only be attached to a {_associatedType.Name}, not to a {target.GetType().Name}.");
            }
            TypeConstraintAttribute? constraint = _owner.GetType().GetCustomAttribute<TypeConstraintAttribute>(true);
            if (constraint != null && !constraint.Constraint.IsInstanceOfType(target))
            {
                throw new InvalidOperationException($"{ownerName} can only be attached to a {constraint.Constraint.Name}, not to a {target.GetType().Name}.");
            }

            Target = target;
            return true;
        }

        public void Clear()
        {
            Target = null;
        }
    }
}
