namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a conditional reference to a diagnostic service table.
    /// </summary>
    public interface IDiagnosticServiceTableRefConditional : IAutosarObject, IHasVariationPoint
    {
        /// <summary>
        /// Gets the reference to the associated <see cref="IDiagnosticServiceTable" />.
        /// </summary>
        IDiagnosticServiceTableObjectRef DiagnosticServiceTableRef
        {
            // Read-only reference; the inherited variation point decides when it applies.
            get;
        }
    }
}
