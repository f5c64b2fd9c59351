using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticSovdServiceValidationInterface of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticSovdServiceValidationInterface : IAutosarObject, GalroDorPackage_Element, IAtpBlueprint, IReferrable, IIdentifiable, IPortInterface, IAtpBlueprintable
    {
    }
}
