/*
 * Collects candidate pairs and turns them into alignments. For each rule, the match rule processor
 * adds potential left/right pairs and then calls BuildAllOneToOneMatches with that rule as the
 * source.
 */
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Alignment;

public interface IAlignmentBuilder
{
    void AddPotentialMatch(IComparison left, IComparison right);
    void BuildAllOneToOneMatches(IMessageable source);

    void CloseShadowAlignment(IShadowAlignment alignment, Side? side);

    event EventHandler<IAlignmentEventArgs> PreFoundAlignment;
    event EventHandler<IAlignmentEventArgs> PostFoundAlignment;
    event EventHandler<IShadowAlignmentEventArgs> PostFoundShadowAlignment;
    event EventHandler<IShadowAlignmentEventArgs> PostCloseShadowAlignment;
}
