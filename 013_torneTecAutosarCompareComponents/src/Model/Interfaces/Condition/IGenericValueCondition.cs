/*
 * Base for conditions that compare a value of a comparison against a possible-values
 * specification, limited by the side constraint it supports.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Metadata;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;

[DoorsLink("R.FRS.P_FRS_AutosarCompare.166")]
public interface IGenericValueCondition : ICondition, IMessageable, ISideConstraintSupported
{
    IPossibleValues PossibleValues { get; }
}
