/*
 * Passes nai and enai read requests unchanged to the injected `IFileReader`, adding no checks of
 * its own.
 */
using System.Collections.Generic;
using torneTec.InstallationTools.NetAccessCollector.Data;
using torneTec.InstallationTools.NetAccessCollector.NetAccessReader.Interfaces;

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessReader
{
  public class ReaderService : IReaderService
  {
    #region Fields

    private readonly IFileReader _fileReader;

    #endregion

    #region Constructor  

    public ReaderService(IFileReader fileReader)
    {
      _fileReader = fileReader;
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Returns exactly what the file reader gives, null included; `FileFinder` skips a null list.
    /// </summary>
    public IList<NetworkAccessEntry> ReadNai(string naiFile, string exePath)
    {
      return _fileReader.GetNaiEntries(naiFile, exePath);
    }

    public ExecutableNetworkAccessEntry ReadEnai(string enaiFile)
    {
      return _fileReader.GetEnaiEntry(enaiFile);
    }

    #endregion
  }
}
