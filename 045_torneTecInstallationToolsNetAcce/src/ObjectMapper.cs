using System.Collections.Generic;
using torneTec.InstallationTools.NetAccessCollector.Data;
using torneTec.InstallationTools.NetAccessCollector.Schema.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.Schema.v1;
using torneTec.InstallationTools.NetAccessCollector.Schema.v2;

using ExecutableNetworkAccessInformationv1 = torneTec.InstallationTools.NetAccessCollector.Schema.v1.ExecutableNetworkAccessInformation;
using ExecutableNetworkAccessInformationv2 = torneTec.InstallationTools.NetAccessCollector.Schema.v2.ExecutableNetworkAccessInformation;

namespace torneTec.InstallationTools.NetAccessCollector.Schema
{
    /// <summary>
    /// The object mapper class. Used to convert the schema object to the internally used objects.
    /// </summary>
    public class ObjectMapper : IObjectMapper
    {
        /// <summary>
        /// Gets an entry of <see cref="ExecutableNetworkAccessEntry"/> from the given executable network access information object.
        /// </summary>
        /// <typeparam name="T">The type of the to be deserialized object.</typeparam>
        /// <param name="enaiInfo">Schema object of either <see cref="ExecutableNetworkAccessInformationv1"/> or <see cref="ExecutableNetworkAccessInformationv2"/>.</param>
        /// <returns>Initialized <see cref="ExecutableNetworkAccessEntry"/>.</returns>
        public ExecutableNetworkAccessEntry GetEnaiEntry<T>(T enaiInfo)
        {
            // Both schema versions map Dependencies to PathToNai, and a missing list becomes an
            // empty list rather than null, so callers can iterate it without a check.
            return enaiInfo switch
            {
                ExecutableNetworkAccessInformationv1 enai => new ExecutableNetworkAccessEntry { PathToNai = enai.Dependencies ?? [] },
                ExecutableNetworkAccessInformationv2 enai => new ExecutableNetworkAccessEntry { PathToNai = enai.Dependencies ?? [] },
                _ => null
            };
        }

        /// <summary>
        /// Gets the network entries from the given <see cref="NetworkAccessInformations"/> object.
        /// </summary>
        /// <param name="naiInfo">The deserialized <see cref="NetworkAccessInformations"/> object.</param>
        /// <param name="exePath">The executable path.</param>
        /// <returns>Initialized <see cref="NetworkAccessEntry"/>.</returns>
        private IList<NetworkAccessEntry> GetNaiEntry(NetworkAccessInformations naiInfo, string exePath)
        {
            IList<NetworkAccessEntry> entries = new List<NetworkAccessEntry>();
            // The v1 overload; it reads the NetworkAccessInformations schema type, which is the
            // type the deserializer picks for version 1.0 or no version.
            foreach (NetworkAccessInformationsNetworkAccessInformationEntry entry in naiInfo.NetworkAccessInformationEntry)
            {
                // One entry is produced per source entry; Port starts unset and stays unset when
                // no port item is appended.
                var newEntry = new NetworkAccessEntry()
                {
                    Description = entry.Description,
                    Executable = exePath,
                    IsCustomizable = entry.Customizable,
                    Protocol = entry.Protocol,
                    Direction = entry.Direction,
                    Scope = entry.Scope

                };
                // Ports holds mixed items, ranges and single port strings, in document order; that
                // order is kept in the joined Port string.
                foreach (object portEntry in entry.Ports)
                {
                    switch (portEntry)
                    {
                        case NetworkAccessInformationsNetworkAccessInformationEntryPortRange entryRange:
                            // Each range becomes "From-To" and is appended after a comma, so a
                            // range 8000 to 8010 followed by the string 443 gives Port
                            // "8000-8010,443".
                            newEntry.Port = string.IsNullOrEmpty(newEntry.Port) ? $"{string.Join("-", new string[] { entryRange.From, entryRange.To })}" : $"{newEntry.Port},{string.Join("-", new string[] { entryRange.From, entryRange.To })}";
                            break;
                        case string when portEntry != (object)"":
                            newEntry.Port = string.IsNullOrEmpty(newEntry.Port) ? $"{portEntry}" : $"{newEntry.Port},{portEntry}";
                            break;
                        default:
                            break;
                    }
                }
                // Entries are added even without ports, so the result has exactly one item per
                // source entry.
                entries.Add(newEntry);
            }

            return entries;
        }

        /// <summary>
        /// Gets the network entries from the given <see cref="NetworkAccessInformation"/> object.
        /// </summary>
        /// <param name="naiInfo">The deserialized <see cref="NetworkAccessInformation"/> object.</param>
        /// <param name="exePath">The executable path.</param>
        /// <returns>Initialized <see cref="NetworkAccessEntry"/>.</returns>
        private IList<NetworkAccessEntry> GetNaiEntry(NetworkAccessInformation naiInfo, string exePath)
        {
            IList<NetworkAccessEntry> entries = new List<NetworkAccessEntry>();
            // The v2 overload; it repeats the v1 mapping step by step over the
            // NetworkAccessInformation schema type, so a change to one should be made to both.
            foreach (NetworkAccessInformationNetworkAccessInformationEntry entry in naiInfo.NetworkAccessInformationEntry)
            {
                var newEntry = new NetworkAccessEntry()
                {
                    Description = entry.Description,
                    Executable = exePath,
                    IsCustomizable = entry.Customizable,
                    Protocol = entry.Protocol,
                    Direction = entry.Direction,
                    Scope = entry.Scope

                };
                foreach (object portEntry in entry.Ports)
                {
                    switch (portEntry)
                    {
                        case NetworkAccessInformationNetworkAccessInformationEntryPortRange entryRange:
                            // Same joining as v1: "From-To" for a range, comma between items, no
                            // leading comma on the first.
                            newEntry.Port = string.IsNullOrEmpty(newEntry.Port) ? $"{string.Join("-", new string[] { entryRange.From, entryRange.To })}" : $"{newEntry.Port},{string.Join("-", new string[] { entryRange.From, entryRange.To })}";
                            break;
                        case string when portEntry != (object)"":
                            newEntry.Port = string.IsNullOrEmpty(newEntry.Port) ? $"{portEntry}" : $"{newEntry.Port},{portEntry}";
                            break;
                        default:
                            break;
                    }
                }
                entries.Add(newEntry);
            }

            return entries;
        }
        /// <summary>
        /// Gets the network entries from the given network access information object.
        /// </summary>
        /// <typeparam name="T">The type of the to be deserialized object.</typeparam>
        /// <param name="naiInfo">Schema object of either <see cref="NetworkAccessInformations"/> or <see cref="NetworkAccessInformation"/>.</param>
        /// <param name="exePath">Executable path</param>
        /// <returns>Initialized <see cref="NetworkAccessEntry"/>.</returns>
        public IList<NetworkAccessEntry> GetNaiEntry<T>(T naiInfo, string exePath)
        {
            // The generic entry point picks the typed overload by the runtime type; an unknown
            // type returns null, not an empty list.
            return naiInfo switch
            {
                NetworkAccessInformations nai => GetNaiEntry(nai, exePath),
                NetworkAccessInformation nai => GetNaiEntry(nai, exePath),
                _ => null
            };
        }
    }
}
