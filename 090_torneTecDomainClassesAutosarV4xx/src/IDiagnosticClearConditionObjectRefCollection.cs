namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a collection of Autosar references.
    /// </summary>
    public interface IDiagnosticClearConditionObjectRefCollection : IAutosarObjectCollection<IDiagnosticClearConditionObjectRef>
    {
        /// <summary>
        /// Creates an empty reference and adds it; the caller must then set its Target and Dest.
        /// </summary>
        IDiagnosticClearConditionObjectRef AddNew();
    }
}
