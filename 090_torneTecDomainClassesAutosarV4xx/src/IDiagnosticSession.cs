namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a diagnostic session element.
    /// </summary>
    public interface IDiagnosticSession : IAutosarObject, IDiagnosticCommonElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets or sets the ID of the session.
        /// </summary>
        string Id
        {
            // Held as a string, so no numeric range is enforced here.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether the ECU shall jump to the boot loader when leaving this session.
        /// </summary>
        DiagnosticJumpToBootLoaderEnum JumpToBootLoader
        {
            // Only meaningful while HasJumpToBootLoader is true.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether the optional property <see cref="JumpToBootLoader" /> exists.
        /// </summary>
        bool HasJumpToBootLoader
        {
            // Marks whether JumpToBootLoader is present, since an enum value cannot express
            // absence.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the maximum time for a positive response.
        /// </summary>
        [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.DoubleConverter))]
        double P2ServerMax
        {
            // Only meaningful while HasP2ServerMax is true.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether the optional property <see cref="P2ServerMax" /> exists.
        /// </summary>
        bool HasP2ServerMax
        {
            // Marks whether P2ServerMax is present, since a double cannot express absence.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the enhanced maximum time for a positive response.
        /// </summary>
        [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.DoubleConverter))]
        double P2StarServerMax
        {
            // Only meaningful while HasP2StarServerMax is true; it is independent of P2ServerMax.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether the optional property <see cref="P2StarServerMax" /> exists.
        /// </summary>
        bool HasP2StarServerMax
        {
            // Marks whether P2StarServerMax is present.
            get;
            set;
        }
    }
}
