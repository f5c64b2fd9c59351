using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace torneTec.AutosarCompare.Core.Collections
{
	/// <summary>
	/// Stores an index path for an item in a hierarchical tree structure and allows the item to be retrieved later given the root. This is important for records but can also be used for reference types.
	/// </summary>
	public abstract class IndexBasedItem<T>
	{
		/// <summary>
		/// Returns the parent or <see langword="null"/> for the <see cref="Item"/>.
		/// </summary>
		protected abstract T? GetParent(T child);

		/// <summary>
		/// Returns the children or an empty list for the <see cref="Item"/>.
		/// </summary>
		protected abstract IList<T> GetChildren(T parent);

		public IReadOnlyList<int> Path { get; }

		public T Root { get; set; }

		/// <summary>
		/// Retrieves the item from <see cref="Root"/> based on <see cref="Path"/>.
		/// </summary>
		[MemberNotNull(nameof(Root))]
		public T Item
		{
			// Walks the path from Root on every access, so the result follows the current Root; an
			// index out of range throws.
			get
			{
				var item = Root;

				foreach (var childrenIndex in Path)
				{
					item = GetChildren(item)[childrenIndex];
				}

				return item;
			}
		}

		protected IndexBasedItem(T root, T item)
		{
			if (root is null)
			{
				throw new ArgumentNullException(nameof(root));
			}
			if (item is null)
			{
				throw new ArgumentNullException(nameof(item));
			}

			Root = root;
			Path = CreatePath(item);
		}

		protected IndexBasedItem(T root, IEnumerable<int> path)
		{
			if (root is null)
			{
				throw new ArgumentNullException(nameof(root));
			}
			if (path is null)
			{
				throw new ArgumentNullException(nameof(path));
			}

			Root = root;
			// Copies the path so later changes to the caller's sequence do not affect it.
			Path = path.ToArray();
		}

		private IReadOnlyList<int> CreatePath(T item)
		{
			var path = new List<int>();

			var child = item;
			var maybeParent = GetParent(child);

			// Climbs until there is no parent or Root is reached; an item outside Root's tree
			// yields the path from its own topmost ancestor.
			while (maybeParent is not null)
			{
				if (child.Equals(Root))
				{
					break;
				}

				var parent = maybeParent;
				int childrenIndex = GetChildren(parent).IndexOf(child);
				if (childrenIndex == -1)
				{
					throw new InvalidOperationException($"Child {child} could not be found in children of {parent}.");
				}
				// Indexes are collected from the leaf upward and reversed below, e.g. a grandchild
				// gives [childIndex, grandchildIndex] after reversal.
				path.Add(childrenIndex);

				child = parent;
				maybeParent = GetParent(child);
			}

			path.Reverse();

			return path;
		}
	}
}
