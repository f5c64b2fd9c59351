/*
 * Side condition that keeps its side string in the base class and routes visitors to this type's
 * overload.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Side;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model;

public class AtLeastRightSideCondition : GenericSideCondition, IAtLeastRightSideCondition
{
    public AtLeastRightSideCondition(string sideValue) : base(sideValue)
    {
    }

    public override void Accept(IConditionVisitor visitor)
    {
        // Overload resolution on the concrete type of this selects the visitor method at compile
        // time.
        visitor.Visit(this);
    }
}
