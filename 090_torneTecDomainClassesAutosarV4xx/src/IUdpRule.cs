using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUdpRule of the AUTOSAR model.
    /// </summary>
    public interface IUdpRule : ITransportLayerRule, IAutosarObject, IFirewallRule_TransportLayerRule
    {
    }
}
