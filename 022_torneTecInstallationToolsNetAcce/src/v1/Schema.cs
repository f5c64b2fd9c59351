using System.Xml.Serialization;

namespace torneTec.InstallationTools.NetAccessCollector.Schema.v1
{
    // Root classes of the network access information schema 1.0, read with XmlSerializer.

    /// <summary> An .enai file with enaiSchema="1.0" or none. </summary>
    [XmlRoot("ExecutableNetworkAccessInformation")]
    public class ExecutableNetworkAccessInformation : ExecutableNetworkAccessInformationBase
    {
    }

    /// <summary> An .nai file with naiSchema="1.0" or none. </summary>
    [XmlRoot("NetworkAccessInformations")]
    public class NetworkAccessInformations : NetworkAccessInformationBase
    {
    }
}
