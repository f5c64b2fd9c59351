using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Core.Messages;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Messages.Implementation
{
    /// <summary>
    /// Message parameters that name a comparison by its path on one side.
    /// </summary>
    internal static class ComparisonSideMessageParameterExtensions
    {
        public static ComparisonMessageParameter ToMessageParameter(this IComparison comparison, Side side)
        {
            return new ComparisonMessageParameter(side == Side.Left ? comparison.LeftPath : comparison.RightPath, comparison);
        }
    }
}
