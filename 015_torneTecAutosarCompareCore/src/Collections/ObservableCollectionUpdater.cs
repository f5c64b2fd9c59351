using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace torneTec.AutosarCompare.Core.Collections
{
	public class ObservableCollectionUpdater<TCollectionItem, TUpdateItem>
	{
		public ObservableCollectionUpdater(IsMatchDelegate isMatch, CreateCollectionItemDelegate createCollectionItem, UpdateCollectionItemDelegate updateCollectionItem)
		{
			this.IsMatch = isMatch;
			this.CreateCollectionItem = createCollectionItem;
			this.UpdateCollectionItem = updateCollectionItem;
		}

		/// <summary>
		/// Updates <paramref name="collection"/> to include the items returned by <paramref name="updateSource"/> without replacing any items (which would mean that traits like expanded state or selected state would be lost).
		/// </summary>
		public void Update(ObservableCollection<TCollectionItem> collection, IEnumerable<TUpdateItem> updateSource)
		{
			// An empty collection simply gets every item appended, with no matching needed.
			if (collection.Count == 0)
			{
				// This relies on us being able to skip over still-unevaluated enumerables until this particular node gets expanded.
				foreach (var updateItem in updateSource)
				{
					collection.Add(CreateCollectionItem.Invoke(updateItem));
				}
			}
			else
			{
				// Old items not yet matched, in their original order; only the first two are ever
				// checked against each update item.
				var unusedCollectionItems = new LinkedList<TCollectionItem>(collection);
				var difference = new List<(int UpdateIndex, TUpdateItem UpdateItem)>();
				var freeCollectionItems = new List<TCollectionItem>();

				// Iterate all update items with index and item, unpacking the tuple.
				foreach (var (updateIndex, updateItem) in updateSource.Index())
				{
					var firstUnusedItem = unusedCollectionItems.First;
					if (firstUnusedItem == null)
					{
						// All old items have been used. Only new items are left.
						difference.Add((updateIndex, updateItem));
						continue;
					}

					if (IsMatch(firstUnusedItem.Value, updateItem))
					{
						UpdateCollectionItem(firstUnusedItem.Value, updateItem);

						unusedCollectionItems.RemoveFirst();
					}
					else
					{
						// A single adjacent swap is handled in place; the skipped first item
						// becomes free for matching later.
						var secondUnusedNode = firstUnusedItem.Next;
						if (secondUnusedNode != null && IsMatch(secondUnusedNode.Value, updateItem))
						{
							// Order of the items was swapped.

							freeCollectionItems.Add(firstUnusedItem.Value);
							unusedCollectionItems.Remove(firstUnusedItem);

							UpdateCollectionItem(secondUnusedNode.Value, updateItem);

							unusedCollectionItems.Remove(secondUnusedNode);
						}
						else
						{
							// Differences hold their target index, so they are applied in
							// ascending order and each insert or move lands at its final position.
							difference.Add((updateIndex, updateItem));
						}
					}
				}

				// Anything still unmatched may be reused by a later difference or deleted.
				freeCollectionItems.AddRange(unusedCollectionItems);

				if (difference.Count > 0)
				{
					// Move each free item after the other to the end of the collection.
					foreach (var freeCollectionItem in freeCollectionItems)
					{
						// Free items are moved to the end so they do not shift the indexes of
						// matched items when differences are applied.
						collection.Move(collection.IndexOf(freeCollectionItem), collection.Count - 1);
					}

					foreach (var differenceItem in difference)
					{
						var (updateIndex, updateItem) = differenceItem;

						// Reuses a free item rather than creating a new one, so its UI state such
						// as expanded or selected is kept.
						var freeItem = freeCollectionItems.FirstOrDefault(collectionItem =>
						{
							return IsMatch(collectionItem, updateItem);
						});

						if (freeItem != null)
						{
							// Move the matching item
							collection.Move(collection.IndexOf(freeItem), updateIndex);
							UpdateCollectionItem(freeItem, updateItem);

							// A reused item must leave the free list so the final loop does not
							// delete it.
							freeCollectionItems.Remove(freeItem);
						}
						else
						{
							// Create a new item and insert it
							var item = CreateCollectionItem(updateItem);
							collection.Insert(updateIndex, item);
						}
					}
				}

				// Delete any items that are still unused by this point.
				foreach (var item in freeCollectionItems)
				{
					collection.Remove(item);
				}
			}
		}

		public delegate TCollectionItem CreateCollectionItemDelegate(TUpdateItem updateItem);
		public delegate bool IsMatchDelegate(TCollectionItem collectionItem, TUpdateItem updateItem);
		public delegate void UpdateCollectionItemDelegate(TCollectionItem collectionItem, TUpdateItem updateItem);
		private IsMatchDelegate IsMatch { get; }
		private CreateCollectionItemDelegate CreateCollectionItem { get; }
		private UpdateCollectionItemDelegate UpdateCollectionItem { get; }
	}
}
