/*
 * Rule set contents grouped by kind. MatchRules is loosely typed, and the match rule processor
 * throws for entries that are neither direct nor indirect rules.
 */
using System.Collections.Generic;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;

public interface IRuleSet
{
    IEnumerable<IWorkItem> WorkItems { get; }
    IEnumerable<IObjectWithQuery> GlobalQueries { get; }
    IEnumerable<IDependency> Dependencies { get; }
    IEnumerable<IIdentifiableObject> MatchRules { get; }
    IEnumerable<IObjectWithQuery> AllObjectsWithQuery { get; }
}
