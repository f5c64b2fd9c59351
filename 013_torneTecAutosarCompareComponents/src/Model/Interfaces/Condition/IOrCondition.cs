/*
 * Composite condition over a sequence of child conditions, the counterpart of IAndCondition. The
 * visitor's Visit(IOrCondition) decides how the items combine.
 */
using System.Collections.Generic;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Metadata;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;

[DoorsLink("R.FRS.P_FRS_AutosarCompare.181")]
public interface IOrCondition : ICondition, IMessageable
{
    IEnumerable<ICondition> Items { get; }
}
