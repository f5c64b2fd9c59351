/*
 * Pairs a left and a right item and records which side was the source; Swap exchanges the items
 * and inverts that side together.
 */
namespace torneTec.AutosarCompare.Core.Collections
{
	public class Alignment<T>
	{
		public T Left { get; private set; }

		public T Right { get; private set; }

		public AlignmentSide SourceSide { get; private set; }

		public Alignment(T left, T right, AlignmentSide sourceSide)
		{
			Left = left;
			Right = right;
			SourceSide = sourceSide;
		}

		internal void Swap()
		{
			var leftBackup = Left;
			Left = Right;
			Right = leftBackup;
			SourceSide = SourceSide.Invert();
		}

		/// <summary>
		/// The arrow points from the source side toward the other item.
		/// </summary>
		public override string ToString() => $"{Left} {(SourceSide == AlignmentSide.Left ? ">" : "<")} {Right}";
	}
}
