using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: Ieee1722TpAcfCanPart Ieee1722TpAcfLinPart
    /// </summary>
    public interface IIeee1722TpAcfBus_AcfPart : IAutosarObject, IAutosarReferrableObject
    {
    }
}
