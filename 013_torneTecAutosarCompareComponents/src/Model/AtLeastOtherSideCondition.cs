/*
 * Side condition whose side string lives in the base class, with visitors routed to the overload
 * for this type.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Side;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model;

public class AtLeastOtherSideCondition : GenericSideCondition, IAtLeastOtherSideCondition
{
    public AtLeastOtherSideCondition(string sideValue) : base(sideValue)
    {
    }

    public override void Accept(IConditionVisitor visitor)
    {
        // The static type of this decides which Visit overload runs, so it is resolved at compile
        // time.
        visitor.Visit(this);
    }
}
