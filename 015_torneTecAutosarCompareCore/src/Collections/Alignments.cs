/*
 * Keeps a set of alignments indexed both by left item and by right item, so either side can be
 * looked up directly. Every insert first removes any alignment touching the new left or right
 * item, so each item belongs to at most one alignment. Swap exchanges the two indexes and flips
 * each alignment so the keys keep matching their sides.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.AutosarCompare.Core.Collections
{
	public class Alignments<T> : IEnumerable<Alignment<T>>
	{
		public void Add(T source, T target, AlignmentSide sourceSide)
		{
			if (source == null)
			{
				throw new ArgumentNullException(nameof(source));
			}

			// With sourceSide Left, source becomes Left and target becomes Right; otherwise the
			// roles are reversed.
			var left = sourceSide == AlignmentSide.Left ? source : target;
			var right = sourceSide == AlignmentSide.Left ? target : source;
			var alignment = new Alignment<T>(left, right, sourceSide);
			Add(alignment);
		}
		#region Add

		public void Add(Alignment<T> alignment)
		{
			// This must run before the dictionary inserts, since Dictionary.Add throws on an
			// existing key.
			RemoveConflictingAlignments(alignment);

			// A null side is not indexed, so a one-sided alignment can only be found through the
			// other dictionary.
			if (alignment.Left != null)
			{
				leftToRight.Add(alignment.Left, alignment);
			}
			if (alignment.Right != null)
			{
				rightToLeft.Add(alignment.Right, alignment);
			}
		}

		protected virtual void RemoveConflictingAlignments(Alignment<T> newAlignment)
		{
			Remove(newAlignment.Left, newAlignment.Right);
		}
		#endregion
		#region Remove

		public void Remove(T left, T right)
		{
			if (left == null && right == null)
			{
				throw new ArgumentNullException(nameof(right));
			}

			// Each alignment found is removed from both dictionaries; for example, after Add(a,
			// b), Remove(a, c) drops the entries for a and b, and also the alignment of c if one
			// exists.
			if (left != null && TryGetAlignmentForLeft(left, out var leftAlignment))
			{
				leftToRight.Remove(left);

				if (leftAlignment.Right != null)
				{
					rightToLeft.Remove(leftAlignment.Right);
				}
			}
			if (right != null && TryGetAlignmentForRight(right, out var rightAlignment))
			{
				rightToLeft.Remove(right);

				if (rightAlignment.Left != null)
				{
					leftToRight.Remove(rightAlignment.Left);
				}
			}
		}
		#endregion
		#region Get

		public bool TryGetAlignmentForLeft(T left, out Alignment<T> alignment)
		{
			if (left == null)
			{
				throw new ArgumentNullException(nameof(left));
			}

			return leftToRight.TryGetValue(left, out alignment);
		}

		public bool TryGetAlignmentForRight(T right, out Alignment<T> alignment)
		{
			if (right == null)
			{
				throw new ArgumentNullException(nameof(right));
			}

			return rightToLeft.TryGetValue(right, out alignment);
		}

		public IEnumerable<Alignment<T>> GetAll()
		{
			// A two-sided alignment is stored in both dictionaries, and Distinct drops the second
			// copy.
			return leftToRight.Values.Concat(rightToLeft.Values).Distinct();
		}
		#endregion
		#region Utilities

		public bool Any()
		{
			return leftToRight.Count > 0 || rightToLeft.Count > 0;
		}

		/// <summary>
		/// This can undercount: one left-only and one right-only alignment give counts of 1 and 1,
		/// so the result is 1 instead of 2.
		/// </summary>
		public int EstimatedCount => Math.Max(leftToRight.Count, rightToLeft.Count);

		public void Swap()
		{
			var swapLeftToRight = leftToRight;
			leftToRight = rightToLeft;
			rightToLeft = swapLeftToRight;

			// This runs after the exchange so that each alignment's Left and Right again match the
			// dictionary keyed on them.
			foreach (var alignment in GetAll())
			{
				alignment.Swap();
			}
		}

		public void Clear()
		{
			leftToRight.Clear();
			rightToLeft.Clear();
		}

		public Alignments<TOther> Convert<TOther>(Func<T, TOther> convertLeft, Func<T, TOther> convertRight)
		{
			Alignments<TOther> alignments = new Alignments<TOther>();

			foreach (Alignment<T> alignment in this)
			{
				// The new alignments go through Add, so converted values that collide replace
				// earlier alignments.
				alignments.Add(new Alignment<TOther>(convertLeft(alignment.Left), convertRight(alignment.Right), alignment.SourceSide));
			}

			return alignments;
		}

		public override string ToString()
		{
			return string.Join(", ", GetAll());
		}
		#endregion
		#region IEnumerable

		public IEnumerator<Alignment<T>> GetEnumerator()
		{
			return GetAll().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		#endregion

		private Dictionary<T, Alignment<T>> leftToRight = new Dictionary<T, Alignment<T>>();
		private Dictionary<T, Alignment<T>> rightToLeft = new Dictionary<T, Alignment<T>>();
	}
}
