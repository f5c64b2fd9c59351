namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The transmission of certificates to a server.
    /// </summary>
    public interface IDiagnosticAuthTransmitCertificate : IDiagnosticAuthentication, GalroDorPackage_Element
    {
        /// <summary>
        /// Certificate evaluations belong to this element; the getter has no setter, so callers add
        /// or remove entries through the collection.
        /// </summary>
        IDiagnosticAuthTransmitCertificateEvaluationCollection CertificateEvaluations { get; }
    }
}
