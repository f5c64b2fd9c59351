/*
 * Match rule for one type name. Left and right candidates whose identifying properties build the
 * same key are paired, but only when exactly one left candidate holds that key.
 */
using System.Collections.Generic;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Metadata;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.MatchRules;

[DoorsLink("R.FRS.P_FRS_AutosarCompare.265")]
public interface IDirectMatchRule : IIdentifiableObject, IMessageable
{
    string TypeName { get; }
    IEnumerable<string> IdentifyingProperties { get; }
}
