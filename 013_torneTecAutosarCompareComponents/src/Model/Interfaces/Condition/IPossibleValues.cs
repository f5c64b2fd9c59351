/*
 * Describes the values a condition accepts: a list of strings, a list kind, and flags for case
 * sensitivity and for reading the strings as regular expressions. IPossibleValueChecker tests
 * references against it.
 */
using System.Collections.Generic;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Metadata;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;

[DoorsLink("P_FRS_AutosarCompare.243")]
public interface IPossibleValues : IMessageable
{
    [DoorsLink("R.FRS.P_FRS_AutosarCompare.162")]
    IEnumerable<string> Values { get; }

    [DoorsLink("R.FRS.P_FRS_AutosarCompare.163")]
    ValueListKindEnum Kind { get; }

    [DoorsLink("R.FRS.P_FRS_AutosarCompare.264")]
    bool IsCaseSensitive { get; }

    [DoorsLink("R.FRS.P_FRS_AutosarCompare.164")]
    bool IsRegEx { get; }
}
