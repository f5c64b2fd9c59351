using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITransportProtocolConfiguration of the AUTOSAR model.
    /// </summary>
    public interface ITransportProtocolConfiguration : IAutosarObject
    {
    }
}
