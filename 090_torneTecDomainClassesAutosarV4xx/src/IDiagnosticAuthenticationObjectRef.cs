/*
 * Reference to a diagnostic authentication service instance, exposing a general target plus typed
 * accessors for the concrete authentication kinds.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Authentication of the service of the protocol.
    /// </summary>
    public interface IDiagnosticAuthenticationObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Dest records which authentication subtype the reference points to.
        /// </summary>
        DiagnosticAuthenticationSubtypesEnum Dest { get; set; }

        IDiagnosticAuthentication Target { get; set; }
        /// <summary>
        /// Six accessors follow, each typed to one authentication subtype, beside the general
        /// Target above.
        /// </summary>
        IDiagnosticAuthTransmitCertificate TargetAsDiagnosticAuthTransmitCertificate { get; set; }
        IDiagnosticAuthenticationConfiguration TargetAsDiagnosticAuthenticationConfiguration { get; set; }
        IDiagnosticDeAuthentication TargetAsDiagnosticDeAuthentication { get; set; }
        IDiagnosticProofOfOwnership TargetAsDiagnosticProofOfOwnership { get; set; }
        IDiagnosticVerifyCertificateBidirectional TargetAsDiagnosticVerifyCertificateBidirectional { get; set; }
        IDiagnosticVerifyCertificateUnidirectional TargetAsDiagnosticVerifyCertificateUnidirectional { get; set; }
    }
}
