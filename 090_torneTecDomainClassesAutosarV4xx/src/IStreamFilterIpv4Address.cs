using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines a structure for specifying a IPv4 address using base syntax CIDR quad decimal.
    /// 
    /// Tags: atp.Status=draft
    /// </summary>
    public partial interface IStreamFilterIpv4Address : IAutosarObject
    {
        /// <summary>
        /// The base IPv4 source or destination address to filter for using base syntax CIDR quad
        /// decimal format.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        string Ipv4Address { get; set; }

        /// <summary>
        /// Specifies the mask for the IPv4 address using base syntax CIDR quad decimal format,
        /// i.e. an address of 192.168.2.0 and a mask 255.255.255.0 means that all addresses of
        /// 192.168.2.0/24 will be matched. The mask equal to 255.255.255.255 indicates a match to a single
        /// IPv4 address.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        string Ipv4AddressMask { get; set; }
    }
}
