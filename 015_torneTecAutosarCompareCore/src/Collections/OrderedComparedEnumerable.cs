/*
 * Compares two sequences in their given order with a Myers diff and yields each result as a
 * left-only, right-only or matched item, tagged with its position in its own sequence. The
 * constructors that take a comparer wrap it as an equality comparer for the diff. If that comparer
 * is null, or the constructor without a comparer is used, EqualityComparer stays null.
 */
using spkl.Diffs;

namespace torneTec.AutosarCompare.Core.Collections
{
    public class OrderedComparedEnumerable<T> : ComparedEnumerable<T>
    {
        protected IEqualityComparer<T> EqualityComparer { get; }

        public OrderedComparedEnumerable(IEnumerable<T> left, IEnumerable<T> right)
            : base(left, right)
        {
        }

        public OrderedComparedEnumerable(
            IEnumerable<T> left,
            IEnumerable<T> right,
            IComparer<T> comparer)
            : base(left, right, comparer)
        {
            if (comparer != null)
            {
                EqualityComparer = new ComparerToEqualityComparerAdapter<T>(comparer);
            }
        }

        protected OrderedComparedEnumerable(IComparer<T> comparer)
            : base(comparer)
        {
            if (comparer != null)
            {
                EqualityComparer = new ComparerToEqualityComparerAdapter<T>(comparer);
            }
        }

        protected override IEnumerable<MatchedItems<T>> Enumerate()
        {
            // Both enumerables are fully read into arrays once, so the diff works on a fixed copy
            // of each side.
            var myersDiff = new MyersDiff<T>(LeftEnumerable.ToArray(), RightEnumerable.ToArray(), EqualityComparer);

            // Each counter advances only for the side an item came from. For example, the results
            // A, Both, B give left indexes 0 and 1 and right indexes 0 and 1.
            var leftIndex = 0;
            var rightIndex = 0;
            foreach (var (resultType, left, right) in myersDiff.GetResult())
            {
                switch (resultType)
                {
                    case ResultType.A:
                        yield return MatchedItems<T>.OnlyLeft(left, leftIndex++);
                        break;
                    case ResultType.B:
                        yield return MatchedItems<T>.OnlyRight(right, rightIndex++);
                        break;
                    case ResultType.Both:
                        yield return MatchedItems<T>.Both(left, leftIndex++, right, rightIndex++);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }
    }
}
