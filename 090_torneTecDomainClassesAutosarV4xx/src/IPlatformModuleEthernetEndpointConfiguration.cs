/*
 * Packageable Ethernet endpoint configuration linking a communication connector, multicast
 * addresses, remote configurations, and secure communication properties and application endpoints
 * kept separately for TCP and UDP.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPlatformModuleEthernetEndpointConfiguration : IPackageableElement
    {
        IEthernetCommunicationConnectorObjectRef CommunicationConnectorRef { get; }
        /// <summary>
        /// Both multicast addresses are held as plain strings, not address types.
        /// </summary>
        string Ipv4MulticastIpAddress { get; set; }
        string Ipv6MulticastIpAddress { get; set; }
        IRemoteEndpointConfigurationCollection RemoteConfigs { get; }
        ISecureComPropsObjectRef SecureComPropsForTcpRef { get; }
        ISecureComPropsObjectRef SecureComPropsForUdpRef { get; }
        IApApplicationEndpointObjectRef TcpPortRef { get; }
        IApApplicationEndpointObjectRef UdpPortRef { get; }
    }
}
