/*
 * Collects executable network access entries by finding *.enai files under a root folder,
 * optionally in all subfolders, and reading each through the reader service. Each entry's
 * Executable is set to the same-named .exe beside its file, and the nai paths it lists are then
 * read relative to that folder and their entries appended. Read failures come back as null from
 * the reader service and are folded into the returned hasErrors flag instead of being thrown. An
 * unreadable enai file is skipped, but an entry whose nai reading fails is still added.
 */
using System.Collections.Generic;
using System.IO;
using torneTec.InstallationTools.NetAccessCollector.Data;
using torneTec.InstallationTools.NetAccessCollector.NetAccessLogger.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.NetAccessReader.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.NetAccessReader.Properties;

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessReader;

/// <inheritdoc />
public class FileFinder : INetworkAccessReader
{
    private readonly IReaderService _readerService;
    private readonly IMessageLogger _logger;
    /// <summary>
    /// Search pattern passed to Directory.GetFiles, so files are matched by extension only.
    /// </summary>
    private const string enaiFileExtension = "*.enai";


    /// <summary>
    /// Class to handle the collecting of enai entries.
    /// </summary>
    /// <param name="readerService">The reader service.</param>
    /// <param name="logger">The message logger.</param>
    public FileFinder(IReaderService readerService, IMessageLogger logger)
    {
        _readerService = readerService;
        _logger = logger;
    }

    /// <inheritdoc />
    public (bool hasErrors, ICollection<ExecutableNetworkAccessEntry> enaiEnries) CollectEnaiEntries(string productRootFolder,
        bool isRecursive)
    {
        var hasErrors = false;
        ICollection<ExecutableNetworkAccessEntry> entries = new List<ExecutableNetworkAccessEntry>();

        // A missing root folder yields an empty collection with hasErrors set to true.
        if (!Directory.Exists(productRootFolder))
        {
            return (true, entries);
        }

        var enaiFiles = GetFiles(productRootFolder, isRecursive);

        foreach (var enaiFile in enaiFiles)
        {
            _logger.LogInfo(string.Format(Resources.ReadingEnai, enaiFile));

            var enaiEntry = _readerService.ReadEnai(enaiFile);
            if (enaiEntry == null)
            {
                hasErrors = true;
                continue;
            }

            // The parent is null only when the enai path is itself a root, which counts as an
            // error.
            var enaiFolder = new DirectoryInfo(enaiFile).Parent?.FullName;
            if (enaiFolder == null)
            {
                hasErrors = true;
                continue;
            }

            // For example, C:\App\tool.enai gives C:\App\tool.exe. This must be set before
            // CollectNaiEntries, because ReadNai receives it.
            enaiEntry.Executable = Path.Combine(enaiFolder,
                Path.GetFileNameWithoutExtension(enaiFile) + ".exe");

            // The |= operator keeps any earlier failure. The entry is added even when nai reading
            // fails, holding only the entries read before the failure.
            hasErrors |= CollectNaiEntries(enaiEntry, enaiFolder);

            entries.Add(enaiEntry);
        }

        return (hasErrors, entries);
    }

    private string[] GetFiles(string productRootFolder, bool isRecursive)
    {
        // A second existence check returns an empty array where Directory.GetFiles would otherwise
        // throw.
        if (!Directory.Exists(productRootFolder))
        {
            return System.Array.Empty<string>();
        }

        var searchOption = isRecursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;

        var enaiFiles = Directory.GetFiles(productRootFolder, enaiFileExtension, searchOption);
        return enaiFiles;
    }

    /// <inheritdoc />
    public bool CollectNaiEntries(ExecutableNetworkAccessEntry enaiEntry, string enaiFolder)
    {
        foreach (var naiPath in enaiEntry.PathToNai)
        {
            // Relative nai paths resolve against the enai folder. If the folder is null or empty,
            // the path is used as given.
            var path = !string.IsNullOrEmpty(enaiFolder) ? Path.Combine(enaiFolder, naiPath) : naiPath;
            _logger.LogInfo(string.Format(Resources.ReadingNai, path));
            var collection = _readerService.ReadNai(path, enaiEntry.Executable);

            if (collection == null)
            {
                // Stops at the first unreadable nai file, so the remaining paths are skipped and
                // entries already appended stay.
                return true;
            }

            enaiEntry.NetworkAccessEntries.AddRange(collection);
        }

        return false;
    }
}
