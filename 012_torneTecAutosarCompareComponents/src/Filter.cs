/*
 * Filter values the comparison viewer's buttons select; None is the zero default.
 */
namespace torneTec.AutosarCompare.Components.ComparisonViewer
{
    public enum Filter
    {
        None,
        ShowSame,
        ShowDiffs,
        ShowDiffsButNoOrphans,
        ShowOrphans,
        ShowNoOrphans,
        ShowLeftOrphans,
        ShowRightOrphans
    }
}
