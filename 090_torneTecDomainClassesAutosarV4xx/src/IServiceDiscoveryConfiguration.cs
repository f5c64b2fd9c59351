using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IServiceDiscoveryConfiguration of the AUTOSAR model.
    /// </summary>
    public interface IServiceDiscoveryConfiguration : ISomeipServiceDiscovery, IAutosarObject
    {
    }
}
