using System.Collections.Generic;
using torneTec.InstallationTools.NetAccessCollector.Data;

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessReader.Interfaces
{
  /// <summary>
  /// Parses descriptor and network-access list files. FileFinder treats a null from either method
  /// as nothing read, and a null descriptor as a failure.
  /// </summary>
  public interface IFileReader
  {
    /// <summary>
    /// Returns an instance of ExecutableNetworkAccessEntry
    /// </summary>
    /// <param name="enaiPath">path to a enai file</param>
    ExecutableNetworkAccessEntry GetEnaiEntry(string enaiPath);

    /// <summary>
    /// Returns a list of NetworkAccessEntries
    /// </summary>
    /// <param name="naiPath">path to a nai file</param>
    /// <param name="exePath">path to the corresponding executable</param>
    IList<NetworkAccessEntry> GetNaiEntries(string naiPath, string exePath);
  }
}
