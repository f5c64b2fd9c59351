using System.Collections.Generic;
using torneTec.InstallationTools.NetAccessCollector.Data;

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessWriter.Interfaces
{
    /// <summary>
    /// Splits combined entries before they are written to the summary file or the firewall.
    /// </summary>
    public interface INetworkAccessWriter
    {
        /// <inheritdoc cref="SummaryWriter.WriteToSummary" />
        /// <param name="createFirewallEntries">Creates firewall entries if true</param>
        bool Write(string summaryFolder, ICollection<ExecutableNetworkAccessEntry> enaiCollection, bool createFirewallEntries, string installationSetName, string version, string instance);

        /// <summary>
        /// Removes all firewall entries and deletes the saved summaryfile unless <paramref name="keepCsvFile"/> is set.
        /// </summary>
        bool RemoveFirewallEntries(string summaryFolder, string installationSetName, string version, string instance, bool keepCsvFile);
    }
}
