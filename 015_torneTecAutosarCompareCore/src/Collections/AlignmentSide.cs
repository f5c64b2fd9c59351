namespace torneTec.AutosarCompare.Core.Collections
{
    /// <summary>
    /// Enumeration of possible sides for alignments.
    /// </summary>
    public enum AlignmentSide
    {
        /// <summary>
        /// The left side.
        /// </summary>
        Left,

        /// <summary>
        /// The right side.
        /// </summary>
        Right,
    }
}
