#region Using directives

using System.Collections.Generic;

using torneTec.InstallationTools.NetAccessCollector.Data;

using NetFwTypeLib;

#endregion Using directives

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessWriter.Interfaces
{
    /// <summary>
    ///   Interface which specifies methods to write to the firewall.
    /// </summary>
    public interface IFirewallWriter
    {
        /// <summary>
        ///   Writes to firewall.
        /// </summary>
        /// <param name="networkAccessEntries">The network access entries.</param>
        /// <returns>
        ///   True/False.
        /// </returns>
        bool WriteToFirewall(IList<NetworkAccessEntry> networkAccessEntries);

        /// <summary>
        ///   Used to create a firewall rule.
        /// </summary>
        /// <param name="naiEntry">The network access entries.</param>
        /// <returns>An INetFwRule Object.</returns>
        INetFwRule CreateFirewallRule(NetworkAccessEntry naiEntry);
    }
}
