/*
 * Base for navigation conditions, pairing a Depth setting with a nested Where condition and a side
 * constraint. Reference and dependency conditions extend it.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Metadata;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;

[DoorsLink("R.FRS.P_FRS_AutosarCompare.174")]
public interface IGenericNavigationCondition : ICondition, IMessageable, ISideConstraintSupported
{
    int Depth { get; }
    ICondition Where { get; }
}
