using torneTec.AutosarCompare.Core.Exceptions;
using spkl.Diffs;

namespace torneTec.AutosarCompare.Core.Collections
{
    /// <summary>
    /// Pairs left and right items so that user alignments become fixed anchors that keep their
    /// order, and only the stretches between anchors are diffed.
    /// </summary>
    public class OrderedAlignedComparedEnumerable<T> : AlignedComparedEnumerable<T>
    {
        /// <summary>
        /// Instantiates a new instance of the <see cref="OrderedAlignedComparedEnumerable{T}"/> which compares <paramref name="left"/>
        /// and <paramref name="right"/>, respecting given <paramref name="alignments"/>.
        /// </summary>
        public OrderedAlignedComparedEnumerable(IList<T> left, IList<T> right, Alignments<T> alignments)
            : base(left, right, alignments)
        {
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="OrderedAlignedComparedEnumerable{T}"/> which compares <paramref name="left"/>
        /// and <paramref name="right"/>, respecting given <paramref name="alignments"/>.
        /// <paramref name="comparer"/> is used to compare anchorless subsequences.
        /// </summary>
        public OrderedAlignedComparedEnumerable(IList<T> left,
            IList<T> right,
            Alignments<T> alignments,
            IComparer<T> comparer)
            : base(left, right, alignments, comparer)
        {
        }

        /// <summary>
        /// Walks both lists in one pass: diff the anchorless stretch, emit the anchor, step past it
        /// on both sides, and repeat until both lists are used up.
        /// </summary>
        protected sealed override IEnumerable<MatchedItems<T>> Enumerate()
        {
            var left = LeftList;
            var right = RightList;

            // Convert alignments to indexes so we do not have to look for specific items repeatedly.
            var indexAlignments = Alignments.Convert(
                l =>
                {
                    // Alignments whose item is no longer in the list map to null on that side, so
                    // they cannot act as anchors.
                    var index = left.IndexOf(l);
                    return index != -1 ? index : (int?)null;
                },
                r =>
                {
                    var index = right.IndexOf(r);
                    return index != -1 ? index : (int?)null;
                });

            // One comparer serves every stretch; it works on absolute indexes, so slices must keep
            // their original positions.
            var isolationComparer = new IsolationAwareEqualityComparer(Comparer, indexAlignments);

            var leftStart = 0;
            var rightStart = 0;
            // The loop runs while either side has items left, so a tail that exists on only one
            // side is still emitted.
            while (leftStart < left.Count || rightStart < right.Count)
            {
                // Find end of anchorless subsequence and subsequent anchor.
                var (leftStop, rightStop, anchor) = FindNextAnchor(leftStart, rightStart, indexAlignments);

                // If there are anchorless elements before the anchor, compare them and yield calculated matches.
                var leftRange = new Range(leftStart, leftStop - leftStart);
                var rightRange = new Range(rightStart, rightStop - rightStart);
                foreach (var matchedItem in EmitAnchorlessSubsequence(leftRange, rightRange, isolationComparer, indexAlignments))
                {
                    yield return matchedItem;
                }

                // The next stretch begins at the anchor, or at the end of both lists when none was
                // found.
                leftStart = leftStop;
                rightStart = rightStop;

                // Yield the anchor pair (unless we reached the end of both lists).
                if (anchor != null)
                {
                    yield return EmitAnchor(anchor);

                    // Both cursors skip the anchor pair so it is not diffed again in the next
                    // stretch.
                    leftStart++;
                    rightStart++;
                }
            }
        }

        private MatchedItems<T> EmitAnchor(Alignment<int> anchor)
        {
            return MatchedItems<T>.AlignedBoth(LeftList[anchor.Left], anchor.Left, RightList[anchor.Right], anchor.Right, anchor.SourceSide);
        }

        /// <summary>
        /// Carries the item's position in the whole list, because alignments are stored by that
        /// index and slicing would lose it.
        /// </summary>
        private readonly struct IndexedT
        {
            public T Item { get; }

            public int Index { get; }

            public IndexedT(T item, int index)
            {
                Item = item;
                Index = index;
            }
        }

        /// <summary>
        /// A class for checking logical equality of items (no instance of this class used to compare two items).
        /// Is able to check equality considering the actual list an item is part of and its alignments.
        /// </summary>
        private class IsolationAwareEqualityComparer : IEqualityComparer<IndexedT>
        {
            /// <inheritdoc cref="OrderedAlignedComparedEnumerable{T}.Comparer"/>
            private readonly IComparer<T> comparer;

            /// <inheritdoc cref="OrderedAlignedComparedEnumerable{T}.Alignments"/>
            private readonly Alignments<int?> alignments;

            /// <summary>
            /// Initializes a new instance of <see cref="IsolationAwareEqualityComparer"/> class using the given <paramref name="comparer"/>
            /// and calculated <paramref name="alignments"/>.
            /// </summary>
            public IsolationAwareEqualityComparer(IComparer<T> comparer, Alignments<int?> alignments)
            {
                this.comparer = comparer;
                this.alignments = alignments;
            }

            /// <summary>
            /// Any item with an alignment of its own never matches in the diff, so it can only come
            /// out as AlignedOnlyLeft or AlignedOnlyRight.
            /// </summary>
            public bool Equals(IndexedT x, IndexedT y)
            {
                // Items aligned cannot be equal.
                if (alignments.TryGetAlignmentForLeft(x.Index, out _))
                {
                    return false;
                }

                if (alignments.TryGetAlignmentForRight(y.Index, out _))
                {
                    return false;
                }

                return comparer.Compare(x.Item, y.Item) == 0;
            }

            public int GetHashCode(IndexedT obj)
            {
                // The diff compares items only through Equals, so hashing is never used here.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Finds the next left index whose alignment has a valid right index. Returns the stop
        /// positions on both sides and the anchor, or both list counts and null when there are no
        /// more anchors.
        /// </summary>
        private (int leftStop, int rightStop, Alignment<int>? anchor) FindNextAnchor(
            int leftStart,
            int rightStart,
            Alignments<int?> indexAlignments)
        {
            for (; leftStart < LeftList.Count; leftStart++)
            {
                if (!indexAlignments.TryGetAlignmentForLeft(leftStart, out var alignment))
                {
                    continue;
                }

                // This is an anchor; special case when only the left part is valid but not the right part
                // in whcih case the alignment is reduced to an InsufficientAlignment and should be treated
                // as a normal item.
                if (!alignment.Right.HasValue)
                {
                    continue;
                }

                // Ordering was broken when we got here.
                if (alignment.Right < rightStart || !alignment.Left.HasValue)
                {
                    throw new InvalidAlignmentException<int?>(alignment);
                }

                var anchorAlignment = new Alignment<int>(alignment.Left.Value, alignment.Right.Value, alignment.SourceSide);

                // The left stop is the anchor's left index and the right stop its right index, so
                // each stretch holds only the items before the anchor.
                return (leftStart, alignment.Right.Value, anchorAlignment);
            }

            return (LeftList.Count, RightList.Count, null);
        }

        private IEnumerable<MatchedItems<T>> EmitAnchorlessSubsequence(
            Range leftRange,
            Range rightRange,
            IsolationAwareEqualityComparer comparer,
            Alignments<int?> indexAlignments)
        {
            // Two adjacent anchors leave an empty stretch, and no diff is run for it.
            if (leftRange.Length == 0 && rightRange.Length == 0)
            {
                yield break;
            }

            var leftSubsequence = SliceSubsequence(LeftList, leftRange);
            var rightSubsequence = SliceSubsequence(RightList, rightRange);

            var myersDiff = new MyersDiff<IndexedT>(leftSubsequence, rightSubsequence, comparer);
            foreach (var (resultType, left, right) in myersDiff.GetResult())
            {
                switch (resultType)
                {
                    case ResultType.A:
                        yield return EmitOnlyLeft(indexAlignments, left);
                        break;
                    case ResultType.B:
                        yield return EmitOnlyRight(indexAlignments, right);
                        break;
                    case ResultType.Both:
                        // Indexes come from IndexedT, so they are positions in the full lists, not
                        // in the slice.
                        yield return MatchedItems<T>.Both(left.Item, left.Index, right.Item, right.Index);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        private static MatchedItems<T> EmitOnlyLeft(Alignments<int?> indexAlignments, IndexedT left)
        {
            return indexAlignments.TryGetAlignmentForLeft(left.Index, out _)
                ? MatchedItems<T>.AlignedOnlyLeft(left.Item, left.Index)
                : MatchedItems<T>.OnlyLeft(left.Item, left.Index);
        }

        private static MatchedItems<T> EmitOnlyRight(Alignments<int?> indexAlignments, IndexedT right)
        {
            return indexAlignments.TryGetAlignmentForRight(right.Index, out _)
                ? MatchedItems<T>.AlignedOnlyRight(right.Item, right.Index)
                : MatchedItems<T>.OnlyRight(right.Item, right.Index);
        }

        /// <summary>
        /// Copies range.Length items from range.Start, for example Start 3 and Length 2 gives items
        /// 3 and 4, each tagged with its absolute index. Both sides use this.
        /// </summary>
        private static IndexedT[] SliceSubsequence(IList<T> leftList, Range range)
        {
            var result = new IndexedT[range.Length];
            for (var i = 0; i < range.Length; i++)
            {
                var index = range.Start + i;

                result[i] = new IndexedT(leftList[index], index);
            }

            return result;
        }
    }
}
