using System.Collections.Generic;
using System.Linq;

namespace torneTec.AutosarCompare.Core.Dependencies;

/// <summary>
/// Walks dependencies breadth first. Each level's dependencies supply the sources for the next
/// level until no new valid dependencies remain.
/// </summary>
public abstract class MultiLevelDependencyAnalyzer<TSource, TDependency>
{
    /// <summary>
    /// Finds dependencies for the given source. If a source yields no dependencies,
    /// it is neither analysed further nor returned in the results.
    /// </summary>
    /// <param name="source">Something that may have dependencies</param>
    /// <returns>Dependencies for the given source</returns>
    protected abstract IEnumerable<TDependency> FindDependencies(TSource source);

    /// <summary>
    /// Checks if the given dependency is valid. If a dependency is not valid,
    /// it is not returned in the results.
    /// </summary>
    /// <param name="dependency">The dependency to validate</param>
    /// <param name="allDependencies">All found dependencies</param>
    /// <returns>True if the dependency is valid</returns>
    protected abstract bool IsDependencyValid(TDependency dependency, IReadOnlyCollection<TDependency> allDependencies);

    /// <summary>
    /// Determines the sources of the next level. For a dependency with a single source this could be
    /// something like <c>yield return dependency.SourceElement</c> while for a multi-source dependency
    /// this is more something like <c>yield return dependency.Items</c>.
    /// </summary>
    /// <param name="previousDependencies">The dependencies found in the previous round</param>
    /// <returns>The sources for the next level</returns>
    protected abstract IEnumerable<TSource> GetNextLevelSources(IEnumerable<TDependency> previousDependencies);

    /// <summary>
    /// Runs lazily through yield, so no work happens until the results are enumerated. A dependency
    /// is reported at most once, at the first level where it is found.
    /// </summary>
    public IEnumerable<DependencyGroup<TDependency>> GetResults(IEnumerable<TSource> initialSources)
    {
        uint currentLevel = 0;
        // Holds only the dependencies first seen at this level; it is cleared after each level is
        // yielded.
        HashSet<TDependency> currentLevelDependencies = new HashSet<TDependency>();
        // Every dependency seen so far, at any level. It stops cycles from looping forever, and
        // valid entries stay in it.
        HashSet<TDependency> allLevelDependencies = new HashSet<TDependency>();

        // we start at the initial sources
        var sourcesAtCurrentLevel = initialSources;

        while (true)
        {
            // iterate over the current sources, find their dependencies
            // and store them in the sets.
            foreach (TSource source in sourcesAtCurrentLevel.Distinct())
            {
                var dependencies = FindDependencies(source);
                // store the result
                foreach (var dependency in dependencies)
                {
                    // A dependency already found at an earlier level is skipped. This is what
                    // guarantees termination on cyclic graphs.
                    if (allLevelDependencies.Add(dependency))
                    {
                        currentLevelDependencies.Add(dependency);
                    }
                }
            }

            // Unless we already reached the end, we check for validity
            if (currentLevelDependencies.Count == 0) break;

            var filteredCurrentLevelDependencies = new List<TDependency>();
            foreach (var dependency in currentLevelDependencies)
            {
                // The validator sees every dependency gathered so far, including ones from this
                // level it has not yet judged.
                if (IsDependencyValid(dependency, allLevelDependencies))
                {
                    filteredCurrentLevelDependencies.Add(dependency);
                }
                else
                {
                    // Removing an invalid dependency lets it be found again at a later level,
                    // where it is validated once more.
                    allLevelDependencies.Remove(dependency);
                }
            }

            // If all dependencies at this level were invalidated,
            // there is no need to continue with them
            if (filteredCurrentLevelDependencies.Count == 0) break;

            // The list is handed over to the group, and the next-level sources are built from the
            // same list.
            yield return new DependencyGroup<TDependency>(currentLevel, filteredCurrentLevelDependencies);

            // Now determine the sources for the next round
            currentLevelDependencies.Clear();
            currentLevel++;
            // Cleared before the next round so that the next level holds only new dependencies.
            sourcesAtCurrentLevel = GetNextLevelSources(filteredCurrentLevelDependencies);
        }
    }
}
