using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IRuntimeError of the AUTOSAR model.
    /// </summary>
    public interface IRuntimeError : ITracedFailure, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, IErrorTracerNeeds_TracedFailure
    {
    }
}
