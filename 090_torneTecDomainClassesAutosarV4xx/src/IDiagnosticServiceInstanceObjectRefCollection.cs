namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// A collection of <see cref="IDiagnosticServiceInstanceObjectRef"/> objects.
    /// </summary>
    public interface IDiagnosticServiceInstanceObjectRefCollection : IAutosarObjectCollection<IDiagnosticServiceInstanceObjectRef>
    {
        /// <summary>
        /// Adds an object to this collection.
        /// </summary>
        /// <returns>The added object.</returns>
        IDiagnosticServiceInstanceObjectRef AddNew();
    }
}
