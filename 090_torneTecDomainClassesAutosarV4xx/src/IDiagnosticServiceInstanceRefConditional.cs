namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a conditional reference to a diagnostic service instance.
    /// </summary>
    public interface IDiagnosticServiceInstanceRefConditional : IAutosarObject, IHasVariationPoint
    {
        /// <summary>
        /// Gets the reference to the associated <see cref="IDiagnosticServiceInstance" />.
        /// </summary>
        IDiagnosticServiceInstanceObjectRef DiagnosticServiceInstanceRef
        {
            // Read-only reference; the variation point inherited from IHasVariationPoint decides
            // when it applies.
            get;
        }
    }
}
