namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Necessity for evaluating the return values of an authentication return pararameter.
    /// </summary>
    public interface IDiagnosticAuthTransmitCertificateEvaluation : IAutosarReferrableObject, IIdentifiable
    {
        /// <summary>
        /// Kept as a string, so no format or range is enforced here on the evaluation identifier.
        /// </summary>
        string EvaluationId { get; set; }
        /// <summary>
        /// Free text naming the function; nothing in this interface validates it.
        /// </summary>
        string Function { get; set; }
   }
}
