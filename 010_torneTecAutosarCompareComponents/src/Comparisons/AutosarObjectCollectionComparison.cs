/*
 * Compares two collections of AUTOSAR objects that belong to a parent object comparison, and keeps
 * one child comparison for each matched, left-only or right-only element. CreateForProperty builds
 * an instance unless both sides are null or empty, and InitializeDerived picks ordered or plain
 * alignment storage based on IsOrdered. Refresh rebuilds Children from GetCurrentChildren and then
 * derives this collection's Result from the children's results. The alignment methods edit
 * Alignments and then call RefreshAfterChildChanged to rebuild the children. A transfer suspends
 * refresh while its children are transferred, and it records suspend and resume commands on the
 * undo stack so that undo repeats the same bracket.
 */
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Comparers;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Wrapper;
using torneTec.AutosarCompare.Components.Comparator.PropertyChanged;
using torneTec.AutosarCompare.Core.Collections;
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons
{
    /// <summary>
    /// Each untyped collection property is linked to the typed view declared further down, and that
    /// view is only a cast of it.
    /// </summary>
    [PropertyDependency(nameof(LeftCollection), nameof(LeftAutosarObjectCollection))]
    [PropertyDependency(nameof(RightCollection), nameof(RightAutosarObjectCollection))]
    internal class AutosarObjectCollectionComparison : CollectionComparison, IAutosarObjectCollectionComparison
    {
        /// <summary>
        /// Returns null when neither side has elements. For example, a left side of null and an
        /// empty right side produce no comparison, so no node is added. A non-null argument that is
        /// not an IEnumerable&lt;IAutosarObject&gt; makes the cast throw.
        /// </summary>
        public static AutosarObjectCollectionComparison? CreateForProperty(AutosarObjectComparison parent,
            string leftProperty, string rightProperty,
            object left, object right)
        {
            var leftEnumerable = (IEnumerable<IAutosarObject>)left;
            var rightEnumerable = (IEnumerable<IAutosarObject>)right;

            if ((leftEnumerable == null || !leftEnumerable.Any()) &&
                (rightEnumerable == null || !rightEnumerable.Any()))
            {
                return null;
            }


            return new AutosarObjectCollectionComparison(parent, leftProperty, rightProperty, leftEnumerable,
                rightEnumerable);
        }

        /// <summary>
        /// Holds the pairings of a left object with a right object (or with nothing) and the side
        /// each pairing came from. It stays unset until InitializeDerived runs.
        /// </summary>
        protected Alignments<IAutosarObject> Alignments { get; private set; }

        protected AutosarObjectCollectionComparison(AutosarObjectComparison parent, string leftProperty, string rightProperty, IEnumerable<IAutosarObject> leftValue, IEnumerable<IAutosarObject> rightValue) : base(parent, leftProperty, rightProperty, leftValue, rightValue)
        {

        }

        protected override void InitializeDerived()
        {
            base.InitializeDerived();

            if (IsOrdered)
            {
                // Ordered alignments get factories instead of wrappers, and each lambda reads
                // LeftValue or RightValue when it is invoked. A null side becomes an empty
                // wrapper.
                Alignments = new OrderedAlignments<IAutosarObject>(
                    () =>
                    {
                        return LeftValue != null ? new AutosarObjectCollectionWrapper(LeftValue) : AutosarObjectCollectionWrapper.Empty();
                    },
                    () =>
                    {
                        return RightValue != null ? new AutosarObjectCollectionWrapper(RightValue) : AutosarObjectCollectionWrapper.Empty();
                    });
            }
            else
            {
                Alignments = new Alignments<IAutosarObject>();
            }
        }

        public override void Swap()
        {
            base.Swap();

            // The alignments must follow the sides that base.Swap exchanged. Only the ordered case
            // re-derives its children here.
            Alignments.Swap();
            if (IsOrdered)
            {
                Refresh();
            }
        }

        /// <summary>
        /// A plain cast of the base collection, so a value of another type throws here.
        /// </summary>
        public IEnumerable<IAutosarObject>? LeftAutosarObjectCollection => (IEnumerable<IAutosarObject>?)LeftCollection;
        public IEnumerable<IAutosarObject>? RightAutosarObjectCollection => (IEnumerable<IAutosarObject>?)RightCollection;

        internal override void Refresh()
        {
            // While a transfer has suspended refresh, this returns at once. ResumeRefresh catches
            // up later through RefreshAfterChildChanged.
            if (RefreshSuspended)
                return;

            base.Refresh();

            Result = ComparisonResult.Equal;

            // Brings Children in line with the freshly computed list. The enumeration of
            // GetCurrentChildren is lazy and only runs here.
            CollectionComparison.ChildrenUpdater.Update(Children, GetCurrentChildren());

            // A collection with no child comparisons takes itself out of its parent's Children.
            if (Children.Count == 0)
            {
                // No children = remove self.
                Parent.Children.Remove(this);
            }
            else
            {
                // All children the same -> same.
                if (Children.All((c) => co(c) == ComparisonResult.Equal))
                {
                    Result = ComparisonResult.Equal;
                }
                // All children different types -> different.
                else if (Children.All((c) => co(c) == ComparisonResult.Different))
                {
                    Result = ComparisonResult.Different;
                }
                // Some children the same -> minor difference.
                else if (Children.Any((c) => co(c) == ComparisonResult.Equal) ||
                         // Some children different types -> minor difference.
                         Children.Any((c) => co(c) == ComparisonResult.Different))
                {
                    Result = ComparisonResult.ChildrenDifferent;
                }
                else if (Result == ComparisonResult.Equal)
                {
                    // None of the children are the same or different -> Right only/Left only
                    if (Children.Any((c) => co(c) != ComparisonResult.Equal))
                    {
                        Result = ComparisonResult.ChildrenDifferent;
                    }
                }
            }

            UpdateIsMinorDifference(true);
        }

        private AutosarObjectCollectionWrapper GetLeftCollectionWrapper()
        {
            return LeftAutosarObjectCollection != null
                ? new AutosarObjectCollectionWrapper(LeftAutosarObjectCollection)
                : AutosarObjectCollectionWrapper.Empty();
        }

        private AutosarObjectCollectionWrapper GetRightCollectionWrapper()
        {
            return RightAutosarObjectCollection != null
                ? new AutosarObjectCollectionWrapper(RightAutosarObjectCollection)
                : AutosarObjectCollectionWrapper.Empty();
        }

        /// <summary>
        /// Type order (AutosarTypeComparer) is used by default. The default comparer is used when
        /// the collection is ordered or when both sides are ISortableCollection. One of four
        /// compared enumerables is then chosen, depending on ordering and on whether any alignments
        /// exist.
        /// </summary>
        private IEnumerable<Comparison> GetCurrentChildren()
        {
            IComparer<IAutosarObject> comparer = AutosarTypeComparer.Default;
            if (IsOrdered || LeftAutosarObjectCollection is ISortableCollection && RightAutosarObjectCollection is ISortableCollection)
            {
                comparer = Comparer<IAutosarObject>.Default;
            }

            var leftCollection = GetLeftCollectionWrapper();
            var rightCollection = GetRightCollectionWrapper();

            ComparedEnumerable<IAutosarObject> enumerableComparison;

            if (Alignments.Any())
            {
                if (IsOrdered)
                {
                    enumerableComparison =
                        new OrderedAlignedComparedEnumerable<IAutosarObject>(leftCollection, rightCollection,
                            Alignments, comparer);
                }
                else
                {
                    // Unordered aligned matching is limited to unique values.
                    enumerableComparison =
                        new AlignedComparedEnumerable<IAutosarObject>(leftCollection, rightCollection,
                            Alignments, comparer)
                        {
                            OnlyUniqueValues = true
                        };
                }
            }
            else
            {
                if (IsOrdered)
                {
                    enumerableComparison =
                        new OrderedComparedEnumerable<IAutosarObject>(leftCollection, rightCollection, comparer);
                }
                else
                {
                    enumerableComparison =
                        new ComparedEnumerable<IAutosarObject>(leftCollection, rightCollection, comparer);
                }
            }

            // Each item becomes a child comparison with null for the missing side and its index.
            // For example, a Sides.Left item passes item.Left and LeftIndex with null for the
            // right side, and AlignedFrom gives the side the alignment came from.
            foreach (var item in enumerableComparison)
            {
                Comparison childComparison;
                switch (item.Sides)
                {
                    case Sides.Left:
                        childComparison = ComparisonFactory.CreateForCollectionItem(this,
                            LeftProperty, RightProperty, item.Left, null, item.LeftIndex, null,
                            item.AlignedFrom.ToSide());
                        break;
                    case Sides.Right:
                        childComparison = ComparisonFactory.CreateForCollectionItem(this,
                            LeftProperty, RightProperty, null, item.Right, null, item.RightIndex,
                            item.AlignedFrom.ToSide());
                        break;
                    case Sides.Both:
                        childComparison = ComparisonFactory.CreateForCollectionItem(this,
                            LeftProperty, RightProperty, item.Left, item.Right, item.LeftIndex, item.RightIndex,
                            item.AlignedFrom.ToSide());
                        break;
                    default:
                        // Only Left, Right and Both are handled. Any other Sides value throws.
                        throw new ArgumentOutOfRangeException();
                }

                yield return childComparison;
            }
        }

        #region Suspend refresh
        
        /// <summary>
        /// A plain flag with no nesting count, so one ResumeRefresh ends any number of
        /// SuspendRefresh calls.
        /// </summary>
        private bool RefreshSuspended { get; set; }

        #endregion

        #region IComparison

        public override void PreTransferCreateSnapshots(Side sourceSide, TransferDepth depth, TransferType type, TransferProtocol protocol)
        {
            // Minimal depth stops at this collection. Deep forwards to every child that can create
            // snapshots, and WithNonReferrableDescendants forwards only to non-referrable ones.
            if (depth == TransferDepth.Minimal)
                return;

            var preliminaryComparisons = Children.Cast<Comparison>().Where(c => c.CanPreTransferCreateSnapshots());

            foreach (var comparison in preliminaryComparisons)
            {
                if (depth == TransferDepth.Deep ||
                    (depth == TransferDepth.WithNonReferrableDescendants && comparison.IsNonReferrable()))
                {
                    comparison.PreTransferCreateSnapshots(sourceSide, depth, type, protocol);
                }
            }
        }

        public override void TransferImpl(Side sourceSide, TransferDepth depth, TransferType type, TransferProtocol protocol)
        {
            if (depth == TransferDepth.Minimal)
                return;

            // The collection is recorded in the protocol before the children are selected, using
            // the same depth filter as the snapshot step.
            protocol.Add(this);

            var childComparisonsToTransfer = new List<Comparison>();

            var transferableChildren = Children.Where(c => c.CanTransferFrom(sourceSide));
            foreach (var child in transferableChildren)
            {
                if (depth == TransferDepth.Deep ||
                    (depth == TransferDepth.WithNonReferrableDescendants && child.IsNonReferrable()))
                {
                    childComparisonsToTransfer.Add((Comparison)child);
                }
            }

            // The child list is fixed before any child transfers. The finally block resumes
            // refresh even when a child transfer throws, and resuming triggers a single refresh.
            try
            {
                SuspendRefreshNowAndDuringUndo(sourceSide);

                foreach (var child in childComparisonsToTransfer)
                {
                    child.TransferImpl(sourceSide, depth, type, protocol);
                }
            }
            finally
            {
                ResumeRefreshNowAndDuringUndo(sourceSide);
            }
        }

        /// <summary>
        /// The undo command is pushed before suspending and uses the inverted side.
        /// ResumeRefreshNowAndDuringUndo pushes its command after resuming, so undo meets the two
        /// commands in reverse order.
        /// </summary>
        public void SuspendRefreshNowAndDuringUndo(Side sourceSide)
        {
            ((IUndoRoot)GetRoot()).UndoStack?.Add(new UndoSuspendRefreshCommand1(GetRoot(), this, sourceSide.Invert()));
            SuspendRefresh();
        }

        public void ResumeRefreshNowAndDuringUndo(Side sourceSide)
        {
            ResumeRefresh();

            // The second undo command is added only while IsAlive holds after the refresh that
            // resuming can trigger.
            if (IsAlive)
                ((IUndoRoot)GetRoot()).UndoStack?.Add(new UndoSuspendRefreshCommand2(GetRoot(), this, sourceSide.Invert()));
        }

        public void SuspendRefresh()
        {
            RefreshSuspended = true;
        }

        public void ResumeRefresh()
        {
            // Refreshes only if refresh was actually suspended, so a resume with no matching
            // suspend does nothing.
            if (RefreshSuspended)
            {
                RefreshSuspended = false;
                RefreshAfterChildChanged();
            }
        }

        #region IComparison

        public override ComparisonType ComparisonType => ComparisonType.AutosarObjectCollection;

        #endregion

        public override void AlignChild(Comparison source, Side sourceSide, IComparison target)
        {
            if (source == null)
                throw new ArgumentNullException(nameof(source));

            // Clear all alignments for potentially updated children
            // Unaligning because target/source has changed
            source.ClearAlignmentsRecursively();
            ((Comparison?)target)?.ClearAlignmentsRecursively();

            var targetSide = sourceSide.Invert();

            var sourceAutosarObject = ((IAutosarObjectComparison)source).GetAutosarObject(sourceSide);
            var targetAutosarObject = target != null ? ((IAutosarObjectComparison)target).GetAutosarObject(targetSide) : null;

            // The object from the source side and the object from the opposite side are stored
            // with the source side, and then the children are rebuilt.
            Alignments.Add(sourceAutosarObject, targetAutosarObject, sourceSide.ToAlignmentSide());
            RefreshAfterChildChanged();
        }

        public override void UnalignChild(Comparison child)
        {
            if (child == null)
                throw new ArgumentNullException(nameof(child));

            child.ClearAlignmentsRecursively();

            var children = (IAutosarObjectComparison)child;
            var leftObject = children.GetAutosarObject(Side.Left);
            var rightObject = children.GetAutosarObject(Side.Right);

            // The pair is removed by the child's left and right objects, which can be null for a
            // one-sided child.
            Alignments.Remove(leftObject, rightObject);
            RefreshAfterChildChanged();
        }

        /// <summary>
        /// Converts object alignments to positions, and an object missing from its collection
        /// becomes null. Example: a left object at position 2 aligned to a right object no longer
        /// present gives (2, null). With no alignments, an empty set is returned.
        /// </summary>
        public override Alignments<int?> GetIndexAlignments()
        {
            if (!Alignments.Any())
                return new Alignments<int?>();

            var leftCollection = GetLeftCollectionWrapper();
            var rightCollection = GetRightCollectionWrapper();

            return
                Alignments.Convert<int?>(
                    (l) =>
                    {
                        var index = leftCollection.IndexOf(l);
                        if (index != -1)
                            return index;
                        return null;
                    },
                    (r) =>
                    {
                        var index = rightCollection.IndexOf(r);
                        if (index != -1)
                            return index;
                        return null;
                    });
        }

        public override Alignment<int?>? GetIndexAlignment(Comparison child)
        {
            var comparison = (AutosarObjectComparison)child;
            // The alignment is looked up by the left object first, then by the right object. Null
            // is returned when neither object is aligned.
            if ((comparison.LeftAutosarObject != null && Alignments.TryGetAlignmentForLeft(comparison.LeftAutosarObject,
                     out var alignment)) ||
                (comparison.RightAutosarObject != null &&
                 Alignments.TryGetAlignmentForRight(comparison.RightAutosarObject, out alignment)))
            {
                int? leftIndex = null;
                if (comparison.LeftAutosarObject != null)
                {
                    var leftCollection = GetLeftCollectionWrapper();
                    var index = leftCollection.IndexOf(comparison.LeftAutosarObject);
                    leftIndex = index != -1 ? index : null;
                }

                int? rightIndex = null;
                if (comparison.RightAutosarObject != null)
                {
                    var rightCollection = GetRightCollectionWrapper();
                    var index = rightCollection.IndexOf(comparison.RightAutosarObject);
                    rightIndex = index != -1 ? index : null;
                }

                return new Alignment<int?>(leftIndex, rightIndex, alignment.SourceSide);
            }

            return null;
        }

        /// <summary>
        /// The reverse of GetIndexAlignments for one entry: indices are turned back into objects
        /// from the current collections, and a null index means no object on that side.
        /// </summary>
        public override void AddIndexAlignment(Alignment<int?> indexAlignment)
        {
            var leftCollection = GetLeftCollectionWrapper();
            var rightCollection = GetRightCollectionWrapper();

            var left = indexAlignment.Left != null ? leftCollection[indexAlignment.Left.Value] : null;
            var right = indexAlignment.Right != null ? rightCollection[indexAlignment.Right.Value] : null;

            var alignment = new Alignment<IAutosarObject>(left, right, indexAlignment.SourceSide);

            Alignments.Add(alignment);
            RefreshAfterChildChanged();
        }

        public override void SetIndexAlignments(Alignments<int?> indexAlignments)
        {
            // Nothing happens when both the old and the new alignment sets are empty. Otherwise
            // every child's aligned-from mark is cleared, the whole set is replaced, and refresh
            // runs once at the end.
            if (!Alignments.Any() && !indexAlignments.Any())
            {
                return;
            }

            foreach (var childComparison in Children.Cast<Comparison>())
            {
                childComparison.ClearIsAlignedFrom();
            }

            var leftCollection = GetLeftCollectionWrapper();
            var rightCollection = GetRightCollectionWrapper();

            Alignments.Clear();

            foreach (var indexAlignment in indexAlignments)
            {
                var left = indexAlignment.Left != null ? leftCollection[indexAlignment.Left.Value] : null;
                var right = indexAlignment.Right != null ? rightCollection[indexAlignment.Right.Value] : null;

                var alignment = new Alignment<IAutosarObject>(left, right, indexAlignment.SourceSide);
                Alignments.Add(alignment);
            }

            RefreshAfterChildChanged();
        }

        /// <summary>
        /// Changes Alignments without refreshing, so the caller must trigger the refresh itself.
        /// </summary>
        public void RemoveAlignmentInternal(IAutosarObject left, IAutosarObject right)
        {
            Alignments.Remove(left, right);
        }

        public void AddAlignmentInternal(IAutosarObject source, IAutosarObject target, Side sourceSide)
        {
            Alignments.Add(source, target, sourceSide.ToAlignmentSide());
        }

        public override void ClearAlignmentsRecursively()
        {
            // Clears the collection's own alignments first, then the base clears the rest.
            Alignments.Clear();

            base.ClearAlignmentsRecursively();
        }

        #endregion

        /// <summary>
        /// The result that Refresh aggregates: each child's result without shadow alignment.
        /// </summary>
        internal static ComparisonResult co(IComparison comparison)
        {
            return comparison.ResultWithoutShadowAlignment();
        }
    }
}
