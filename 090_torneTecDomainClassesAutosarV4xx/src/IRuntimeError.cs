using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The reported failure is classified as runtime error.
    /// </summary>
    public interface IRuntimeError : ITracedFailure, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, IErrorTracerNeeds_TracedFailure
    {
    }
}
