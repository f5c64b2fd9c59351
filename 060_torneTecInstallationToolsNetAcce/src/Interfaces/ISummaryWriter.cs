#region Using directives

using System.Collections.Generic;

using torneTec.InstallationTools.NetAccessCollector.Data;

#endregion Using directives

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessWriter.Interfaces
{
    /// <summary>
    ///   Interface ISummaryWriter.
    /// </summary>
    public interface ISummaryWriter
    {
        /// <summary>
        ///   Writes to summary.
        /// </summary>
        /// <param name="summaryFile">The summary file.</param>
        /// <param name="networkAccessEntries">The network access information entries.</param>
        /// <returns>True/False. Writes to the summary file.</returns>
        bool WriteToSummary(string summaryFile, IList<NetworkAccessEntry> networkAccessEntries);
    }
}
