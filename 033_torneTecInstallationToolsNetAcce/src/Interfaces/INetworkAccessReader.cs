using System.Collections;
using System.Collections.Generic;
using torneTec.InstallationTools.NetAccessCollector.Data;

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessReader.Interfaces
{
  /// <summary>
  /// The returned flag is true when the root folder is missing or any descriptor could not be read
  /// or placed; the collection then holds only the successful ones.
  /// </summary>
  public interface INetworkAccessReader
  {
    /// <summary>
    /// Collect all Enai entries and it's related Nai files.
    /// </summary>
    (bool EnaiReadingFailed, ICollection<ExecutableNetworkAccessEntry>) CollectEnaiEntries(string productRootFolder,
      bool isRecursive);
  }
}
