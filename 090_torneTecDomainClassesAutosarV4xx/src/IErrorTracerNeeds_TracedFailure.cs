using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IErrorTracerNeeds_TracedFailure of the AUTOSAR model.
    /// </summary>
    public interface IErrorTracerNeeds_TracedFailure : IAutosarObject, IAutosarReferrableObject
    {
    }
}
