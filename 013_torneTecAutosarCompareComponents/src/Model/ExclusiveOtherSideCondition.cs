/*
 * Side condition whose side string is kept by the base class and whose visitors reach this type's
 * overload.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Side;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model;

public class ExclusiveOtherSideCondition : GenericSideCondition, IExclusiveOtherSideCondition
{
    public ExclusiveOtherSideCondition(string sideValue) : base(sideValue)
    {
    }

    public override void Accept(IConditionVisitor visitor)
    {
        // The static type of this fixes, at compile time, which visitor overload is called.
        visitor.Visit(this);
    }
}
