using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines a structure for specifying IP and transport protocol network properties.
    /// 
    /// Tags: atp.Status=draft
    /// </summary>
    public partial interface IStreamFilterRuleIpTp : IAutosarObject
    {
        /// <summary>
        /// A structure for specifying an IPv4 address.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IStreamFilterIpv4Address DestinationIpv4Address { get; set; }

        /// <summary>
        /// A structure for specifying an IPv6 address.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IStreamFilterIpv6Address DestinationIpv6Address { get; set; }

        /// <summary>
        /// Provides a grouped list of transport protocol destination ports.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IStreamFilterPortRangeCollection DestinationPorts { get; }

        /// <summary>
        /// A structure for specifying an IPv4 address.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IStreamFilterIpv4Address SourceIpv4Address { get; set; }

        /// <summary>
        /// A structure for specifying an IPv6 address.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IStreamFilterIpv6Address SourceIpv6Address { get; set; }

        /// <summary>
        /// Provides a grouped list of transport protocol source ports.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IStreamFilterPortRangeCollection SourcePorts { get; }

        /// <summary>
        /// Convenience method to create a new sub element of type IStreamFilterIpv4Address
        /// for assigning its property value to the DestinationIpv4Address property.
        /// 
        /// <BR />A structure for specifying an IPv4 address.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IStreamFilterIpv4Address CreateDestinationIpv4Address();

        /// <summary>
        /// Convenience method to create a new sub element of type IStreamFilterIpv6Address
        /// for assigning its property value to the DestinationIpv6Address property.
        /// 
        /// <BR />A structure for specifying an IPv6 address.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IStreamFilterIpv6Address CreateDestinationIpv6Address();

        /// <summary>
        /// Convenience method to create a new sub element of type IStreamFilterIpv4Address
        /// for assigning its property value to the SourceIpv4Address property.
        /// 
        /// <BR />A structure for specifying an IPv4 address.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IStreamFilterIpv4Address CreateSourceIpv4Address();

        /// <summary>
        /// Convenience method to create a new sub element of type IStreamFilterIpv6Address
        /// for assigning its property value to the SourceIpv6Address property.
        /// 
        /// <BR />A structure for specifying an IPv6 address.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IStreamFilterIpv6Address CreateSourceIpv6Address();
    }
}
