using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswSchedulerNamePrefix of the AUTOSAR model.
    /// </summary>
    public interface IBswSchedulerNamePrefix : IImplementationProps, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint
    {
    }
}
