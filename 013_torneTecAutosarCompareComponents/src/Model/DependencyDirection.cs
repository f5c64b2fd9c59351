/*
 * Which way a dependency points, between source and destination.
 */
namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model;

public enum DependencyDirection
{
    SourceToDestination,
    DestinationToSource
}
