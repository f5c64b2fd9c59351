/*
 * Declares reading and rewriting of the CSV summary kept per installation set.
 */
using torneTec.InstallationTools.NetAccessCollector.Data;
using System.Collections.Generic;

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessWriter.Interfaces
{
    /// <summary>
    /// WriteToSummary passes back the previously saved entries through existingEntries, which the
    /// caller compares to find outdated firewall rules.
    /// </summary>
    public interface ISummaryWriter
    {
        /// <inheritdoc/>
        bool WriteToSummary(string summaryFolder, IList<NetworkAccessEntry> networkAccessEntries, string installationSetName, string version, string instance, out List<NetworkAccessEntry> existingEntries);

        /// <inheritdoc/>
        (string filename, List<NetworkAccessEntry> entries) GetSummaryFileFromPath(string summaryFolder, string installationSetName, string version, string instance);
    }
}
