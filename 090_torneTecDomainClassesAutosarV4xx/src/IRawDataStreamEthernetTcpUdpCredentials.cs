/*
 * Declares the TCP port, held as a string, for raw data stream Ethernet credentials.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IRawDataStreamEthernetTcpUdpCredentials : IDescribable, IAbstractRawDataStreamEthernetCredentials
    {
    #region Attributes

        string TcpPort { get; set; }

    #endregion

    }
}
