namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// A collection of <see cref="IDiagnosticServiceValidationMappingObjectRef"/> objects.
    /// </summary>
    public interface IDiagnosticServiceValidationMappingObjectRefCollection : IAutosarObjectCollection<IDiagnosticServiceValidationMappingObjectRef>
    {
        /// <summary>
        /// Adds an object to this collection.
        /// </summary>
        /// <returns>The added object.</returns>
        IDiagnosticServiceValidationMappingObjectRef AddNew();
    }
}
