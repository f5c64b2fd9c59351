/*
 * Composite condition over a sequence of child conditions. The visitor's Visit(IAndCondition)
 * decides how the items combine.
 */
using System.Collections.Generic;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Metadata;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;

[DoorsLink("R.FRS.P_FRS_AutosarCompare.180")]
public interface IAndCondition : ICondition, IMessageable
{
    IEnumerable<ICondition> Items { get; }
}
