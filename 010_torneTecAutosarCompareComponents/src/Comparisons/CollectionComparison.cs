/*
 * Abstract base for comparisons whose left and right values are collections. The constructor works
 * out whether the collection is ordered from the parent objects' property descriptors. A
 * collection has no single value text, and a transfer is refused unless both sides hold a
 * collection. Subclasses supply how children are aligned by index, and they share one static
 * updater that merges child lists.
 */
using System.Collections;

using torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;
using torneTec.AutosarCompare.Components.Comparator.PropertyChanged;
using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Collections;
using torneTec.AutosarCompare.Core.Messages;
using torneTec.DomainClasses.Autosar.Foundation;

using IComparison = torneTec.AutosarCompare.Components.Comparator.IComparison;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons
{
    /// <summary>
    /// LeftCollection and RightCollection only cast LeftValue and RightValue, so these attributes
    /// pair each value property with the collection property that reads it.
    /// </summary>
    [PropertyDependency(nameof(LeftValue), nameof(LeftCollection))]
    [PropertyDependency(nameof(RightValue), nameof(RightCollection))]
    internal abstract class CollectionComparison : Comparison, ICollectionComparison
    {
        /// <summary>
        /// The updater is shared by every subclass. It matches items with IsMatchInCollection,
        /// passes the comparison through unchanged, and refreshes a matched existing item with
        /// UpdateFrom.
        /// </summary>
        protected static ObservableCollectionUpdater<IComparison, Comparison> ChildrenUpdater =
            new ObservableCollectionUpdater<IComparison, Comparison>(
                (x, y) => ((Comparison) x).IsMatchInCollection(y),
                c => c,
                (item, updateItem) => ((Comparison) item).UpdateFrom(updateItem)
            );

        protected CollectionComparison(AutosarObjectComparison parent, string leftProperty, string rightProperty,
            IEnumerable leftValue, IEnumerable rightValue) : base(parent, leftProperty, rightProperty, leftValue,
            rightValue, null, null, null)
        {
            // Either parent object may be null when that side is missing, so the descriptor lookup
            // is skipped and yields null.
            var parentLeft = parent.LeftAutosarObject;
            var leftPropertyDescriptor =
                parentLeft?.GetTypeDescriptor().PropertyDescriptors.Find(leftProperty);

            var parentRight = parent.RightAutosarObject;
            var rightPropertyDescriptor =
                parentRight?.GetTypeDescriptor().PropertyDescriptors.Find(rightProperty);

            // The collection counts as ordered if either side's descriptor says so. For example, a
            // missing left side with an ordered right side gives true, and two missing descriptors
            // give false.
            IsOrdered = leftPropertyDescriptor?.IsOrdered == true || rightPropertyDescriptor?.IsOrdered == true;
        }

        public bool IsOrdered { get; }

        public IEnumerable LeftCollection => (IEnumerable) LeftValue;

        public IEnumerable RightCollection => (IEnumerable) RightValue;

        protected override string GetLeftValueString()
        {
            // Null because a collection has no single value text to show.
            return null;
        }

        protected override string GetRightValueString()
        {
            return null;
        }

        public override bool IsCollection => true;

        public override bool CanTransfer(out string reason)
        {
            // The base checks run first, and their reason is kept if they fail.
            if (base.CanTransfer(out reason) == false) return false;

            if (LeftValue == null)
            {
                reason = string.Format(Properties.Resources.CannotTransferReason_ThereIsNoCollectionOnSide,
                    Side.Left.ToString().ToLower());
                return false;
            }

            if (RightValue == null)
            {
                reason = string.Format(
                    Properties.Resources.CannotTransferReason_ThereIsNoCollectionOnSide,
                    Side.Right.ToString().ToLower());
                return false;
            }

            // The reason is cleared only when both collections are present.
            reason = null;
            return true;
        }

        /// <summary>
        /// The index-alignment operations are left to subclasses, which decide how children on the
        /// two sides are paired.
        /// </summary>
        public abstract void AlignChild(Comparison source, Side sourceSide, IComparison target);
        public abstract void UnalignChild(Comparison child);
        public abstract Alignments<int?> GetIndexAlignments();
        public abstract Alignment<int?> GetIndexAlignment(Comparison child);
        public abstract void AddIndexAlignment(Alignment<int?> indexAlignment);
        public abstract void SetIndexAlignments(Alignments<int?> indexAlignments);
    }
}
