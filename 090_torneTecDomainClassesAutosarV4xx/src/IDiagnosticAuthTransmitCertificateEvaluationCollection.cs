namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a collection of Autosar elements.
    /// </summary>
    public interface IDiagnosticAuthTransmitCertificateEvaluationCollection : IAutosarObjectCollection<IDiagnosticAuthTransmitCertificateEvaluation>
    {
        /// <summary>
        /// Gets or sets an element by shortName.
        /// </summary>
        IDiagnosticAuthTransmitCertificateEvaluation this[string shortName] { get; set; }

        /// <summary>
        /// Creates a new element and adds it to the collection.
        /// </summary>
        /// <param name="shortName">short name</param>
        /// <returns>the new element</returns>
        IDiagnosticAuthTransmitCertificateEvaluation AddNew(string shortName = null);
    }
}
