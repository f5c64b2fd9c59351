namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a diagnostic session control class element.
    /// </summary>
    public interface IDiagnosticSessionControlClass : IAutosarObject, IDiagnosticServiceClass, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets or sets the server timeout for switching the valid session.
        /// </summary>
        [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.DoubleConverter))]
        double S3ServerTimeout
        {
            // Only meaningful while HasS3ServerTimeout is true.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether the optional property <see cref="S3ServerTimeout" /> exists.
        /// </summary>
        bool HasS3ServerTimeout
        {
            // Marks whether S3ServerTimeout is present, since a double cannot express absence.
            get;
            set;
        }
    }
}
