/*
 * Side condition that holds a side string and dispatches each visitor to the overload for this
 * concrete class.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Side;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model;

public class AtLeastOneSideCondition : GenericSideCondition, IAtLeastOneSideCondition
{
    public AtLeastOneSideCondition(string sideValue) : base(sideValue)
    {
    }

    public override void Accept(IConditionVisitor visitor)
    {
        // Passing this with its concrete type lets the compiler choose the visitor overload for
        // this condition.
        visitor.Visit(this);
    }
}
