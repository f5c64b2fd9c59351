/*
 * Declares authentic connection properties: an IP transport protocol with a presence flag,
 * references to local and remote endpoints, and a port range for each side.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IIpIamAuthenticConnectionProps : IAutosarObject
    {
        IpTransportProtocolEnum IpProtocol {get;set;}

        bool HasIpProtocol {get;set;}

        IEthernetPhysicalChannelObjectRef LocalNetworkEndpointRef {get;}

        /// <summary>
        /// The port range bounds are strings, so this contract does not enforce that a start comes
        /// before its end.
        /// </summary>
        string LocalPortRangeEnd {get;set;}
        
        string LocalPortRangeStart {get;set;}
        
        IEthernetPhysicalChannelObjectRef RemoteNetworkEndpointRef {get;}
        
        string RemotePortRangeEnd {get;set;}
        
        string RemotePortRangeStart {get;set;}
    }
}
