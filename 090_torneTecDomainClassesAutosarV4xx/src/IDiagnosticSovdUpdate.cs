using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticSovdUpdate of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticSovdUpdate : IAutosarObject, GalroDorPackage_Element, IIdentifiable, IReferrable, IDiagnosticCommonElement, IAutosarReferrableObject
    {
    }
}
