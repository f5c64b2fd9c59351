using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Configuration of UDP filter rules.
    /// </summary>
    public interface IUdpRule : ITransportLayerRule, IAutosarObject, IFirewallRule_TransportLayerRule
    {
    }
}
