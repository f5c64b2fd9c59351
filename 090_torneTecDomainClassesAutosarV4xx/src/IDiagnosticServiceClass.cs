namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a diagnostic service class element.
    /// </summary>
    public interface IDiagnosticServiceClass : IAutosarObject, IDiagnosticCommonElement
    {
        /// <summary>
        /// Gets the reference to the associated <see cref="IDiagnosticAccessPermission" />.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            // Read-only reference owned by the class; only its target is changed.
            get;
        }

        /// <summary>
        /// Gets or sets the validity of the access permision.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
        {
            // Only meaningful while HasAccessPermissionValidity is true.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether the optional property <see cref="AccessPermissionValidity" /> exists.
        /// </summary>
        bool HasAccessPermissionValidity
        {
            // Marks whether AccessPermissionValidity is present, since an enum value cannot
            // express absence.
            get;
            set;
        }
    }
}
