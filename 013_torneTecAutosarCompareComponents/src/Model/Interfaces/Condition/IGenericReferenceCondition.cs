/*
 * Navigation condition over references, narrowed by a possible-values filter on the referencing
 * property.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;

public interface IGenericReferenceCondition : IGenericNavigationCondition, ICondition, IMessageable, ISideConstraintSupported
{
    IPossibleValues ByProperty { get; }
}
