namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// A collection of <see cref="IDiagnosticSecurityLevelObjectRef"/> objects.
    /// </summary>
    public interface IDiagnosticSecurityLevelObjectRefCollection : IAutosarObjectCollection<IDiagnosticSecurityLevelObjectRef>
    {
        /// <summary>
        /// Adds an object to this collection.
        /// </summary>
        /// <returns>The added object.</returns>
        IDiagnosticSecurityLevelObjectRef AddNew();
    }
}
