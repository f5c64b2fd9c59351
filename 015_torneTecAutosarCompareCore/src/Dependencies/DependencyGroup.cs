using System.Collections.Generic;

namespace torneTec.AutosarCompare.Core.Dependencies;

/// <summary>
/// A group of dependencies on the same dependency level.
/// </summary>
/// <typeparam name="TDependency">The type that links artifacts of different origins</typeparam>
public class DependencyGroup<TDependency>
{
    /// <summary>
    /// Zero-based position in the analysis; the initial sources produce level 0.
    /// </summary>
    public uint Level { get; }

    public ICollection<TDependency> Items { get; }

    /// <summary>
    /// Items is stored as given, without a copy.
    /// </summary>
    internal DependencyGroup(uint level, ICollection<TDependency> items)
    {
        Level = level;
        Items = items;
    }
}
