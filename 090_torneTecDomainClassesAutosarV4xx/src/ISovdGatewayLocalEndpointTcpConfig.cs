using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class includes the TCP endpoint parameters to be used when establishing the communication connection between the vehicle and the tester.
    /// </summary>
    public interface ISovdGatewayLocalEndpointTcpConfig : ISovdGatewayEthernetCredentials
    {
        /// <summary>
        /// Sets or gets the property TCP Port
        /// </summary>
        /// <value>The value of the property as string</value>
        String TcpPort { get; set; }
    }
}
