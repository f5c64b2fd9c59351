using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Alignment;

/// <summary>
/// Builds the matching key for an object from its identifying properties.
/// </summary>
public interface IKeyProvider
{
    // Returns true if a valid key could be created, false otherwise.
    bool CreateDirectKey(IAutosarObject obj, IEnumerable<String> values, out String key);
}
