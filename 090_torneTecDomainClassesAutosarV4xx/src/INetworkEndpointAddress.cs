using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface INetworkEndpointAddress of the AUTOSAR model.
    /// </summary>
    public interface INetworkEndpointAddress : IAutosarObject
    {
    }
}
