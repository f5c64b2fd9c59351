/*
 * Tests whether one reference, or a set of references, satisfies a possible-values specification
 * such as a value list or regular expression.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.ConditionMatcher;

public interface IPossibleValueChecker
{
    bool CheckPossibleValue(string reference, IPossibleValues possibleValues);
    bool CheckPossibleValues(IEnumerable<string> references, IPossibleValues possibleValues);
}
