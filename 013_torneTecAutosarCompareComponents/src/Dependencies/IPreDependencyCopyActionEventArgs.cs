/*
 * Payload raised before a dependency copy: the dependency and the side copied from.
 */
using torneTec.AutosarCompare.Components.Comparator;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Dependencies;

public interface IPreDependencyCopyActionEventArgs
{
    IDependencyData Data { get; }
    Side SourceSide { get; }
}
