using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The reported failure is classified as development error.
    /// </summary>
    public interface IDevelopmentError : ITracedFailure, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, IErrorTracerNeeds_TracedFailure
    {
    }
}
