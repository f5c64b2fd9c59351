/*
 * Merges two sequences of comparable items into one stream, tagging each item with whether it came
 * from the left, the right or both. Both enumerators advance as in a sorted merge, so left [a, c]
 * and right [b, c] give (a, Left), then (b, Right), then (c, Both).
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.AutosarCompare.Core.Collections
{
	public class MergedEnumerable<T> : IEnumerable<(T Item, Sides Sides)>
		where T : IComparable
	{
		public MergedEnumerable(IEnumerable<T> left, IEnumerable<T> right)
		{
			// A null sequence fails here, while null elements fail only later, during enumeration.
			this.left = left ?? throw new ArgumentNullException(nameof(left));
			this.right = right ?? throw new ArgumentNullException(nameof(right));
		}

		private IEnumerable<(T Item, Sides Sides)> Enumerate()
		{
			using var leftEnumerator = left.GetEnumerator();
			using var rightEnumerator = right.GetEnumerator();

			var leftObject = default(T);
			var rightObject = default(T);
			var leftAvailable = leftEnumerator.MoveNext();
			var rightAvailable = rightEnumerator.MoveNext();

			while (leftAvailable || rightAvailable)
			{
				// Current is reread on every pass, including on the side that did not move, which
				// keeps the null check and the comparison on live items.
				if (leftAvailable)
				{
					leftObject = leftEnumerator.Current;

					if (leftObject == null)
					{
						throw new ArgumentException("Left enumerable contains null elements.", nameof(left));
					}
				}
				if (rightAvailable)
				{
					rightObject = rightEnumerator.Current;

					if (rightObject == null)
					{
						throw new ArgumentException("Right enumerable contains null elements.", nameof(right));
					}
				}

				if (leftAvailable && rightAvailable)
				{
					// A negative result emits the left item first, so this merge expects both
					// inputs sorted in ascending order.
					int comparisonResult = leftObject.CompareTo(rightObject);
					if (comparisonResult < 0)
					{
						yield return (leftObject, Sides.Left);
						leftAvailable = leftEnumerator.MoveNext();
					}
					else if (comparisonResult == 0)
					{
						// On equality only the left item is returned, tagged Both.
						yield return (leftObject, Sides.Both);
						leftAvailable = leftEnumerator.MoveNext();
						rightAvailable = rightEnumerator.MoveNext();
					}
					else
					{
						yield return (rightObject, Sides.Right);
						rightAvailable = rightEnumerator.MoveNext();
					}
				}
				else if (leftAvailable)
				{
					// Once one side is exhausted, the rest of the other side is emitted as it is.
					yield return (leftObject, Sides.Left);
					leftAvailable = leftEnumerator.MoveNext();
				}
				else
				{
					yield return (rightObject, Sides.Right);
					rightAvailable = rightEnumerator.MoveNext();
				}
			}
		}

		#region IEnumerable<(T Item, Sides Sides)>

		public IEnumerator<(T Item, Sides Sides)> GetEnumerator()
		{
			return Enumerate().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		#endregion

		private readonly IEnumerable<T> left;
		private readonly IEnumerable<T> right;
	}
}
