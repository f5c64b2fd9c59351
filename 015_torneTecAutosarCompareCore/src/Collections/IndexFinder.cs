/*
 * Answers IndexOf for a list, switching from linear search to a prebuilt item-to-index dictionary
 * when caching is allowed and more than 20 queries are expected.
 */
using System.Collections.Generic;

namespace torneTec.AutosarCompare.Core.Collections
{
	/// <summary>
	/// Returns the indexes of items, caching them for larger numbers of queries.
	/// </summary>
	internal class IndexFinder<T>
	{
		public IndexFinder(IList<T> list, bool mayCacheIndexes, int estimatedQueryCount)
		{
			this.list = list;

			if (mayCacheIndexes && estimatedQueryCount > CacheThreshold)
			{
				// Dictionary.Add throws on a repeated item, so a cached list must hold distinct
				// items.
				cachedIndexes = new Dictionary<T, int>(this.list.Count);
				foreach (var item in this.list.Index())
				{
					cachedIndexes.Add(item.Item, item.Index);
				}
			}
		}

		public int IndexOf(T item)
		{
			if (cachedIndexes is null)
			{
				return list.IndexOf(item);
			}
			else
			{
				if (cachedIndexes.TryGetValue(item, out int index))
				{
					return index;
				}
				else
				{
					return -1;
				}
			}
		}

		private const int CacheThreshold = 20;

		private readonly IList<T> list;
		private readonly Dictionary<T, int>? cachedIndexes;
	}
}
