namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a diagnostic service software mapping element.
    /// </summary>
    public interface IDiagnosticServiceSwMapping : IAutosarObject, IDiagnosticMapping, IDiagnosticSwMapping, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets or sets the iRef to the associated <see cref="IDataPrototype" />.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IDataPrototypeInClientServerInterfaceInstanceRef AccessedDataPrototypeIref
        {
            // Settable; CreateAccessedDataPrototypeIref builds a new object for it.
            get;
            set;
        }

        /// <summary>
        /// Gets the reference to the associated <see cref="IDiagnosticDataElement" />.
        /// </summary>
        IDiagnosticDataElementObjectRef DiagnosticDataElementRef
        {
            // Read-only reference owned by the mapping; callers set its target.
            get;
        }

        /// <summary>
        /// Gets the reference to the associated <see cref="IDiagnosticParameterIdent" />.
        /// </summary>
        IDiagnosticParameterIdentObjectRef DiagnosticParameterRef
        {
            // Read-only reference owned by the mapping; callers set its target.
            get;
        }

        /// <summary>
        /// Gets the reference to the associated BSW dependency.
        /// </summary>
        IBswServiceDependencyIdentObjectRef MappedBswServiceDependencyRef
        {
            // Read-only reference to the BSW service dependency, owned by the mapping.
            get;
        }

        /// <summary>
        /// Gets the reference to the associated flat service dependency.
        /// </summary>
        ISwcServiceDependencyObjectRef MappedFlatSwcServiceDependencyRef
        {
            // Read-only reference to the flat service dependency, owned by the mapping.
            get;
        }

        /// <summary>
        /// Gets or sets the iRef to the associated service dependency.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ISwcServiceDependencyInSystemInstanceRef MappedSwcServiceDependencyInSystemIref
        {
            // Settable system-scoped instance reference;
            // CreateMappedSwcServiceDependencyInSystemIref builds one.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the iRef to the associated service dependency.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ISwcServiceDependencyInCompositionInstanceRef MappedSwcServiceDependencyIref
        {
            // Settable composition-scoped instance reference, separate from the system-scoped one
            // above.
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
        /// Gets the reference to the associated <see cref="IDiagnosticServiceInstance" />.
        /// </summary>
        IDiagnosticServiceInstanceObjectRef ServiceInstanceRef
        {
            // Read-only reference owned by the mapping; callers set its target.
            get;
        }

        /// <summary>
        /// Creates a new <see cref="IDataPrototypeInClientServerInterfaceInstanceRef"/> object.
        /// </summary>
        /// <returns>A new <see cref="IDataPrototypeInClientServerInterfaceInstanceRef"/> object.</returns>
        torneTec.DomainClasses.Autosar.V4xx.IDataPrototypeInClientServerInterfaceInstanceRef CreateAccessedDataPrototypeIref();

        /// <summary>
        /// Creates a new <see cref="ISwcServiceDependencyInSystemInstanceRef"/> object.
        /// </summary>
        /// <returns>A new <see cref="ISwcServiceDependencyInSystemInstanceRef"/> object.</returns>
        torneTec.DomainClasses.Autosar.V4xx.ISwcServiceDependencyInSystemInstanceRef CreateMappedSwcServiceDependencyInSystemIref();

        /// <summary>
        /// Creates a new <see cref="ISwcServiceDependencyInCompositionInstanceRef"/> object.
        /// </summary>
        /// <returns>A new <see cref="ISwcServiceDependencyInCompositionInstanceRef"/> object.</returns>
        torneTec.DomainClasses.Autosar.V4xx.ISwcServiceDependencyInCompositionInstanceRef CreateMappedSwcServiceDependencyIref();

        /// <summary>
        /// Creates a new <see cref="IDiagnosticParameterElementAccess"/> object.
        /// </summary>
        /// <returns>A new <see cref="IDiagnosticParameterElementAccess"/> object.</returns>
        torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameterElementAccess CreateParameterElementAccess();
    }
}
