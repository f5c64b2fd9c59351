/*
 * Wraps a sub-condition and names the side it applies to as an enum value in string form.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;

public interface IGenericSideCondition : ICondition, IMessageable
{
    ICondition SubCondition { get; }
    string SideEnumAsString { get; }
}
