using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Transport Protocol configuration.
    /// </summary>
    public interface ITransportProtocolConfiguration : IAutosarObject
    {
    }
}
