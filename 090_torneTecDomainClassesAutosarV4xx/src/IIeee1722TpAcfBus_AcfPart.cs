using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IIeee1722TpAcfBus_AcfPart of the AUTOSAR model.
    /// </summary>
    public interface IIeee1722TpAcfBus_AcfPart : IAutosarObject, IAutosarReferrableObject
    {
    }
}
