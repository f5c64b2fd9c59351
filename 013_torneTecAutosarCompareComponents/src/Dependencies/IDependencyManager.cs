/*
 * Stores dependency records for lookup by target or by source comparison. It also exposes events
 * for an added dependency and for the moment before a dependency copy action.
 */
using System;
using System.Collections.Generic;
using torneTec.AutosarCompare.Components.Comparator;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Dependencies;

public interface IDependencyManager
{
    IEnumerable<IDependencyData> GetDependenciesForTarget(IComparison target);
    IEnumerable<IDependencyData> GetDependenciesForSource(IComparison source);
    void AddDependency(IDependencyData dependency);

    event EventHandler<IDependencyData>? DependencyAdded;

    event EventHandler<IPreDependencyCopyActionEventArgs>? PreDependencyCopyAction;
}
