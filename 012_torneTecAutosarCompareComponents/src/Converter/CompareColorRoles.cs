namespace torneTec.AutosarCompare.Components.ComparisonViewer.Converter
{
    /// <summary>
    /// enum to use in the <see cref="IconToDXImageConverter"/>
    /// to get different colors for the different icons.
    /// </summary>
    public enum CompareColorRoles
    {
        /// <summary>
        /// Each role picks a different color for the same icon.
        /// </summary>
        Original,
        Annotation,
        Background
    }
}
