using System.Collections;
using System.Collections.Generic;

namespace torneTec.AutosarCompare.Core.Collections
{
	public static class EnumerableExtensions
	{
		/// <summary>
		/// Stops at the first element, so a lazy or long sequence is never fully enumerated.
		/// </summary>
		public static bool Any(this IEnumerable source)
		{
			foreach (object item in source)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Provides the index of the item on a per-item basis. For types that define their own Item indexer, consider using an Enumerator instead and calling <see cref="IEnumerator{T}.MoveNext()"/> followed by accesses to <see cref="IEnumerator{T}.Current"/> for efficiency.
		/// </summary>
		public static IEnumerable<(int Index, T Item)> Index<T>(this IEnumerable<T> source)
		{
			// Indexes count from zero in enumeration order, so they match list positions only for
			// ordered sources.
			int index = 0;
			foreach (var item in source)
			{
				yield return (index, item);
				index++;
			}
		}
	}
}
