using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A prefix to be used in names of generated code artifacts which make up the interface of a BSW module to the BswScheduler.
    /// </summary>
    public interface IBswSchedulerNamePrefix : IImplementationProps, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint
    {
    }
}
