using System.Collections.Generic;
using torneTec.InstallationTools.NetAccessCollector.Data;

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessReader.Interfaces
{
  /// <summary>
  /// Read entry point used by FileFinder; null from ReadEnai marks that descriptor as failed, null
  /// from ReadNai is skipped.
  /// </summary>
  public interface IReaderService
  {
    /// <summary>
    /// Returns a list of NetworkAccessEntries
    /// </summary>
    /// <param name="naiFile">path to a nai file</param>
    /// <param name="exePath">path to the corresponding executable</param>
    IList<NetworkAccessEntry>ReadNai(string naiFile, string exePath);

    /// <summary>
    /// Returns an instance of ExecutableNetworkAccessEntry
    /// </summary>
    /// <param name="enaiFile">path to a enai file</param>
    ExecutableNetworkAccessEntry ReadEnai(string enaiFile);
  }
}
