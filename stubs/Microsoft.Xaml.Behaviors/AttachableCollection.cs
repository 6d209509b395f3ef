// A small stand-in for the Microsoft.Xaml.Behaviors.Wpf library, written for this program, with only the members the program uses.

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// A collection that, while attached to an element, keeps every item it holds attached to that element:
    /// items are attached as they are added and detached as they are removed.
    /// </summary>
    public abstract class AttachableCollection<T> : FreezableCollection<T>, IAttachable
        where T : DependencyObject
    {
        private readonly List<T> _attachedItems = new List<T>();

        internal AttachableCollection()
        {
            ((INotifyCollectionChanged)this).CollectionChanged += (sender, e) => SyncItems();
        }

        /// <summary>
        /// The element this collection is attached to; null when it is not attached.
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
            if (AssociatedObject != null)
            {
                throw new InvalidOperationException($"{GetType().Name} is already attached to another element.");
            }

            AssociatedObject = dependencyObject;
            SyncItems();
        }

        public void Detach()
        {
            foreach (T item in _attachedItems)
            {
                ((IAttachable)item).Detach();
            }
            _attachedItems.Clear();
            AssociatedObject = null;
        }

        protected override bool FreezeCore(bool isChecking)
        {
            return false;
        }

        private void SyncItems()
        {
            DependencyObject? target = AssociatedObject;
            if (target == null)
            {
                return;
            }

            for (int i = _attachedItems.Count - 1; i >= 0; i--)
            {
                T item = _attachedItems[i];
                if (!Contains(item))
                {
                    _attachedItems.RemoveAt(i);
                    ((IAttachable)item).Detach();
                }
            }
            foreach (T item in this)
            {
                if (!_attachedItems.Contains(item))
                {
                    ((IAttachable)item).Attach(target);
                    _attachedItems.Add(item);
                }
            }
        }
    }

    public sealed class BehaviorCollection : AttachableCollection<Behavior>
    {
        protected override Freezable CreateInstanceCore()
        {
            return new BehaviorCollection();
        }
    }

    public sealed class TriggerCollection : AttachableCollection<TriggerBase>
    {
        protected override Freezable CreateInstanceCore()
        {
            return new TriggerCollection();
        }
    }

    public sealed class TriggerActionCollection : AttachableCollection<TriggerAction>
    {
        protected override Freezable CreateInstanceCore()
        {
            return new TriggerActionCollection();
        }
    }
}
