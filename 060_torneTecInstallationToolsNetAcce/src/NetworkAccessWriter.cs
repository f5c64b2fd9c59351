#region Using directives

using System.Collections.Generic;

using torneTec.InstallationTools.NetAccessCollector.Data;
using torneTec.InstallationTools.NetAccessCollector.NetAccessWriter.Interfaces;

#endregion Using directives

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessWriter
{
    /// <summary>
    ///   Class which is used to create summary files and Firewall entries. Is an implementation of the
    ///   <see cref="INetworkAccessWriter" /> interface.
    /// </summary>
    /// <seealso cref="INetworkAccessWriter" />
    public class NetworkAccessWriter : INetworkAccessWriter
    {
        #region Constructors

        /// <summary>
        ///   Initializes a new instance of the <see cref="NetworkAccessWriter" /> class.
        /// </summary>
        /// <param name="summaryWriter">An ISummaryWriter object.</param>
        /// <param name="firewallWriter">An IFirewallWriter object.</param>
        public NetworkAccessWriter(ISummaryWriter summaryWriter, IFirewallWriter firewallWriter)
        {
            _summaryWriter = summaryWriter;
            _firewallWriter = firewallWriter;
        }

        #endregion Constructors

        #region Fields

        /// <summary>
        ///   The summary writer.
        /// </summary>
        private readonly ISummaryWriter _summaryWriter = null;

        /// <summary>
        ///   The firewall writer.
        /// </summary>
        private readonly IFirewallWriter _firewallWriter = null;

        #endregion Fields

        #region INetworkAccessWriter Members

        /// <summary>
        ///   Write the Network access information as summary and Firewall entries.
        /// </summary>
        /// <param name="summaryFile">The summary file path.</param>
        /// <param name="enaiCollection">The collected information.</param>
        /// <param name="createFirewallEntries">if set to <c>true</c> [create firewall entries].</param>
        /// <returns>
        ///   True/False.
        /// </returns>
        public bool Write(string summaryFile, ICollection<ExecutableNetworkAccessEntry> enaiCollection,
            bool createFirewallEntries)
        {
            // Failure of either writer for any executable makes the whole call return false, but
            // processing continues for the remaining executables.
            bool retVal = true;

            foreach (var executableNetworkInfo in enaiCollection)
            {
                // The summary is written before the firewall rules for each executable, and the
                // summary is written even when firewall entries are requested.
                if (!_summaryWriter.WriteToSummary(summaryFile, executableNetworkInfo.NetworkAccessEntries))
                {
                    retVal = false;
                }

                // Short-circuit evaluation means the firewall writer is never called when
                // createFirewallEntries is false.
                if (createFirewallEntries && !_firewallWriter.WriteToFirewall(executableNetworkInfo.NetworkAccessEntries))
                {
                    retVal = false;
                }
            }

            return retVal;
        }

        #endregion INetworkAccessWriter Members
    }
}
