using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This-meta-class represents the ability to create a configuration of network credentials for a raw data stream connection over UDP.
    /// </summary>
    public interface IRawDataStreamEthernetUdpCredentials : IAbstractRawDataStreamEthernetCredentials, IDescribable, IAutosarObject
    {
    }
}
