/*
 * Reads objects, names, properties, values, references and root comments from a comparison for the
 * current side, so that condition checks run unchanged for left or right.
 */
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.ConditionMatcher;

public interface ISideAbstraction
{
    Side CurrentSide { get; set; }
    /// <summary>
    /// Nullable, unlike CurrentSide, so a selected side may be left unset.
    /// </summary>
    Side? SelectedSide { get; set; }

    IAutosarObject GetCurrentAutosarObject(IComparison comparison);
    string? GetCurrentProperty(IComparison comparison);
    string? GetCurrentName(IComparison comparison);
    String? GetCurrentValueString(IComparison comparison);

    IAutosarObjectRef? GetCurrentAutosarObjectRef(IComparison comparison);

    IEnumerable<string>? GetRootComments(IComparison comparison);
}
