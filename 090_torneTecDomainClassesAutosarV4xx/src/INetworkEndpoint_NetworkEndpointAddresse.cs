using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: Ipv4Configuration Ipv6Configuration MacMulticastConfiguration
    /// </summary>
    public interface INetworkEndpoint_NetworkEndpointAddresse : IAutosarObject
    {
    }
}
