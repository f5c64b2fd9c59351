/*
 * Payload of shadow alignment events, carrying the affected shadow alignment.
 */
using torneTec.AutosarCompare.Components.Comparator;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Alignment;

public interface IShadowAlignmentEventArgs
{
    IShadowAlignment ShadowAlignment { get; }
}
