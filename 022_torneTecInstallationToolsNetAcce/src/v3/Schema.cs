/*
 * Describes the XmlSerializer shape of schema 3.0 .nai files, whose Direction, Protocol and Scope
 * elements are read into this namespace's own enums. The root does not derive from
 * NetworkAccessInformationBase, so GetNaiEntry does not apply to it; only the port range reuses
 * the shared From and To attributes.
 */
using System.Xml.Serialization;

namespace torneTec.InstallationTools.NetAccessCollector.Schema.v3
{
    // Classes of the network access information schema v3.0 (.nai with naiSchema="3.0"), read
    // with XmlSerializer. Direction, protocol and scope have the schema's own names.

    /// <summary> Root of an .nai file. </summary>
    [XmlRoot("NetworkAccessInformation")]
    public class NetworkAccessInformation
    {
        [XmlElement("NetworkAccessInformationEntry")]
        public NetworkAccessInformationNetworkAccessInformationEntry[] NetworkAccessInformationEntry { get; set; }

        [XmlAttribute("naiSchema")]
        public string NaiSchema { get; set; }
    }

    public class NetworkAccessInformationNetworkAccessInformationEntry
    {
        public string Description { get; set; }

        public bool Customizable { get; set; }

        public Direction Direction { get; set; }

        public Protocol Protocol { get; set; }

        public Scope Scope { get; set; }

        [XmlElement("Port", typeof(string))]
        [XmlElement("PortRange", typeof(NetworkAccessInformationNetworkAccessInformationEntryPortRange))]
        public object[] Ports { get; set; }
    }

    /// <summary>
    /// Adds no members; From and To come from the shared range class.
    /// </summary>
    public class NetworkAccessInformationNetworkAccessInformationEntryPortRange : NetworkAccessInformationEntryPortRange
    {
    }

    /// <summary>
    /// XmlSerializer matches enum text to member names exactly, so an unlisted name fails the read,
    /// and a missing element leaves the zero member.
    /// </summary>
    public enum Direction
    {
        Undefined,
        Inbound,
        Outbound,
        Bidirectional,
    }

    public enum Protocol
    {
        Undefined,
        TCP,
        UDP,
        TCP_UDP,
    }

    public enum Scope
    {
        None,
        Localhost,
        LicenseServer,
        ECUDiagnosticSystem,
        ExperimentSoftware,
        NetworkClients,
        torneTecProducts,
        torneTecProductsScalexio,
        torneTecLicenseCentral,
    }
}
