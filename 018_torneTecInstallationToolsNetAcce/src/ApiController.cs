/*
 * Gathers entries from a product folder with a reader and passes them to a writer that produces
 * the summary in the summary folder. It also asks the writer to remove firewall entries for an
 * installation set. Both results are reported as a single success flag.
 */
using System;
using torneTec.InstallationTools.NetAccessCollector.API.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.NetAccessLogger.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.NetAccessReader.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.NetAccessWriter.Interfaces;

namespace torneTec.InstallationTools.NetAccessCollector.API;

public class ApiController : INetAccessCollector
{
    private readonly INetworkAccessReader _networkAccessReader;
    private readonly INetworkAccessWriter _networkAccessWriter;
    private readonly IMessageLogger _logger;

    public ApiController(INetworkAccessReader networkAccessReader, INetworkAccessWriter networkAccessWriter, IMessageLogger logger)
    {
        _networkAccessReader = networkAccessReader;
        _networkAccessWriter = networkAccessWriter;
        _logger = logger;
    }

    public bool CollectNetworkAccessInfo(string productRootFolder, bool isRecursive, string summaryFolder,
        bool createFirewallEntries, string installationSetName, string version, string instance)
    {
        _logger.LogInfo(string.Format(Properties.Resources.FindingFiles, productRootFolder));

        try
        {
            // Item1 acts as an error flag for collection and Item2 holds the collected entries.
            // When Item1 is set, whatever was collected is still written.
            var readerResult = _networkAccessReader.CollectEnaiEntries(productRootFolder, isRecursive);

            if (readerResult.Item1)
            {
                _logger.LogError(Properties.Resources.ErrorCollecting);
            }

            if (readerResult.Item2.Count == 0)
            {
                _logger.LogInfo("The directory does not contain any .enai files.");
                // Writing is skipped when nothing was collected: no error gives true, while an
                // error gives false.
                return !readerResult.Item1;
            }

            var writeSuccess = _networkAccessWriter.Write(summaryFolder, readerResult.Item2, createFirewallEntries,
                installationSetName, version, instance);
            // Success needs a clean collection and a successful write, so a good write after a
            // collection error still returns false.
            return !readerResult.Item1 & writeSuccess;
        }
        catch (Exception ex)
        {
            // Exceptions from the reader or writer are logged and turned into false rather than
            // propagated.
            _logger.LogError(ex, ex.Message);
            return false;
        }
    }

    public bool RemoveNetworkAccessInfo(string summaryFolder, string installationSetName, string version, string instance, bool keepCsvFile)
    {
        _logger.LogInfo(string.Format(Properties.Resources.ReadingFromFolder, summaryFolder));
        _logger.LogInfo(string.Format(Properties.Resources.ReadingEntriesForRemoval, installationSetName, version));
        // Nothing here catches exceptions, so any exception thrown by the writer reaches the
        // caller.
        return _networkAccessWriter.RemoveFirewallEntries(summaryFolder, installationSetName, version, instance, keepCsvFile);
    }
}
