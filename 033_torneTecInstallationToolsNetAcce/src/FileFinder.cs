/*
 * Finds `*.enai` files under a product folder and builds one `ExecutableNetworkAccessEntry` from
 * each through `IReaderService`. The entry's executable is the same-named `.exe` beside the enai
 * file. The entry then gathers the entries of every nai file it lists, resolved against that
 * folder. The result is the collected entries plus a flag telling whether any enai file could not
 * be used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using torneTec.InstallationTools.NetAccessCollector.Data;
using torneTec.InstallationTools.NetAccessCollector.NetAccessLogger.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.NetAccessReader.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.NetAccessReader.Properties;

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessReader
{
  public class FileFinder : INetworkAccessReader
  {
    #region Fields

    private readonly IReaderService _readerService;
    private readonly IMessageLogger _logger;

    #endregion

    #region Private consts

    private const string EnaiFileExtension = "*.enai";
    #endregion

    #region Constructor  

    public FileFinder(IReaderService readerService, IMessageLogger logger)
    {
      _readerService = readerService;
      _logger = logger;
    }
    #endregion

    #region Private methods

    private string[] GetFiles(string productRootFolder, bool isRecursive)
    {
      if (!Directory.Exists(productRootFolder))
      {
        // A missing folder gives an empty array rather than an exception from
        // `Directory.GetFiles`.
        return Array.Empty<string>();
      }

      var searchOption = isRecursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
      return Directory.GetFiles(productRootFolder, EnaiFileExtension, searchOption);
    }

    #endregion

    #region Public methods

    public void CollectNaiEntries(ExecutableNetworkAccessEntry enaiEntry, string enaiFolder)
    {
      foreach (var naiFile in enaiEntry.PathToNai)
      {
        // Relative nai names are resolved against the enai folder, e.g. `C:\app` plus `net.nai`
        // gives `C:\app\net.nai`. A null or empty folder leaves the name as given.
        string fullNaiFilePath = !string.IsNullOrEmpty(enaiFolder)
          ? Path.Combine(enaiFolder, naiFile) : naiFile;

        _logger.LogInfo(string.Format(Resources.ReadingNai, fullNaiFilePath));

        var naiEntries =
          _readerService.ReadNai(fullNaiFilePath,
            enaiEntry.Executable);

        // A null result is skipped and does not set the failure flag; only enai problems are
        // reported to the caller.
        if (naiEntries != null)
        {
          enaiEntry.NetworkAccessEntries.AddRange(naiEntries);
        }
      }
    }

    public (bool EnaiReadingFailed, ICollection<ExecutableNetworkAccessEntry>) CollectEnaiEntries(
      string productRootFolder, bool isRecursive)
    {
      bool enaiReadingFailed = false;
      ICollection<ExecutableNetworkAccessEntry> enaiEntries = new List<ExecutableNetworkAccessEntry>();

      if (!Directory.Exists(productRootFolder))
      { 
        // A missing root counts as a failure even though no file was read, and the caller gets an
        // empty collection.
        return (EnaiReadingFailed : true, enaiEntries);
      }

      //Collect all enai files
      var enaiFiles = GetFiles(productRootFolder, isRecursive);
      
      foreach (var enaiFile in enaiFiles)
      {
        //read enai
        _logger.LogInfo(string.Format(Resources.ReadingEnai, enaiFile));
        var enaiEntry = _readerService.ReadEnai(enaiFile);
        if (enaiEntry == null)
        {
          // A failed enai sets the flag, but the loop continues so the remaining files are still
          // collected.
          enaiReadingFailed = true;
          continue;
        }
        //Set executable path
        var directoryName = new DirectoryInfo(enaiFile).Parent?.FullName;
        if (directoryName == null)
        {
          enaiReadingFailed = true;
          continue;
        }

        // `C:\app\tool.enai` becomes `C:\app\tool.exe`. This must be set before
        // `CollectNaiEntries`, which passes `Executable` to `ReadNai`.
        enaiEntry.Executable =
          Path.Combine(directoryName,
            Path.GetFileNameWithoutExtension(enaiFile) + ".exe");

        //collect entries from nai files
        CollectNaiEntries(enaiEntry, directoryName);

        enaiEntries.Add(enaiEntry);
      }

      return (enaiReadingFailed, enaiEntries);
    }

    #endregion
  }
}
