/*
 * Side condition that stores a side string through its base and routes visitors to the overload
 * matching this concrete class.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Side;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model;

public class AtLeastSelectedSideCondition : GenericSideCondition, IAtLeastSelectedSideCondition
{
    public AtLeastSelectedSideCondition(string sideValue) : base(sideValue)
    {
    }

    public override void Accept(IConditionVisitor visitor)
    {
        // The concrete static type of this determines which Visit overload runs, and the choice is
        // fixed at compile time.
        visitor.Visit(this);
    }
}
