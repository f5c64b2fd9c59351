/*
 * Adapts an untyped IList to IList<T> by casting each element on read and passing writes straight
 * to the backing list, so callers work on a model list through a typed interface without copying
 * it. The protected constructor backs the wrapper with an empty object array, and that array's
 * fixed size makes IsReadOnly true.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Wrapper
{
    /// <summary>
    /// Typed list view over a model list of unknown element type (any System.Collections.IList);
    /// without a backing list it is an empty, read-only list.
    /// </summary>
    internal class CollectionWrapper<T> : IList<T>
    {
        private readonly IList list;

        public CollectionWrapper(object collection)
        {
            // An argument that is not an IList makes this cast throw InvalidCastException.
            list = (IList)collection;
        }

        protected CollectionWrapper()
        {
            list = new object[0];
        }

        public T this[int index]
        {
            get => (T)list[index];
            set => list[index] = value;
        }

        public int Count => list.Count;
        /// <summary>
        /// A fixed-size list such as an array counts as read-only even though its items can be set,
        /// because Add, Insert and Remove would fail on it.
        /// </summary>
        public bool IsReadOnly => list.IsReadOnly || list.IsFixedSize;
        public void Add(T item) => list.Add(item);
        public void Clear() => list.Clear();
        public bool Contains(T item) => list.Contains(item);
        public void CopyTo(T[] array, int arrayIndex) => list.CopyTo(array, arrayIndex);
        public int IndexOf(T item) => list.IndexOf(item);
        public void Insert(int index, T item) => list.Insert(index, item);
        public bool Remove(T item)
        {
            // Goes through IndexOf so it can report whether the item was found, which the
            // non-generic IList.Remove does not return.
            int index = list.IndexOf(item);
            if (index < 0) return false;
            list.RemoveAt(index);
            return true;
        }
        public void RemoveAt(int index) => list.RemoveAt(index);
        /// <summary>
        /// Sorts the backing list in place (stable).
        /// </summary>
        public void Sort(IComparer<T> comparer)
        {
            // OrderBy is a stable sort, so items the comparer calls equal keep their relative
            // order. The sorted copy is written back one index at a time, which also works on
            // arrays and other fixed-size lists that cannot be cleared.
            var sorted = list.Cast<T>().OrderBy(o => o, comparer).ToList();
            for (int i = 0; i < sorted.Count; i++)
                list[i] = sorted[i];
        }

        public IEnumerator<T> GetEnumerator() => list.Cast<T>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
