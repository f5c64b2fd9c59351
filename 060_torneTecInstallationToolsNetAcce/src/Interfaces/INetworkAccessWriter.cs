#region Using directives

using System.Collections.Generic;

using torneTec.InstallationTools.NetAccessCollector.Data;

#endregion Using directives

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessWriter.Interfaces
{
    /// <summary>
    ///   Interface to create the summary/Firewall entries.
    /// </summary>
    public interface INetworkAccessWriter
    {
        /// <summary>
        ///   Writes the Network access information as summary/Firewall entries.
        /// </summary>
        /// <param name="summaryFile">The summary file path.</param>
        /// <param name="enaiCollection">The collected information.</param>
        /// <param name="createFirewallEntries">Should Firewall-entries be created?</param>
        /// <returns>True/False. Writes the Network access information as summary and Firewall entries.</returns>
        bool Write(string summaryFile, ICollection<ExecutableNetworkAccessEntry> enaiCollection,
            bool createFirewallEntries);
    }
}
