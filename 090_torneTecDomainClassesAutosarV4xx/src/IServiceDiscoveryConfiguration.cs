using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Service Discovery configuration settings for the middleware transport layer.
    /// </summary>
    public interface IServiceDiscoveryConfiguration : ISomeipServiceDiscovery, IAutosarObject
    {
    }
}
