/*
 * Compares two collections of plain values by building one child ValueTypeComparison per item
 * pair, left-only item or right-only item. Refresh regenerates the whole child list from
 * GetCurrentChildren. That method pairs items through ordered or unordered compared enumerables
 * and honours user alignments, which are stored in Alignments as value pairs rather than indices.
 * Every path that edits alignments ends in RefreshAfterChildChanged, including the index-based
 * conversions that undo uses. TransferImpl suspends Refresh while child transfers run, so the list
 * is rebuilt once at the end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Comparers;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Wrapper;
using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Collections;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons;

internal class ValueTypeCollectionComparison : CollectionComparison, IValueTypeCollectionComparison
{
    public static ValueTypeCollectionComparison? CreateForProperty(AutosarObjectComparison parent,
        string leftProperty, string rightProperty, object? left, object? right)
    {
        // The casts require both values to be null or IEnumerable; any other type throws
        // InvalidCastException.
        var leftCollection = (IEnumerable?)left;
        var rightCollection = (IEnumerable?)right;
        // A null collection counts the same as an empty one, so a left side of [] and a right side
        // of null produce no comparison.
        if (leftCollection?.Any() != true && rightCollection?.Any() != true)
        {
            return null;
        }
        else
        {
            return new ValueTypeCollectionComparison(parent, leftProperty, rightProperty, leftCollection, rightCollection);
        }
    }

    /// <summary>
    /// This property is assigned in InitializeDerived and is null until that runs.
    /// </summary>
    protected Alignments<object> Alignments { get; private set; }

    protected ValueTypeCollectionComparison(AutosarObjectComparison parent,
        string leftProperty, string rightProperty, IEnumerable? leftValue, IEnumerable? rightValue)
        : base(parent, leftProperty, rightProperty, leftValue, rightValue)
    { }

    protected override void InitializeDerived()
    {
        base.InitializeDerived();
        // Ordered alignments receive factories that wrap the current LeftValue and RightValue each
        // time they are invoked, with an empty wrapper for a null side. Unordered alignments are a
        // plain set of pairs.
        if (IsOrdered)
        {
            Alignments = new OrderedAlignments<object>(() => LeftValue != null ? new ValueCollectionWrapper(LeftValue) : ValueCollectionWrapper.Empty(),
                () => RightValue != null ? new ValueCollectionWrapper(RightValue) : ValueCollectionWrapper.Empty());
        }
        else
        {
            Alignments = new();
        }
    }

    public override void Swap()
    {
        // The base class swaps the sides before the stored alignment pairs are swapped. Ordered
        // collections then rebuild their children here.
        base.Swap();
        Alignments.Swap();
        if (IsOrdered)
        {
            // Normally the ordered comparison does this.  I don't
            // feel like adding the complication of swapping for
            // both.
            Refresh();
        }
    }

    /* This update is a lot less sophisticated compared to
       AutosarObjectCollectionComparison.Refresh.  Updating the
       children is really easy here because the child comparison is
       just regenerated since that's really fast. */
    internal override void Refresh()
    {
        // TransferImpl sets this flag while child transfers run, so child changes do not rebuild
        // the list repeatedly. The rebuild happens once in TransferImpl's finally block.
        if (RefreshSuspended)
        {
            return;
        }

        base.Refresh();

        // Result starts at Equal and is raised to ChildrenDifferent by the first branch below that
        // matches. For example, children [Equal, OnlyLeft] hit the one-sided checks, while [Equal,
        // X] with X neither Equal nor one-sided reach the final check.
        Result = ComparisonResult.Equal;
        ChildrenUpdater.Update(Children, GetCurrentChildren());
        // An empty child list means neither collection has items. The comparison then removes
        // itself from its parent's Children and returns without setting a result or
        // minor-difference flag.
        if (Children.Count == 0)
        {
            // The parent's Refresh should remove us.
            Parent!.Children.Remove(this);
            return;
        }
        else if (Children.All(c => c.Result == ComparisonResult.OnlyLeft))
        {
            Result = ComparisonResult.ChildrenDifferent;
        }
        else if (Children.All(c => c.Result == ComparisonResult.OnlyRight))
        {
            Result = ComparisonResult.ChildrenDifferent;
        }
        else if (Children.Any(c => c.Result == ComparisonResult.OnlyLeft) ||
            Children.Any(c => c.Result == ComparisonResult.OnlyRight))
        {
            Result = ComparisonResult.ChildrenDifferent;
        }
        else if (Result == ComparisonResult.Equal)
        {
            // Lastly, check whether there are modifications.
            if (Children.Any(c => c.Result != ComparisonResult.Equal))
            {
                Result = ComparisonResult.ChildrenDifferent;
            }
        }
        UpdateIsMinorDifference(true);
    }

    private ValueCollectionWrapper GetLeftCollectionWrapper()
    {
        return LeftCollection != null ? new ValueCollectionWrapper(LeftCollection) : ValueCollectionWrapper.Empty();
    }

    private ValueCollectionWrapper GetRightCollectionWrapper()
    {
        return RightCollection != null ? new ValueCollectionWrapper(RightCollection) : ValueCollectionWrapper.Empty();
    }

    /// <summary>
    /// With any alignment present, the aligned enumerables pair items according to Alignments, and
    /// the unordered form sets OnlyUniqueValues to false. Without alignments, items are matched by
    /// ValueTypeComparer alone. One-sided matches pass null for the missing value and index.
    /// </summary>
    private IEnumerable<Comparison> GetCurrentChildren()
    {
        var leftWrapper = GetLeftCollectionWrapper();
        var rightWrapper = GetRightCollectionWrapper();
        var comparer = ValueTypeComparer.Default;
        ComparedEnumerable<object> matches;
        if (Alignments.Any())
        {
            matches = IsOrdered ? new OrderedAlignedComparedEnumerable<object>(leftWrapper, rightWrapper, Alignments, comparer) :
                new AlignedComparedEnumerable<object>(leftWrapper, rightWrapper, Alignments, comparer) { OnlyUniqueValues = false };
        }
        else
        {
            matches = IsOrdered ? new OrderedComparedEnumerable<object>(leftWrapper, rightWrapper, comparer) :
                new ComparedEnumerable<object>(leftWrapper, rightWrapper, comparer);
        }
        foreach (var match in matches)
        {
            ValueTypeComparison valueComparison;
            switch (match.Sides)
            {
                case Sides.Left:
                    valueComparison = ValueTypeComparison.CreateForCollectionItem(this, LeftProperty, RightProperty,
                        match.Left, null, match.LeftIndex, null, match.AlignedFrom.ToSide());
                    break;
                case Sides.Right:
                    valueComparison = ValueTypeComparison.CreateForCollectionItem(this, LeftProperty, RightProperty,
                        null, match.Right, null, match.RightIndex, match.AlignedFrom.ToSide());
                    break;
                case Sides.Both:
                    valueComparison = ValueTypeComparison.CreateForCollectionItem(this, LeftProperty, RightProperty,
                        match.Left, match.Right, match.LeftIndex, match.RightIndex, match.AlignedFrom.ToSide());
                    break;
                default:
                    // Any Sides value other than Left, Right or Both is rejected.
                    throw new ArgumentOutOfRangeException();
            }
            yield return valueComparison;
        }
    }

    private bool RefreshSuspended { get; set; }

    public override void PreTransferCreateSnapshots(Side sourceSide, TransferDepth depth, TransferType type, TransferProtocol protocol)
    { }

    public override void TransferImpl(Side sourceSide, TransferDepth depth, TransferType type, TransferProtocol protocol)
    {
        // A minimal transfer leaves value collections untouched and does not record this
        // comparison in the protocol.
        if (depth == TransferDepth.Minimal)
        {
            return;
        }

        protocol.Add(this);

        var children = new List<Comparison>();
        // The transferable children are collected before any transfer starts, so the set being
        // transferred is fixed before Children can change.
        foreach (var child in Children.Where(c => c.CanTransferFrom(sourceSide)))
        {
            children.Add((Comparison)child);
        }
        try
        {
            RefreshSuspended = true;
            foreach (var child in children)
            {
                child.TransferImpl(sourceSide, depth, type, protocol);
            }
        }
        finally
        {
            // The flag is cleared and a single refresh runs even when a child transfer throws.
            RefreshSuspended = false;
            RefreshAfterChildChanged();
        }
    }

    public override ComparisonType ComparisonType => ComparisonType.ValueTypeCollection;

    public override void AlignChild(Comparison source, Side sourceSide, IComparison? target)
    {
        if (source == null)
        {
            throw new ArgumentNullException(nameof(source));
        }
        // The source value is read from its own side and the target value from the opposite side.
        // A null target stores the source value aligned to nothing.
        var targetSide = sourceSide.Invert();
        var sourceObject = GenericApi.GetValue(source, sourceSide);
        var targetObject = (target != null) ? GenericApi.GetValue(target, targetSide) : null;
        Alignments.Add(sourceObject, targetObject, sourceSide.ToAlignmentSide());
        RefreshAfterChildChanged();
    }

    public override void UnalignChild(Comparison child)
    {
        if (child == null)
        {
            throw new ArgumentNullException(nameof(child));
        }
        var left = GenericApi.GetValue(child, Side.Left);
        var right = GenericApi.GetValue(child, Side.Right);
        // Alignments are keyed by the values, so removal uses both the left and the right value of
        // the child.
        Alignments.Remove(left, right);
        RefreshAfterChildChanged();
    }

    /// <summary>
    /// Maps each stored value pair to its positions in the current collections. A value no longer
    /// present (IndexOf returns -1) becomes a null index. For example, the pair ("b", "c") over a
    /// left side of [a, b] and a right side of [c] gives (1, 0).
    /// </summary>
    public override Alignments<int?> GetIndexAlignments()
    {
        if (!Alignments.Any())
        {
            return new();
        }
        var leftWrapper = GetLeftCollectionWrapper();
        var rightWrapper = GetRightCollectionWrapper();
        return Alignments.Convert<int?>(l =>
        {
            var index = leftWrapper.IndexOf(l);
            return (index != -1) ? index : null;
        }, r =>
        {
            var index = rightWrapper.IndexOf(r);
            return (index != -1) ? index : null;
        });
    }

    /* Returns the index alignment of the child if and only iff the
       child is in the child list. */
    public override Alignment<int?>? GetIndexAlignment(Comparison child)
    {
        var valueTypeChild = (ValueTypeComparison)child;
        // The child counts as aligned if its left value has a left-side alignment or, failing
        // that, its right value has a right-side alignment. The indices come from the child's own
        // values; only SourceSide is taken from the stored alignment.
        if ((valueTypeChild.LeftValue != null && Alignments.TryGetAlignmentForLeft(valueTypeChild.LeftValue, out var alignment)) ||
            (valueTypeChild.RightValue != null && Alignments.TryGetAlignmentForRight(valueTypeChild.RightValue, out alignment)))
        {
            int? left = null, right = null;
            if (valueTypeChild.LeftValue != null)
            {
                var leftIndex = GetLeftCollectionWrapper().IndexOf(valueTypeChild.LeftValue);
                left = leftIndex != -1 ? leftIndex : null;
            }
            if (valueTypeChild.RightValue != null)
            {
                var rightIndex = GetRightCollectionWrapper().IndexOf(valueTypeChild.RightValue);
                right = rightIndex != -1 ? rightIndex : null;
            }
            return new Alignment<int?>(left, right, alignment.SourceSide);
        }
        else
        {
            return null;
        }
    }

    public override void AddIndexAlignment(Alignment<int?> indexAlignment)
    {
        var leftWrapper = GetLeftCollectionWrapper();
        var rightWrapper = GetRightCollectionWrapper();
        // This is the reverse of GetIndexAlignments: each index is turned back into the value at
        // that position, and a missing index becomes null.
        var objectAlignment = new Alignment<object>(indexAlignment.Left.HasValue ? leftWrapper[indexAlignment.Left.Value] : null!,
            indexAlignment.Right.HasValue ? rightWrapper[indexAlignment.Right.Value] : null!, indexAlignment.SourceSide);
        Alignments.Add(objectAlignment);
        RefreshAfterChildChanged();
    }

    public override void SetIndexAlignments(Alignments<int?> indexAlignments)
    {
        if (!Alignments.Any() && !indexAlignments.Any())
        {
            // No need to refresh by setting the empty alignments, there can't be an effect.
            return;
        }
        // Each child's aligned-from marker is cleared before the alignment set is replaced.
        foreach (Comparison child in Children)
        {
            child.ClearIsAlignedFrom();
        }
        var leftWrapper = GetLeftCollectionWrapper();
        var rightWrapper = GetRightCollectionWrapper();
        // The old alignments are discarded entirely; the converted index alignments replace them
        // rather than being merged.
        Alignments.Clear();
        foreach (var indexAlignment in indexAlignments)
        {
            var objectAlignment = new Alignment<object>(indexAlignment.Left.HasValue ? leftWrapper[indexAlignment.Left.Value] : null!,
            indexAlignment.Right.HasValue ? rightWrapper[indexAlignment.Right.Value] : null!, indexAlignment.SourceSide);
            Alignments.Add(objectAlignment);
        }
        RefreshAfterChildChanged();
    }

    /* Undo support. */

    public void RemoveAlignmentInternal(object left, object right)
    {
        // No refresh follows this removal, unlike in AlignChild and UnalignChild.
        Alignments.Remove(left, right);
    }

    public void AddAlignmentInternal(object source, object target, Side sourceSide)
    {
        Alignments.Add(source, target, sourceSide.ToAlignmentSide());
    }

    public override void ClearAlignmentsRecursively()
    {
        // This comparison's own alignments are cleared before the base class clears those further
        // down.
        Alignments.Clear();
        base.ClearAlignmentsRecursively();
    }
}
