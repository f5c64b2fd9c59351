/*
 * Links diagnostic mapping data to crypto service certificates through a reference collection and
 * one evaluation reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticAuthTransmitCertificateMapping : IDiagnosticMapping, GalroDorPackage_Element
    {
        ICryptoServiceCertificateObjectRefCollection CryptoServiceCertificateRefs { get; }

        IDiagnosticAuthTransmitCertificateEvaluationObjectRef ServiceInstanceRef { get; }
    }
}
