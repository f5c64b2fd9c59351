/*
 * Payload of alignment builder events: the messageable source plus the left and right comparisons,
 * either of which may be null.
 */
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Alignment;

public interface IAlignmentEventArgs
{
    IMessageable Source { get; }
    IComparison? ComparisonLeft { get; }
    IComparison? ComparisonRight { get; }
}
