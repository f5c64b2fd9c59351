/*
 * Condition wrapping a single child condition, whose result the visitor handles in
 * Visit(INotCondition).
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Metadata;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;

[DoorsLink("R.FRS.P_FRS_AutosarCompare.179")]
public interface INotCondition : ICondition, IMessageable
{
    ICondition Item { get; }
}
