using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IRawDataStreamEthernetUdpCredentials of the AUTOSAR model.
    /// </summary>
    public interface IRawDataStreamEthernetUdpCredentials : IAbstractRawDataStreamEthernetCredentials, IDescribable, IAutosarObject
    {
    }
}
