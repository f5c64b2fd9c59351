using System.Collections.Generic;
using torneTec.InstallationTools.NetAccessCollector.Data;

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessReader.Interfaces;

/// <summary>
/// Provides methods to read file content.
/// </summary>
public interface IFileReader
{
    /// <summary>
    /// Reads the enai file from the given path.
    /// </summary>
    /// <param name="enaiPath">The path to the enai file.</param>
    ExecutableNetworkAccessEntry GetEnaiEntry(string enaiPath);

    /// <summary>
    /// Reads the nai file from the given path, with the help of the enaiEntry.
    /// </summary>
    /// <param name="naiPath">The path to the nai file.</param>
    IList<NetworkAccessEntry>? GetNaiEntries(string naiPath, string exePath);
}
