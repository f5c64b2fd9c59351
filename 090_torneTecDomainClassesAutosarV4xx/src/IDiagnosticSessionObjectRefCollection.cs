namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// A collection of <see cref="IDiagnosticSessionObjectRef"/> objects.
    /// </summary>
    public interface IDiagnosticSessionObjectRefCollection : IAutosarObjectCollection<IDiagnosticSessionObjectRef>
    {
        /// <summary>
        /// Adds an object to this collection.
        /// </summary>
        /// <returns>The added object.</returns>
        IDiagnosticSessionObjectRef AddNew();
    }
}
