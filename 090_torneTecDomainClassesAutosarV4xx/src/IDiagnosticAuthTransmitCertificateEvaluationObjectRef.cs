/*
 * Typed reference to a certificate evaluation element, pairing a destination subtype tag with the
 * target object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IDiagnosticAuthTransmitCertificateEvaluationObjectRef : IAutosarObjectRef, IRef
    {
        DiagnosticAuthTransmitCertificateEvaluationSubtypesEnum Dest { get; set; }

        IDiagnosticAuthTransmitCertificateEvaluation Target { get; set; }
    }
}
