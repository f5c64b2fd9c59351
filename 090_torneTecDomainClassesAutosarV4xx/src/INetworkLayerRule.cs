using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Configuration of filter rules on the Network layer
    /// </summary>
    public interface INetworkLayerRule : IAutosarObject
    {
    }
}
