using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: Ipv4Rule Ipv6Rule
    /// </summary>
    public interface IFirewallRule_NetworkLayerRule : IAutosarObject
    {
    }
}
