using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITcpUdpConfig of the AUTOSAR model.
    /// </summary>
    public interface ITcpUdpConfig : ITransportProtocolConfiguration, IAutosarObject
    {
    }
}
