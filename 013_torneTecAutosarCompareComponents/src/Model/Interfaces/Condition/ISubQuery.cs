/*
 * Named, message-capable wrapper for the condition a global-query condition evaluates.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;

public interface ISubQuery : IMessageable
{
    ICondition SubQueryCondition { get; }
}
