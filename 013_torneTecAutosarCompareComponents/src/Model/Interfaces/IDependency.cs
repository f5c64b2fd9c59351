/*
 * A dependency rule: a query plus the direction it points.
 */
namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;

public interface IDependency : IObjectWithQuery
{
    DependencyDirection Direction { get; }
}
