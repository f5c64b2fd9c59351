using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticTransmitCertificateInterface of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticTransmitCertificateInterface : IAutosarObject, GalroDorPackage_Element, IAtpBlueprint, IReferrable, IIdentifiable, IPortInterface, IAtpBlueprintable
    {
    }
}
