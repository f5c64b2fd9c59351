/*
 * Base of all conditions: double dispatch through Accept to an IConditionVisitor, plus a settable
 * Hits counter.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;

public interface ICondition : IMessageable
{
    void Accept(IConditionVisitor visitor);
    int Hits { get; set; }
}
