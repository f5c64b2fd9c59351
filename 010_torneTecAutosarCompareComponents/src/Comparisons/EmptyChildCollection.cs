/*
 * Provides a child collection that is always empty and cannot change. Every modification hook
 * throws InvalidOperationException, and both change events discard subscribers because nothing
 * would ever be raised.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons
{
    internal class EmptyChildCollection : ChildCollection
    {
        /// <summary>
        /// Handlers are neither stored nor invoked, so subscribing keeps no reference to the
        /// subscriber.
        /// </summary>
        public override event NotifyCollectionChangedEventHandler CollectionChanged
        {
            add { }
            remove { }
        }
        protected override event PropertyChangedEventHandler PropertyChanged
        {
            add { }
            remove { }
        }

        protected override void ClearItems()
            => throw new InvalidOperationException("The collection cannot be modified.");

        protected override void InsertItem(int index, IComparison item)
            => throw new InvalidOperationException("The collection cannot be modified.");

        protected override void MoveItem(int oldIndex, int newIndex)
            => throw new InvalidOperationException("The collection cannot be modified.");

        protected override void RemoveItem(int index)
            => throw new InvalidOperationException("The collection cannot be modified.");

        protected override void SetItem(int index, IComparison item)
            => throw new InvalidOperationException("The collection cannot be modified.");
    }
}
