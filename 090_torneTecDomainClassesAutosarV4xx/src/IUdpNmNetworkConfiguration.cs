using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUdpNmNetworkConfiguration of the AUTOSAR model.
    /// </summary>
    public interface IUdpNmNetworkConfiguration : IAutosarObject
    {
    }
}
