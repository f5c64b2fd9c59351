/*
 * Runs each match rule of a rule set over a root comparison to align matching left and right
 * elements.
 */
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Alignment;

public interface IMatchRuleProcessor
{
    void ProcessMatchRules( IRuleSet ruleSet, IAutosarRootComparison rootComparison );
}
