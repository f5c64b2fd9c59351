using System.Collections.Generic;

namespace torneTec.AutosarCompare.Core.Collections
{
    /// <summary>
    /// Lets an ordering comparer serve as an equality comparer: two items are equal when the
    /// comparer orders them the same.
    /// </summary>
    public class ComparerToEqualityComparerAdapter<T> : IEqualityComparer<T>
    {
        private readonly IComparer<T> comparer;

        public ComparerToEqualityComparerAdapter(IComparer<T> comparer)
        {
            this.comparer = comparer;
        }

        public bool Equals(T x, T y) => comparer.Compare(x, y) == 0;

        // Items the comparer calls equal need not be equal objects, so one hash code serves all.
        public int GetHashCode(T obj) => 0;
    }
}
