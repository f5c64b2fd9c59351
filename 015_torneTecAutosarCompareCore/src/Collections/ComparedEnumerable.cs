/*
 * Walks two sequences in step and pairs their items by a comparer, like a sorted merge, yielding
 * one MatchedItems per step with each item's index. Enumerate primes both enumerators and calls
 * Advance until both are exhausted. Advance emits the smaller item alone or the equal pair, and
 * moves only the enumerators it consumed.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.AutosarCompare.Core.Collections
{
	public class ComparedEnumerable<T> : IEnumerable<MatchedItems<T>>
	{
		protected IEnumerable<T> LeftEnumerable { get; }

		protected IEnumerable<T> RightEnumerable { get; }

		protected IComparer<T> Comparer { get; }

		public ComparedEnumerable(IEnumerable<T> left, IEnumerable<T> right)
			: this(left, right, Comparer<T>.Default)
		{ }

		public ComparedEnumerable(IEnumerable<T> left, IEnumerable<T> right, IComparer<T> comparer)
			: this(comparer)
		{
			LeftEnumerable = left ?? throw new ArgumentNullException(nameof(left));
			RightEnumerable = right ?? throw new ArgumentNullException(nameof(right));
		}

		/// <summary>
		/// Sets only Comparer and leaves LeftEnumerable and RightEnumerable null.
		/// </summary>
		protected ComparedEnumerable(IComparer<T> comparer)
		{
			Comparer = comparer ?? throw new ArgumentNullException(nameof(comparer));
		}

		protected virtual IEnumerable<MatchedItems<T>> Enumerate()
		{
			using (var left = new AdvancedEnumerator<T>(LeftEnumerable))
			using (var right = new AdvancedEnumerator<T>(RightEnumerable))
			{
				// Primes each side so that HasCurrent reflects its first item.
				left.MoveNext();
				right.MoveNext();

				while (left.HasCurrent || right.HasCurrent)
				{
					yield return Advance(left, right);
				}
			}
		}

		/// <summary>
		/// Example: left [1, 3] and right [2, 3] give OnlyLeft(1), then OnlyRight(2), then Both(3,
		/// 3) over three calls.
		/// </summary>
		protected MatchedItems<T> Advance(IAdvancedEnumerator<T> left, IAdvancedEnumerator<T> right)
		{
			if (!left.HasCurrent && !right.HasCurrent)
			{
				throw new InvalidOperationException("The end of both left and right has been reached.");
			}

			MatchedItems<T> matchedItems;

			if (left.HasCurrent && right.HasCurrent)
			{
				var comparedResult = Comparer.Compare(left.Current, right.Current);

				// A negative result emits the left item first, so both inputs are expected in
				// ascending order under Comparer.
				if (comparedResult < 0)
				{
					matchedItems = MatchedItems<T>.OnlyLeft(left.Current, left.Index);
					left.MoveNext();
				}
				else if (comparedResult == 0)
				{
					matchedItems = MatchedItems<T>.Both(left.Current, left.Index, right.Current, right.Index);
					left.MoveNext();
					right.MoveNext();
				}
				else
				{
					matchedItems = MatchedItems<T>.OnlyRight(right.Current, right.Index);
					right.MoveNext();
				}
			}
			else if (left.HasCurrent)
			{
				matchedItems = MatchedItems<T>.OnlyLeft(left.Current, left.Index);
				left.MoveNext();
			}
			else
			{
				matchedItems = MatchedItems<T>.OnlyRight(right.Current, right.Index);
				right.MoveNext();
			}

			return matchedItems;
		}

		#region IEnumerable<T>

		public IEnumerator<MatchedItems<T>> GetEnumerator()
		{
			return Enumerate().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		#endregion
	}
}
