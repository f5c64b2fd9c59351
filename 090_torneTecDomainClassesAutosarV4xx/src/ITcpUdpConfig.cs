using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Tcp or Udp Transport Protocol Configuration.
    /// </summary>
    public interface ITcpUdpConfig : ITransportProtocolConfiguration, IAutosarObject
    {
    }
}
