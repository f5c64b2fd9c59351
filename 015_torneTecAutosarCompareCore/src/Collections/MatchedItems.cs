/*
 * Describes one step of a two-sided comparison: the item and index on each side, which sides are
 * present, and, when the match came from an alignment, which side it was aligned from.
 */
namespace torneTec.AutosarCompare.Core.Collections
{
	public struct MatchedItems<T>
	{
		public T? Left { get; }

		public int LeftIndex { get; }

		public T? Right { get; }

		public int RightIndex { get; }

		public Sides Sides { get; }

		/// <summary>
		/// This is null for the plain factories; only the Aligned factories set it.
		/// </summary>
		public AlignmentSide? AlignedFrom { get; }

		private MatchedItems(T? left, int leftIndex, T? right, int rightIndex, Sides sides, AlignmentSide? alignedFrom)
		{
			Left = left;
			LeftIndex = leftIndex;
			Right = right;
			RightIndex = rightIndex;
			Sides = sides;
			AlignedFrom = alignedFrom;
		}

		public override string ToString() => $"({Left}, {LeftIndex}, {Right}, {RightIndex}, {Sides}, {AlignedFrom})";

		/// <summary>
		/// The absent side gets the default value and index -1.
		/// </summary>
		public static MatchedItems<T> OnlyLeft(T? left, int leftIndex) => new MatchedItems<T>(left, leftIndex, default, -1, Sides.Left, null);

		public static MatchedItems<T> OnlyRight(T? right, int rightIndex) => new MatchedItems<T>(default, -1, right, rightIndex, Sides.Right, null);

		public static MatchedItems<T> Both(T? left, int leftIndex, T? right, int rightIndex) => new MatchedItems<T>(left, leftIndex, right, rightIndex, Sides.Both, null);

		/// <summary>
		/// A one-sided aligned match records its own side as AlignedFrom.
		/// </summary>
		public static MatchedItems<T> AlignedOnlyLeft(T? left, int leftIndex) => new MatchedItems<T>(left, leftIndex, default, -1, Sides.Left, AlignmentSide.Left);

		public static MatchedItems<T> AlignedOnlyRight(T? right, int rightIndex) => new MatchedItems<T>(default, -1, right, rightIndex, Sides.Right, AlignmentSide.Right);

		public static MatchedItems<T> AlignedBoth(T? left, int leftIndex, T? right, int rightIndex, AlignmentSide alignedFrom) => new MatchedItems<T>(left, leftIndex, right, rightIndex, Sides.Both, alignedFrom);
	}
}
