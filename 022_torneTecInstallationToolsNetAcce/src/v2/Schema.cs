using System.Xml.Serialization;

namespace torneTec.InstallationTools.NetAccessCollector.Schema.v2
{
    // Root classes of the network access information schema 2.0, read with XmlSerializer.

    /// <summary> An .enai file with enaiSchema="2.0". </summary>
    [XmlRoot("ExecutableNetworkAccessInformation")]
    public class ExecutableNetworkAccessInformation : ExecutableNetworkAccessInformationBase
    {
    }

    /// <summary> An .nai file with naiSchema="2.0". </summary>
    [XmlRoot("NetworkAccessInformation")]
    public class NetworkAccessInformation : NetworkAccessInformationBase
    {
    }
}
