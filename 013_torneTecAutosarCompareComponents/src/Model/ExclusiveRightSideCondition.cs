/*
 * Side condition that keeps a side string in its base and dispatches visitors to the overload for
 * this class.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Side;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model;

public class ExclusiveRightSideCondition : GenericSideCondition, IExclusiveRightSideCondition
{
    public ExclusiveRightSideCondition(string sideValue) : base(sideValue)
    {
    }

    public override void Accept(IConditionVisitor visitor)
    {
        // Passing this with its concrete type lets overload resolution choose the matching Visit
        // method.
        visitor.Visit(this);
    }
}
