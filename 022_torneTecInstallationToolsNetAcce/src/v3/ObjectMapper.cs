/*
 * Converts a version-3 .nai object into common data entries, one for each rule it lists. Every
 * rule carries its description, customizable flag and the given executable path. Ports are merged
 * into one comma-separated string. Direction, protocol and scope are translated by enum mappers,
 * and each of them throws on a value it does not know.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.InstallationTools.NetAccessCollector.Data;

namespace torneTec.InstallationTools.NetAccessCollector.Schema.v3
{
    public static class ObjectMapper
    {
        public static IList<NetworkAccessEntry> GetNaiEntry(NetworkAccessInformation naiInfo, string exePath)
        {
            IList<NetworkAccessEntry> entries = new List<NetworkAccessEntry>();
            // A missing rule list is treated as empty, so the result is then an empty list and not
            // null.
            foreach (var naiInfoEntry in naiInfo.NetworkAccessInformationEntry ?? [])
            {
                var networkEntry = new NetworkAccessEntry
                {
                    Description = naiInfoEntry.Description,
                    Executable = exePath,
                    IsCustomizable = naiInfoEntry.Customizable,
                    Direction = MapDirection(naiInfoEntry),
                    Protocol = MapProtocol(naiInfoEntry),
                    Scope = MapScope(naiInfoEntry)
                };
                // Port ranges become "From-To" and single ports are appended as they are, in
                // document order: a range 80 to 81 followed by "443" gives "80-81,443".
                foreach (var port in naiInfoEntry.Ports)
                {
                    if (port is NetworkAccessInformationNetworkAccessInformationEntryPortRange range)
                    {
                        networkEntry.Port = string.IsNullOrEmpty(networkEntry.Port)
                            ? string.Join("-", range.From, range.To)
                            : networkEntry.Port + "," + string.Join("-", range.From, range.To);
                    }
                    else if (port is string)
                    {
                        // Empty port strings are skipped so they add no stray commas; if no port
                        // is added, Port keeps the value set when the entry was created.
                        if (port == "") continue;

                        networkEntry.Port = string.IsNullOrEmpty(networkEntry.Port) 
                            ? port.ToString() 
                            : $"{networkEntry.Port},{port}";
                    }
                }
                entries.Add(networkEntry);
            }
            return entries;
        }

        /// <summary>
        /// Each known direction maps to the matching data value; any other value throws, which
        /// aborts mapping of the whole file.
        /// </summary>
        private static Data.Direction MapDirection(NetworkAccessInformationNetworkAccessInformationEntry naiInfoEntry)
        {
            return naiInfoEntry.Direction switch
            {
                Direction.Inbound => Data.Direction.Inbound,
                Direction.Outbound => Data.Direction.Outbound,
                Direction.Undefined => Data.Direction.Undefined,
                Direction.Bidirectional => Data.Direction.Bidirectional,
                _ => throw new ArgumentOutOfRangeException()
            };
        }

        private static Data.Protocol MapProtocol(NetworkAccessInformationNetworkAccessInformationEntry naiInfoEntry)
        {
            return naiInfoEntry.Protocol switch
            {
                Protocol.TCP => Data.Protocol.Tcp,
                Protocol.UDP => Data.Protocol.Udp,
                Protocol.TCP_UDP => Data.Protocol.TcpUdp,
                Protocol.Undefined => Data.Protocol.Undefined,
                _ => throw new ArgumentOutOfRangeException()
            };
        }

        /// <summary>
        /// Scope names map one to one to the data enum, apart from changes in letter case; an
        /// unlisted value throws ArgumentOutOfRangeException.
        /// </summary>
        private static Data.Scope MapScope(NetworkAccessInformationNetworkAccessInformationEntry naiInfoEntry)
        {
            return naiInfoEntry.Scope switch
            {
                v3.Scope.None => Data.Scope.None,
                v3.Scope.Localhost => Data.Scope.Localhost,
                v3.Scope.LicenseServer => Data.Scope.LicenseServer,
                v3.Scope.ECUDiagnosticSystem => Data.Scope.EcuDiagnosticSystem,
                v3.Scope.ExperimentSoftware => Data.Scope.ExperimentSoftware,
                v3.Scope.NetworkClients => Data.Scope.NetworkClients,
                v3.Scope.torneTecProducts => Data.Scope.TorneTecProducts,
                v3.Scope.torneTecProductsScalexio => Data.Scope.TorneTecProductsScalexio,
                v3.Scope.torneTecLicenseCentral => Data.Scope.TornetecLicenseCentral,
                _ => throw new ArgumentOutOfRangeException()
            };
        }
    }
}
