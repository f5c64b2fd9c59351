namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a diagnostic security access element.
    /// </summary>
    public interface IDiagnosticSecurityAccess : IAutosarObject, IDiagnosticServiceInstance, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets or sets the requested seed identifier.
        /// </summary>
        string RequestSeedId
        {
            // Held as a string rather than a number, so any numeric checking is left to the
            // consumer.
            get;
            set;
        }

        /// <summary>
        /// Gets the reference to the associated <see cref="IDiagnosticSecurityAccessClass" />.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSecurityAccessClassObjectRef SecurityAccessClassRef
        {
            // Read-only; the reference object is created with the element and only its target is
            // changed.
            get;
        }

        /// <summary>
        /// Gets or sets the security delay time on boot.
        /// </summary>
        [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.DoubleConverter))]
        double SecurityDelayTimeOnBoot
        {
            // Only meaningful while HasSecurityDelayTimeOnBoot is true; otherwise this value is
            // not treated as present.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether the optional property <see cref="SecurityDelayTimeOnBoot" /> exists.
        /// </summary>
        bool HasSecurityDelayTimeOnBoot
        {
            // Marks whether SecurityDelayTimeOnBoot is present, since a double cannot itself
            // express absence.
            get;
            set;
        }

        /// <summary>
        /// Gets the reference to the considered <see cref="IDiagnosticSecurityLevel" />.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSecurityLevelObjectRef SecurityLevelRef
        {
            // Read-only reference object owned by this element; callers change its target only.
            get;
        }
    }
}
