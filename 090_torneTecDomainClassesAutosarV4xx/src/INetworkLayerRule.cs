using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface INetworkLayerRule of the AUTOSAR model.
    /// </summary>
    public interface INetworkLayerRule : IAutosarObject
    {
    }
}
