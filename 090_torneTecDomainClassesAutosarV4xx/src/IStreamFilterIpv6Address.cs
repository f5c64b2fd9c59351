using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines a structure for specifying a IPv6 address.
    /// 
    /// Tags: atp.Status=draft
    /// </summary>
    public partial interface IStreamFilterIpv6Address : IAutosarObject
    {
        /// <summary>
        /// The base IPv6 source or destination address to filter for using base syntax colon hex
        /// format. The IPv6 length is fixed at 128 bits and the absence of a port field will be
        /// inferred based upon the presence of a protocol ID field.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        string Ipv6Address { get; set; }

        /// <summary>
        /// Specifies the mask for the IPv6 address using base syntax colon hex format. The
        /// mask is used to match on a range of IP addresses. For example, an IP address of
        /// 2001:0:9d38::0101 and a mask of ffff:ffff:ffff:ffff:0000:0000:0000:0000 means that all
        /// addresses with the first 32 bits equal to 2001:0:9d38::/32 will be matched.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        string Ipv6AddressMask { get; set; }
    }
}
