using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: Ieee1722TpAcfCan Ieee1722TpAcfLin
    /// </summary>
    public interface IIeee1722TpAcfConnection_AcfTransportedBus : IAutosarObject, IAutosarReferrableObject
    {
    }
}
