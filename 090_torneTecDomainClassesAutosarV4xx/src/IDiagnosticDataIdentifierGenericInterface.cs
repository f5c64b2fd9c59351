using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticDataIdentifierGenericInterface of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticDataIdentifierGenericInterface : IAutosarObject, GalroDorPackage_Element, IAtpBlueprint, IIdentifiable, IReferrable, IPortInterface, IAtpBlueprintable
    {
    }
}
