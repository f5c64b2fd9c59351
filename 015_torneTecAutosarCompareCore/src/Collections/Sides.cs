namespace torneTec.AutosarCompare.Core.Collections
{
    /// <summary>
    /// Enumeration of possible (comparison) sides.
    /// </summary>
    public enum Sides
    {
        /// <summary>
        /// The left side.
        /// </summary>
        Left,

        /// <summary>
        /// The right side.
        /// </summary>
        Right,

        /// <summary>
        /// Both sides.
        /// </summary>
        Both
    }
}
