using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IFirewallRule_TransportLayerRule of the AUTOSAR model.
    /// </summary>
    public interface IFirewallRule_TransportLayerRule : IAutosarObject
    {
    }
}
