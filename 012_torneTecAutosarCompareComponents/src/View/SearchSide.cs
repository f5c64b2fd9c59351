/*
 * Which side a search covers: both, left only or right only.
 */
namespace torneTec.AutosarCompare.Components.ComparisonViewer.View
{
    public enum SearchSide
    {
        Both,
        Left,
        Right
    }
}
