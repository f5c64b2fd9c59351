/*
 * Side condition that stores a side string through its base and sends visitors to the overload
 * matching this concrete class.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Side;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model;

public class ExclusiveSelectedSideCondition : GenericSideCondition, IExclusiveSelectedSideCondition
{
    public ExclusiveSelectedSideCondition(string sideValue) : base(sideValue)
    {
    }

    public override void Accept(IConditionVisitor visitor)
    {
        // The concrete static type of this decides which Visit overload runs, and that choice is
        // made at compile time.
        visitor.Visit(this);
    }
}
