using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class includes the common SoVd Gateway Ethernet Communication parameters to be used when establishing the communication connection between the vehicle and the tester.
    /// </summary>
    public interface ISovdGatewayEthernetCredentials : IAutosarObject
    {
        /// <summary>
        /// Sets or gets the property IPv4 Address
        /// </summary>
        /// <value>The value of the property as string</value>
        String Ipv4Address { get; set; }

        /// <summary>
        /// Sets or gets the property IPv6 Address
        /// </summary>
        /// <value>The value of the property as string</value>
        String Ipv6Address { get; set; }

        /// <summary>
        /// Sets or gets the property UDP Port
        /// </summary>
        /// <value>The value of the property as string</value>
        String UdpPort { get; set; }
    }
}
