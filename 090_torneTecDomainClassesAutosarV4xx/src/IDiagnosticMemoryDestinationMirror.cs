using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticMemoryDestinationMirror of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticMemoryDestinationMirror : IAutosarObject, GalroDorPackage_Element, IIdentifiable, IReferrable, IDiagnosticCommonElement, IDiagnosticMemoryDestination
    {
    }
}
