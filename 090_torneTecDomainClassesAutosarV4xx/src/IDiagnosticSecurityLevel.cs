namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a diagnostic security level element.
    /// </summary>
    public interface IDiagnosticSecurityLevel : IAutosarObject, IDiagnosticCommonElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets or sets the maximum accepted size of DataRecord.
        /// </summary>
        string AccessDataRecordSize
        {
            // Sizes and counts in this element are strings, so numeric parsing and range checks
            // are left to consumers.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the size of the key.
        /// </summary>
        string KeySize
        {
            // Stored as a string like the other sizes here.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the maximum number of failed security acccesses.
        /// </summary>
        string NumFailedSecurityAccess
        {
            // Stored as a string; a count limit is not enforced by this type.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the security delay time.
        /// </summary>
        [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.DoubleConverter))]
        double SecurityDelayTime
        {
            // Only meaningful while HasSecurityDelayTime is true.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether the optional property <see cref="SecurityDelayTime" /> exists.
        /// </summary>
        bool HasSecurityDelayTime
        {
            // Marks whether SecurityDelayTime is present, since a double cannot express absence.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the size of the seed.
        /// </summary>
        string SeedSize
        {
            // Stored as a string like KeySize.
            get;
            set;
        }
    }
}
