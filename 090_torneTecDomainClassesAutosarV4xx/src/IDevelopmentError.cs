using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDevelopmentError of the AUTOSAR model.
    /// </summary>
    public interface IDevelopmentError : ITracedFailure, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, IErrorTracerNeeds_TracedFailure
    {
    }
}
