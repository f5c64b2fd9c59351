/*
 * Navigation condition that follows dependencies. It adds AccordingTo, a possible-values filter,
 * on top of the inherited depth, Where condition and side constraint.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Metadata;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;

[DoorsLink("R.FRS.P_FRS_AutosarCompare.241")]
public interface IGenericDependencyCondition : IGenericNavigationCondition, ICondition, IMessageable, ISideConstraintSupported
{
    IPossibleValues AccordingTo { get; }
}
