using System.Collections.Generic;
using torneTec.InstallationTools.NetAccessCollector.Data;

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessReader.Interfaces;

/// <summary>
/// Provides methods to collect file entires.
/// </summary>
public interface INetworkAccessReader
{
    /// <summary>
    /// Collects all enai entries from the given path.
    /// </summary>
    /// <param name="productRootFolder">The product root folder.</param>
    (bool hasErrors, ICollection<ExecutableNetworkAccessEntry> enaiEnries) CollectEnaiEntries(string productRootFolder,
        bool isRecursive);
}
