namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a collection of Autosar elements.
    /// </summary>
    public interface IDiagnosticComControlSpecificChannelCollection : IAutosarObjectCollection<IDiagnosticComControlSpecificChannel>
    {
        /// <summary>
        /// Redeclared with new to return the concrete channel type; the caller then fills in its
        /// references.
        /// </summary>
        new IDiagnosticComControlSpecificChannel AddNew();
    }
}
