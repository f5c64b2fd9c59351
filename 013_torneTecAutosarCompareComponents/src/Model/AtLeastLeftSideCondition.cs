/*
 * Side condition that carries a side string and sends visitors to the overload for its own type.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Side;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model;

public class AtLeastLeftSideCondition : GenericSideCondition, IAtLeastLeftSideCondition
{
    public AtLeastLeftSideCondition(string sideValue) : base(sideValue)
    {
    }

    public override void Accept(IConditionVisitor visitor)
    {
        // Because this has the concrete class type, overload resolution picks the matching Visit
        // method at compile time.
        visitor.Visit(this);
    }
}
