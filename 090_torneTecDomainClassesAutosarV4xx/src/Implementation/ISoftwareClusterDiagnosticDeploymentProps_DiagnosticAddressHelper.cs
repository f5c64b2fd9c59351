/*
 * Builds the descriptor for the element interface of a diagnostic-address choice collection the
 * first time it is read, and returns the stored instance afterwards. It adds no property
 * descriptors of its own. Instead it realizes itself, the abstract diagnostic-address interface
 * (the descriptor that declares AddressSemantics) and the base-object interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    
    /// <summary>
    /// Helper implementation for ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress.
    /// </summary>
    public class ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddressHelper {
        
        /// <summary>
        /// Null until the first read of TypeDescriptor; after that it is the single shared
        /// instance.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Exposes the type descriptor for ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress.
        ///
        /// <para>[UML note: Interface for the elements in a choice collection. Valid element types are:     SoftwareClusterDoipDiagnosticAddress     SoftwareClusterSovdAddress     SoftwareClusterUdsDiagnosticAddress  ]</para>
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress));
                    _typeDescriptor.XsdName = "ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress";
                    // Unlike the other helpers here, QualifiedName keeps the leading "I" and is
                    // the same as XsdName.
                    _typeDescriptor.QualifiedName = "ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SoftwareClusterDoipDiagnosticAddress     SoftwareClusterSovdAddress     SoftwareClusterUdsDiagnosticAddress";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field was assigned just above, so this self-reference returns the
                    // instance being built and does not start a second build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // On first use this call builds the diagnostic-address descriptor, including
                    // its AddressSemantics property, before that descriptor is linked here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISoftwareClusterDiagnosticAddressHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // Later reads skip the build and return the instance that was stored here.
                return _typeDescriptor;
            }
        }
    }
}
