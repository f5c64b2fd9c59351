namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a diagnostic service validation configuration element.
    /// </summary>
    public interface IDiagnosticServiceValidationConfiguration : IAutosarObject
    {
        /// <summary>
        /// Gets the collection of references to the manufacturer validation mapping.
        /// </summary>
        IDiagnosticServiceValidationMappingObjectRefCollection ManufacturerValidationOrderRefs
        {
            // Read-only collection of manufacturer entries; filled in place.
            get;
        }

        /// <summary>
        /// Gets the collection of references to the SOVD validation mapping.
        /// </summary>
        IDiagnosticSovdServiceValidationPortMappingObjectRefCollection SovdValidationOrderRefs
        {
            // Uses a different reference type from the manufacturer and supplier lists.
            get;
        }

        /// <summary>
        /// Gets the collection of references to the supplier validation mapping.
        /// </summary>
        IDiagnosticServiceValidationMappingObjectRefCollection SupplierValidationOrderRefs
        {
            // Read-only collection of supplier entries, the same type as the manufacturer list.
            get;
        }
    }
}
