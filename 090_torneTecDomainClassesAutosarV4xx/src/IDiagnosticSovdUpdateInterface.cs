using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticSovdUpdateInterface of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticSovdUpdateInterface : IAutosarObject, GalroDorPackage_Element, IAtpBlueprint, IReferrable, IIdentifiable, IPortInterface, IAtpBlueprintable
    {
    }
}
