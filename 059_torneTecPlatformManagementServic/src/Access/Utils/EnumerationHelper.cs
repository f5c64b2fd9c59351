/*
 * Provides generic helpers over enumerables. One gets an item by index, using the list indexer
 * when there is one and counting through the sequence otherwise. One searches depth-first through
 * a tree whose nodes enumerate their own children. An extension treats null and empty sequences
 * alike. The helpers share no state.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.PlatformManagement.Service.Access.Utils
{
    public static class EnumerationHelper
    {
        /// <summary>
        /// Returns item at certain index for any IEnumerable container. 
        /// </summary>
        public static T ItemAt<T>(IEnumerable<T> iter, int index)
        {
            int i = 0;
            // Lists answer through their own indexer, so an out-of-range index there throws
            // whatever that indexer throws; other sequences are counted, e.g. index 2 returns the
            // element reached after two increments.
            var asList = iter as IList<T>;
            if (asList != null)
            {
                return asList[index];
            }

            var iterator = iter.GetEnumerator();
            while (iterator.MoveNext())
            {
                if (i == index)
                {
                    return iterator.Current;
                }
                i++;
            }
            // Reached when the sequence has no more than index elements, or when index is
            // negative, since i starts at zero and never matches.
            throw new IndexOutOfRangeException();
        }

        /// <summary>
        /// Recursively find item matching given predicate in IEnumerable structure.
        /// </summary>
        public static bool FindRecursive<T>(T root, Predicate<T> predicate, out T found) where T : IEnumerable<T>
        {
            found = default(T);
            if (predicate(root))
            {
                found = root;
                return true;
            }
            // Each child is tested before its subtree is searched, so a child's predicate runs
            // twice, once here and once as root of the recursive call; the first match in
            // enumeration order wins.
            foreach (var item in root)
            {
                if (predicate(item))
                {
                    found = item;
                    return true;
                }
                if (FindRecursive<T>(item, predicate, out found))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Null or empty check for IEnumerable
        /// </summary>
        public static bool IsNullOrEmpty(this IEnumerable collection)
        {
            if(collection == null)
            {
                return true;
            }
            // Only one element is requested, so a lazy sequence is not enumerated in full.
            return !collection.GetEnumerator().MoveNext();
        }
    }
}
