/*
 * Holds the XmlSerializer shapes shared by the schema 1.0 and 2.0 roots and turns a deserialized
 * .nai root into neutral NetworkAccessEntry objects. The v1 and v2 ObjectMapper classes pass the
 * root and the executable's path to GetNaiEntry, which copies each entry's fields and folds its
 * mixed Port and PortRange children into one comma-separated port string.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using torneTec.InstallationTools.NetAccessCollector.Data;

namespace torneTec.InstallationTools.NetAccessCollector.Schema
{
    // The parts that the schema versions 1.0 and 2.0 share; their root classes are in v1 and v2.

    /// <summary> Root of an .enai file: the .nai files that describe the program's network access. </summary>
    public abstract class ExecutableNetworkAccessInformationBase
    {
        /// <summary>
        /// Items sit inside one Dependencies wrapper element, one Dependency child each; without
        /// the wrapper the array stays null.
        /// </summary>
        [XmlArray("Dependencies")]
        [XmlArrayItem("Dependency")]
        public string[] Dependencies { get; set; }

        [XmlAttribute("enaiSchema")]
        public string EnaiSchema { get; set; }
    }

    /// <summary> Root of an .nai file. </summary>
    public abstract class NetworkAccessInformationBase
    {
        /// <summary>
        /// There is no wrapper element: each NetworkAccessInformationEntry sits directly under the
        /// root, and a file with none leaves the array null.
        /// </summary>
        [XmlElement("NetworkAccessInformationEntry")]
        public NetworkAccessInformationEntry[] NetworkAccessInformationEntry { get; set; }

        [XmlAttribute("naiSchema")]
        public string NaiSchema { get; set; }

        /// <summary> One neutral entry per schema entry; ports are joined, e.g. range 80..90 and "443" give "80-90,443". </summary>
        internal IList<NetworkAccessEntry> GetNaiEntry(string exePath)
        {
            IList<NetworkAccessEntry> entries = new List<NetworkAccessEntry>();
            // The ?? [] turns a null entry array into an empty loop, so a file without entries
            // yields an empty list instead of throwing.
            foreach (var naiInfoEntry in NetworkAccessInformationEntry ?? [])
            {
                List<string> ports = new List<string>();
                foreach (object port in naiInfoEntry.Ports ?? [])
                {
                    // Ports keeps document order, so a Port 443 followed by a PortRange 80..90
                    // gives "443,80-90".
                    if (port is NetworkAccessInformationEntryPortRange range)
                    {
                        ports.Add(string.Join("-", range.From, range.To));
                    }
                    else if (port is string text && text != "")
                    {
                        // Only non-empty Port text is kept, so an empty Port element adds no blank
                        // item between commas.
                        ports.Add(text);
                    }
                }

                // An entry without any usable port gets a null Port, not an empty string.
                entries.Add(new NetworkAccessEntry
                {
                    Description = naiInfoEntry.Description,
                    Executable = exePath,
                    IsCustomizable = naiInfoEntry.Customizable,
                    Direction = naiInfoEntry.Direction,
                    Protocol = naiInfoEntry.Protocol,
                    Scope = naiInfoEntry.Scope,
                    Port = ports.Count == 0 ? null : string.Join(",", ports),
                });
            }

            return entries;
        }
    }

    public class NetworkAccessInformationEntry
    {
        public string Description { get; set; }

        public bool Customizable { get; set; }

        public Direction Direction { get; set; }

        public Protocol Protocol { get; set; }

        public Scope Scope { get; set; }

        /// <summary>
        /// The element name picks the item type: Port is read as a string, PortRange as a range
        /// object.
        /// </summary>
        [XmlElement("Port", typeof(string))]
        [XmlElement("PortRange", typeof(NetworkAccessInformationEntryPortRange))]
        public object[] Ports { get; set; }
    }

    public class NetworkAccessInformationEntryPortRange
    {
        /// <summary>
        /// Bounds stay as attribute text and are joined with "-" exactly as written.
        /// </summary>
        [XmlAttribute("From")]
        public string From { get; set; }

        [XmlAttribute("To")]
        public string To { get; set; }
    }
}
