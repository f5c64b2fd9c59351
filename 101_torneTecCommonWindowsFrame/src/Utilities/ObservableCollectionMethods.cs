using System;
using System.Collections.ObjectModel;

namespace torneTec.Common.Windows.Frame.Utilities
{
	/// <summary>
	/// Provides methods for the <c>ObservableCollection</c> class.
	/// </summary>
    internal static class ObservableCollectionMethods
	{
		/// <summary>
		/// Removes all elements that match the conditions of the specified predicate.
		/// </summary>
		/// <param name="collection">The collection.</param>
		/// <param name="predicate">The predicate.</param>
        internal static void RemoveAll<T>(this ObservableCollection<T> collection, Func<T, bool> predicate) where T : class
		{
			Guard.NotNull(collection, nameof(collection));
			Guard.NotNull(predicate, nameof(predicate));

			// Walks backwards so that RemoveAt does not shift elements not yet tested. Each
			// removal raises its own CollectionChanged event.
			for (int i = collection.Count - 1; i >= 0; i--)
			{
				if (predicate.Invoke(collection[i]))
				{
					collection.RemoveAt(i);
				}
			}
		}

		/// <summary>
		/// Searches for an element that matches the conditions of the specified predicate, and returns the zero-based index of the first occurrence of that element.
		/// </summary>
		/// <param name="collection">The collection.</param>
		/// <param name="predicate">The predicate.</param>
		/// <returns>The zero-based index of the first occurrence of an element that matches the conditions of the specified predicate; -1 if not found.</returns>
        internal static int FindIndex<T>(this ObservableCollection<T> collection, Func<T, bool> predicate)
		{
			Guard.NotNull(collection, nameof(collection));
			Guard.NotNull(predicate, nameof(predicate));

			// Stops at the first match, so the predicate is not called on later elements.
			for (int i = 0; i < collection.Count; i++)
			{
				if (predicate.Invoke(collection[i]))
				{
					return i;
				}
			}

			return -1;
		}
	}
}
