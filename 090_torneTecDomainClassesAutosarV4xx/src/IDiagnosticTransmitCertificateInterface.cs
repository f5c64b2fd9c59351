using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to implement the transmit-certificate functionality on application software level.
    /// </summary>
    public interface IDiagnosticTransmitCertificateInterface : IAutosarObject, GalroDorPackage_Element, IAtpBlueprint, IReferrable, IIdentifiable, IPortInterface, IAtpBlueprintable
    {
    }
}
