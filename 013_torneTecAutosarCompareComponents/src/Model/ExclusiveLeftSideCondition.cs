/*
 * Side condition that carries a side string and sends visitors to the overload for this exact
 * class.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Side;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model;

public class ExclusiveLeftSideCondition : GenericSideCondition, IExclusiveLeftSideCondition
{
    public ExclusiveLeftSideCondition(string sideValue) : base(sideValue)
    {
    }

    public override void Accept(IConditionVisitor visitor)
    {
        // Because this has the concrete class type, the compiler picks the Visit overload made for
        // this class.
        visitor.Visit(this);
    }
}
