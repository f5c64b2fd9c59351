/*
 * Side condition that holds a side string and sends each visitor to the overload for its own
 * class.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Side;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model;

public class ExclusiveOneSideCondition : GenericSideCondition, IExclusiveOneSideCondition
{
    public ExclusiveOneSideCondition(string sideValue) : base(sideValue)
    {
    }

    public override void Accept(IConditionVisitor visitor)
    {
        // Overload resolution on the concrete type of this selects which Visit method the visitor
        // runs.
        visitor.Visit(this);
    }
}
