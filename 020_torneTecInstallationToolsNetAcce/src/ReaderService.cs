/*
 * Wraps the file reader so that failed reads become null results. Each method delegates to
 * IFileReader, and on any exception it logs the error with the file path and message, then returns
 * null. FileFinder treats that null as a failure and sets its error flag.
 */
using System;
using System.Collections.Generic;
using torneTec.InstallationTools.NetAccessCollector.Data;
using torneTec.InstallationTools.NetAccessCollector.NetAccessLogger.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.NetAccessReader.Interfaces;

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessReader;

/// <inheritdoc />
public class ReaderService : IReaderService
{
    private readonly IFileReader _fileReader;
    private readonly IMessageLogger _logger;

    /// <summary>
    /// Reads NAC files.
    /// </summary>
    /// <param name="fileReader">The File Reader.</param>
    /// <param name="logger">The message logger.</param>
    public ReaderService(IFileReader fileReader, IMessageLogger logger)
    {
        _fileReader = fileReader;
        _logger = logger;
    }

    /// <inheritdoc />
    public IList<NetworkAccessEntry> ReadNai(string naiFile, string exePath)
    {
        try
        {
            // GetNaiEntries may return null itself, which callers cannot tell apart from a caught
            // exception.
            var collection = _fileReader.GetNaiEntries(naiFile, exePath);
            return collection;
        }
        catch (Exception ex)
        {
            // Catching Exception turns every failure into a logged null, so one bad nai file does
            // not stop the caller.
            _logger.LogError(ex, "Could not read file: " + naiFile + ". " + ex.Message);
            return null;
        }
    }

    /// <inheritdoc />
    public ExecutableNetworkAccessEntry ReadEnai(string enaiFile)
    {
        try
        {
            // ReadEnai follows the same pattern: a thrown exception is logged and returned as
            // null, so the caller skips that file.
            var enaiEntry = _fileReader.GetEnaiEntry(enaiFile);
            return enaiEntry;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Could not read file: " + enaiFile + ". " + ex.Message);
            return null;
        }
    }
}
