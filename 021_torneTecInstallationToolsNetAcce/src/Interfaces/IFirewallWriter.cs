/*
 * Declares the firewall operations NetworkAccessWriter calls: removing outdated rules, writing
 * entries as allow rules, and building one rule from one entry.
 */
using torneTec.InstallationTools.NetAccessCollector.Data;
using NetFwTypeLib;
using System.Collections.Generic;

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessWriter.Interfaces
{
    /// <summary>
    /// RemoveOutdatedFirewallEntries returns true when a removal failed, while WriteToFirewall
    /// returns true on success.
    /// </summary>
    public interface IFirewallWriter
    {
        /// <inheritdoc/>
        bool RemoveOutdatedFirewallEntries(List<NetworkAccessEntry> networkAccessEntries, string installationSetName, string version, string instance);

        /// <inheritdoc/>
        bool WriteToFirewall(IList<NetworkAccessEntry> networkAccessEntries, string installationSetName, string version, string instance);

        /// <inheritdoc/>
        INetFwRule CreateFirewallRule(NetworkAccessEntry naiEntry, string firewallName);
    }
}
