using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// specifies the IP Protocol
    /// </summary> 
    public enum IPsecIpProtocolEnum
    {
        /// <summary>
        /// The "ANY" wildcard matches with any port.
        /// </summary>
        ANY,
        /// <summary>
        /// The Internet Control Message Protocol (ICMP) can be used as a control protocol to report undelivered
        /// packets or can be the receiver to request missing packets.
        /// </summary>
        ICMP,
        /// <summary>
        /// TCP provides a connection oriented, reliable, delay insensitive byte stream.
        /// </summary>
        TCP,
        /// <summary>
        /// UDP provides a simple, fast but unrealible datagram delivery service.
        /// </summary>
        UDP,
    }
}
