using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IIeee1722TpAcfConnection_AcfTransportedBus of the AUTOSAR model.
    /// </summary>
    public interface IIeee1722TpAcfConnection_AcfTransportedBus : IAutosarObject, IAutosarReferrableObject
    {
    }
}
