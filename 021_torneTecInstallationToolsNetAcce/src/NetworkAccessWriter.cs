using torneTec.InstallationTools.NetAccessCollector.Data;
using torneTec.InstallationTools.NetAccessCollector.NetAccessLogger.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.NetAccessWriter.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessWriter
{
    /// <summary>
    /// Coordinates the summary CSV and the firewall: it splits combined entries, records them,
    /// drops rules that are no longer declared, and then adds the current ones.
    /// </summary>
    public class NetworkAccessWriter : INetworkAccessWriter
    {
        private readonly ISummaryWriter summaryWriter;
        private readonly IFirewallWriter firewallWriter;
        private readonly IMessageLogger logger;

        public NetworkAccessWriter(ISummaryWriter summaryWriter, IFirewallWriter firewallWriter, IMessageLogger logger)
        {
            this.summaryWriter = summaryWriter;
            this.firewallWriter = firewallWriter;
            this.logger = logger;
        }

        /// <summary>
        /// Writes the NetAccessEntries to the firewall (if specified) and also the defined summary file.
        /// </summary>
        /// <param name="summaryFolder">Directory for the summaryfile (optional)</param>
        /// <param name="enaiCollection">List of entries that get written</param>
        /// <param name="createFirewallEntries">Determines if the entries are to be added to the firewall</param>
        /// <param name="installationSetName">Name of the installationset</param>
        /// <param name="version">Version of the installationset</param>
        /// <param name="instance">Instance of the installationset</param>
        /// <returns>True if the writing to firewall and summary file was succesful, otherwise false</returns>
        public bool Write(string summaryFolder, ICollection<ExecutableNetworkAccessEntry> enaiCollection, bool createFirewallEntries, string installationSetName, string version, string instance)
        {
            bool result = true;
            // The protocol split runs before the direction split, so an Bidirectional/TcpUdp entry becomes
            // four single entries: Tcp In, Tcp Out, Udp In and Udp Out.
            var naiEntries = enaiCollection.SelectMany(enaiEntry => enaiEntry.NetworkAccessEntries).ToList();
            naiEntries = SplitMultiProtocolEntries(naiEntries);
            naiEntries = SplitMultiDirectionEntries(naiEntries);

            // The summary is overwritten before the firewall is touched. existingEntries holds the
            // contents as they were before this write, which is what the outdated-rule diff relies
            // on.
            if (!summaryWriter.WriteToSummary(summaryFolder,
                naiEntries,
                installationSetName,
                version,
                instance,
                out List<NetworkAccessEntry> existingEntries))
            {
                result = false;
            }

            if (!createFirewallEntries)
            {
                return result;
            }

            // Outdated entries are the saved ones that equal none of the new ones. Because the
            // names leave out protocol, direction and port, removing one by name can also remove a
            // rule that is still current and has the same executable.
            if (firewallWriter.RemoveOutdatedFirewallEntries(existingEntries.FindAll(entry => !naiEntries.Any(e => e.Equals(entry))), installationSetName, version,
                instance))
            {
                // If any removal fails, no new rules are written and the previous summary is put
                // back so that a later run still finds the outdated rules.
                summaryWriter.WriteToSummary(summaryFolder, existingEntries, installationSetName, version, instance, out _);
                result = false;
                return result;
            }

            if (!firewallWriter.WriteToFirewall(naiEntries, installationSetName, version, instance))
            {
               result = false;
            }

            return result;
        }

        /// <summary>
        /// Parses the entries and if it finds an entry with multiple directions, it is being split into two.
        /// </summary>
        /// <param name="naiEntries">Collection of entries that will be split into singular entries</param>
        /// <returns>Collection of single direction entries</returns>
        private List<NetworkAccessEntry> SplitMultiDirectionEntries(List<NetworkAccessEntry> naiEntries)
        {
            // Copies the entry's properties into an In entry and an Out entry. A new property on
            // NetworkAccessEntry has to be added to both initializers, or it is lost for split
            // entries.
            var newEntries = new List<NetworkAccessEntry>();
            foreach (NetworkAccessEntry entry in naiEntries)
            {
                if (entry.Direction == Direction.Bidirectional)
                {

                    var inboundEntry = new NetworkAccessEntry
                    {
                        Executable = entry.Executable,
                        Port = entry.Port,
                        Protocol = entry.Protocol,
                        Description = entry.Description,
                        IsCustomizable = entry.IsCustomizable,
                        Direction = Direction.Inbound,
                        Scope = entry.Scope
                    };

                    newEntries.Add(inboundEntry);

                    var outboundEntry = new NetworkAccessEntry
                    {
                        Executable = entry.Executable,
                        Port = entry.Port,
                        Protocol = entry.Protocol,
                        Description = entry.Description,
                        IsCustomizable = entry.IsCustomizable,
                        Direction = Direction.Outbound,
                        Scope = entry.Scope
                    };


                    newEntries.Add(outboundEntry);


                    continue;
                }
                else
                {
                    newEntries.Add(entry);
                }
            }

            return newEntries;
        }

        /// <summary>
        /// Parses the entries and if it finds an entry with multiple protocols, it is being split into two.
        /// </summary>
        /// <param name="naiEntries">Collection of entries that will be split into singular entries</param>
        /// <returns>Collection of single protocol entries</returns>
        private List<NetworkAccessEntry> SplitMultiProtocolEntries(List<NetworkAccessEntry> naiEntries)
        {
            // Same copying as in the direction split, but here the entry is split by protocol into
            // a Tcp entry and a Udp entry.
            var newEntries = new List<NetworkAccessEntry>();
            foreach (NetworkAccessEntry entry in naiEntries)
            {
                if (entry.Protocol == Protocol.TcpUdp)
                {

                    var tcpEntry = new NetworkAccessEntry
                    {
                        Executable = entry.Executable,
                        Port = entry.Port,
                        Protocol = Protocol.Tcp,
                        Description = entry.Description,
                        IsCustomizable = entry.IsCustomizable,
                        Direction = entry.Direction,
                        Scope = entry.Scope
                    };

                    newEntries.Add(tcpEntry);

                    var udpEntry = new NetworkAccessEntry
                    {
                        Executable = entry.Executable,
                        Port = entry.Port,
                        Protocol = Protocol.Udp,
                        Description = entry.Description,
                        IsCustomizable = entry.IsCustomizable,
                        Direction = entry.Direction,
                        Scope = entry.Scope
                    };


                    newEntries.Add(udpEntry);


                    continue;
                }
                else
                {
                    newEntries.Add(entry);
                }
            }

            return newEntries;
        }

        /// <summary>
        /// Removes entries from the firewall and also deletes the accompagnying summary file
        /// </summary>
        /// <returns>False on error occurred</returns>
        public bool RemoveFirewallEntries(string summaryFolder, string installationSetName, string version, string instance, bool keepCsvFile)
        {
            // Rules are removed by the names rebuilt from the saved CSV. If the file is missing or
            // cannot be read, the list is empty and no rule is removed.
            var (csvResult, entries) = summaryWriter.GetSummaryFileFromPath(summaryFolder, installationSetName, version, instance);
            var removalResult = firewallWriter.RemoveOutdatedFirewallEntries(entries, installationSetName, version, instance);
            // The CSV is kept if removal failed, if keeping was requested, or if there is no file.
            // Keeping it after a failure lets a later run find the rules again.
            if((removalResult || keepCsvFile) || !File.Exists(csvResult))
            { 
                return !removalResult; 
            }
            try
            {
                File.Delete(csvResult);
                logger.LogInfo(String.Format(Properties.Resources.DeletedFileInfo, csvResult));
            }
            catch (Exception ex)
            {
                logger.LogError(ex, String.Format(Properties.Resources.ErrorDeletingFile, csvResult, ex.Message));
                // A failed delete turns the result into false.
                removalResult = true;
            }

            return !removalResult;
        }

    }
}
