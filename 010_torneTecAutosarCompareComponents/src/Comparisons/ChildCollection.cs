/*
 * Keeps a list of child comparisons and updates each child's alive flag as it enters or leaves the
 * list. A child is initialized once before it is first inserted. It is marked alive after it is
 * added and not alive after it is removed. Every item must really be a Comparison, since each hook
 * casts to it.
 */
using System.Collections.ObjectModel;
using System.Linq;

using torneTec.AutosarCompare.Core.Collections;

using IComparison = torneTec.AutosarCompare.Components.Comparator.IComparison;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons
{
    internal class ChildCollection : ObservableCollection<IComparison>, IChildCollection
    {
        protected override void ClearItems()
        {
            // The items are copied first because base.ClearItems empties the list, and each
            // removed item still has to be marked not alive afterwards.
            var items = this.ToArray();

            base.ClearItems();

            foreach (var item in items)
            {
                Kill(item);
            }
        }

        protected override void InsertItem(int index, IComparison item)
        {
            // Initialization runs before the base insert, so collection-changed handlers only ever
            // see initialized children.
            Initialize(item);

            base.InsertItem(index, item);

            MakeAlive(item);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];

            base.RemoveItem(index);

            Kill(item);
        }

        protected override void SetItem(int index, IComparison item)
        {
            Initialize(item);

            var oldItem = this[index];

            base.SetItem(index, item);

            // Killing before reviving matters when the same instance is set again at its own
            // index: it is marked not alive, then alive, and ends up alive.
            Kill(oldItem);
            MakeAlive(item);
        }

        private static void MakeAlive(IComparison o)
        {
            ((Comparison)o).IsAlive = true;
        }

        private static void Kill(IComparison o)
        {
            ((Comparison)o).IsAlive = false;
        }

        private static void Initialize(IComparison o)
        {
            var comparison = (Comparison)o;

            // The IsInitialized check means an item that is removed and inserted again is not
            // initialized a second time.
            if (comparison.IsInitialized == false) comparison.Initialize();
        }
    }
}
