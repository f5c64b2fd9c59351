namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a diagnostic service data mapping element.
    /// </summary>
    public interface IDiagnosticServiceDataMapping : IAutosarObject, IDiagnosticMapping, IDiagnosticSwMapping, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets the reference to the associated <see cref="IDiagnosticDataElement" />.
        /// </summary>
        IDiagnosticDataElementObjectRef DiagnosticDataElementRef
        {
            // Read-only reference owned by the mapping; callers set its target.
            get;
        }

        /// <summary>
        /// Gets or sets the iRef to the associated <see cref="IDataPrototype" />.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IDataPrototypeInSystemInstanceRef MappedDataElementIref
        {
            // Settable instance reference; CreateMappedDataElementIref builds a new object for it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the <see cref="IDiagnosticParameterElementAccess"/> instance.
        /// <para>
        /// This property is optional, and may be set to <c>null</c>.
        /// </para>
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameterElementAccess ParameterElementAccess
        {
            // Optional; null means no parameter element access is given.
            get;
            set;
        }

        /// <summary>
        /// Gets the reference to the associated <see cref="IDiagnosticParameterIdent" />.
        /// </summary>
        IDiagnosticParameterIdentObjectRef DiagnosticParameterRef
        {
            // Read-only reference owned by the mapping, like DiagnosticDataElementRef.
            get;
        }

        /// <summary>
        /// Creates a new <see cref="IDataPrototypeInSystemInstanceRef"/> object.
        /// </summary>
        /// <returns>A new <see cref="IDataPrototypeInSystemInstanceRef"/> object.</returns>
        torneTec.DomainClasses.Autosar.V4xx.IDataPrototypeInSystemInstanceRef CreateMappedDataElementIref();

        /// <summary>
        /// Creates a new <see cref="IDiagnosticParameterElementAccess"/> object.
        /// </summary>
        /// <returns>A new <see cref="IDiagnosticParameterElementAccess"/> object.</returns>
        torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameterElementAccess CreateParameterElementAccess();
    }
}
