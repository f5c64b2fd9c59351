using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines explicitly that NO supervision shall be applied for a set of SupervisionCheckpoints.
    /// </summary>
    public interface IPhmSupervision : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
