using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface INetworkEndpoint_NetworkEndpointAddresse of the AUTOSAR model.
    /// </summary>
    public interface INetworkEndpoint_NetworkEndpointAddresse : IAutosarObject
    {
    }
}
