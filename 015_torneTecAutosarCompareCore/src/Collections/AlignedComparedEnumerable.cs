using System;
using System.Collections.Generic;

using torneTec.AutosarCompare.Core.Exceptions;

namespace torneTec.AutosarCompare.Core.Collections;

/// <summary>
/// A special version of the <see cref="ComparedEnumerable{T}"/> enumerates
/// two lists of elements as if they were one, taking the element alignments into account.
/// </summary>
/// <typeparam name="T">The type of the element given as an IComparable instance</typeparam>
public class AlignedComparedEnumerable<T>
    : ComparedEnumerable<T>
{
    /// <summary>
    /// The list of elements on the left side (base)
    /// </summary>
    protected IList<T> LeftList { get; }

    /// <summary>
    /// The list of elements on the right side (comparison partner)
    /// </summary>
    protected IList<T> RightList { get; }

    /// <summary>
    /// Whether only unique values are to be considered
    /// </summary>
    public bool OnlyUniqueValues { get; set; }

    /// <summary>
    /// The element alignments
    /// </summary>
    protected Alignments<T> Alignments { get; }

    /// <summary>
    /// Initializes a new instance of the <see cref="AlignedComparedEnumerable{T}"/> class with the specified base, comparison partner and alignments.
    /// </summary>
    /// <param name="left">The base for comparison</param>
    /// <param name="right">The comparison partner</param>
    /// <param name="alignments">The element alignments</param>
    public AlignedComparedEnumerable(IList<T> left, IList<T> right, Alignments<T> alignments)
        : this(left, right, alignments, Comparer<T>.Default)
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="AlignedComparedEnumerable{T}"/> class with the specified base, comparison partner and alignments
    /// using the specified <see cref="IComparer{T}"/> to compare the elements on a custom basis.
    /// </summary>
    /// <param name="left">The base for comparison</param>
    /// <param name="right">The comparison partner</param>
    /// <param name="alignments">The element alignments</param>
    /// <param name="comparer">The custom comparer to compare the elements</param>
    public AlignedComparedEnumerable(IList<T> left, IList<T> right, Alignments<T> alignments, IComparer<T> comparer)
        : base(comparer)
    {
        LeftList = left ?? throw new ArgumentNullException(nameof(left));
        RightList = right ?? throw new ArgumentNullException(nameof(right));
        this.Alignments = alignments ?? throw new ArgumentNullException(nameof(alignments));
    }

    protected override IEnumerable<MatchedItems<T>> Enumerate()
    {
        /* Examples for left list vs. right list:
        * 
        * (1,2,3) - (1,2,3) = (1,1),(2,2),(3,3)
        * (1,2,3) - (1,2)   = (1,1),(2,2),(3,-)
        * (1,2) - (1,2,3)   = (1,1),(2,2),(-,3)
        * (2,3) - (1,2,3)   = (-,1),(2,2),(3,3)
        * (1,3) - (1,2,3)   = (1,1),(3,3),(-,2)
        * (2) - (1,2,3)     = (-,1),(2,2),(-,3)
        * (1,2,2,3) - (1,2,3) = (1,1),(2,2),(2,-),(3,3)
        * (1,2,3,3) - (1,2,3) = (1,1),(2,2),(3,3),(3,-)
        * () - (1,2,3)       = (-,1),(-,2),(-,3) */

        /* Attention: Although we always speak of left and rights sides, the aligned 
         * enumeration algorithm is actually only handling source and target. The source
         * aligns to the target. The next pointers are determined individually depending
         * on which side is the source. That is why the two halves of this method
         * are identical except for the side changing. */

        var usedAsSource = new HashSet<Alignment<T>>();
        // Each alignment is used once as source and once as target; the sets keep it from being
        // emitted or skipped twice.
        var usedAsTarget = new HashSet<Alignment<T>>();

        // Finds the partner index of an aligned element; sizing hints come from the alignment
        // count.
        var leftFinder = new IndexFinder<T>(LeftList, OnlyUniqueValues, this.Alignments.EstimatedCount);
        var rightFinder = new IndexFinder<T>(RightList, OnlyUniqueValues, this.Alignments.EstimatedCount);

        using (var left = new AdvancedListEnumerator<T>(LeftList))
        using (var right = new AdvancedListEnumerator<T>(RightList))
        {
            // Both enumerators start on their first element, or with no current item if the list
            // is empty.
            left.MoveNext();
            right.MoveNext();

            while (left.HasCurrent || right.HasCurrent)
            {
                // Left-side alignments are tried first, so at equal positions left wins.
                if (left.HasCurrent && this.Alignments.TryGetAlignmentForLeft(left.Current, out var alignment))
                {
                    // A left-source alignment waits until the left element is not greater than the
                    // right element, so that output order follows the comparer.
                    if (alignment.SourceSide != AlignmentSide.Left || !right.HasCurrent ||
                        Comparer.Compare(left.Current, right.Current) <= 0)
                    {
                        if (alignment.SourceSide == AlignmentSide.Left)
                        {
                            if (usedAsSource.Add(alignment))
                            {
                                // A default partner means the element is aligned to nothing on the
                                // other side.
                                if (EqualityComparer<T>.Default.Equals(alignment.Right, default))
                                {
                                    yield return MatchedItems<T>.AlignedOnlyLeft(left.Current, left.Index);
                                }
                                else
                                {
                                    int index = rightFinder.IndexOf(alignment.Right);
                                    // A partner that is not in the list is a broken alignment, and
                                    // enumeration stops with an exception.
                                    if (index < 0) { throw new InvalidAlignmentException<T>(alignment); }
                                    yield return MatchedItems<T>.AlignedBoth(left.Current, left.Index, alignment.Right, index, AlignmentSide.Left);
                                }
                                // Only the source side advances here. The partner is skipped
                                // later, when it comes up as a target.
                                left.MoveNext();
                                continue;
                            }
                        }
                        // This is no duplicate because the element of left must already be the target
                        // or could have been acting as both.
                        else if (usedAsTarget.Add(alignment))
                        {
                            left.MoveNext();
                            continue;
                        }
                    }
                }

                // This mirrors the left branch with the sides swapped and the comparison reversed,
                // so a tie goes to left.
                if (right.HasCurrent && this.Alignments.TryGetAlignmentForRight(right.Current, out alignment))
                {
                    if (alignment.SourceSide != AlignmentSide.Right || !left.HasCurrent ||
                        Comparer.Compare(left.Current, right.Current) >= 0)
                    {
                        if (alignment.SourceSide == AlignmentSide.Right)
                        {
                            if (usedAsSource.Add(alignment))
                            {
                                if (EqualityComparer<T>.Default.Equals(alignment.Left, default))
                                {
                                    yield return MatchedItems<T>.AlignedOnlyRight(right.Current, right.Index);
                                }
                                else
                                {
                                    int index = leftFinder.IndexOf(alignment.Left);
                                    if (index < 0) { throw new InvalidAlignmentException<T>(alignment); }
                                    yield return MatchedItems<T>.AlignedBoth(alignment.Left, index, right.Current, right.Index, AlignmentSide.Right);
                                }
                                right.MoveNext();
                                continue;
                            }
                        }
                        // This is no duplicate because the element of right must already acting as the target
                        // or as both.
                        else if (usedAsTarget.Add(alignment))
                        {
                            right.MoveNext();
                            continue;
                        }
                    }
                }

                // No alignment applied, so the base class ordering decides which side advances.
                yield return Advance(left, right);
            }
        }
    }
}
