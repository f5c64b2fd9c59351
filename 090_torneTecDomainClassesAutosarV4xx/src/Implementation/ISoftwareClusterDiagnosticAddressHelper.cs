namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    
    /// <summary>
    /// Helper implementation for ISoftwareClusterDiagnosticAddress.
    /// </summary>
    public class ISoftwareClusterDiagnosticAddressHelper {
        
        /// <summary>
        /// Cached descriptor. It is null until the first read of TypeDescriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Exposes the type descriptor for ISoftwareClusterDiagnosticAddress.
        ///
        /// <para>[UML note: This meta-class represents the ability to define a diagnostic address in an abstract form. Sub-classes are supposed to clarify how the diagnostic address shall be defined according to the applicable addressing scheme (DoIP vs. CAN TP vs. ...).]</para>
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            // Built once on first access. The choice-collection helper reads this getter while
            // building its own descriptor.
            get {
                if ((_typeDescriptor == null)) {
                    // The field is assigned before the self-reference below, which prevents
                    // endless recursion through the getter.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISoftwareClusterDiagnosticAddress));
                    _typeDescriptor.XsdName = "ISoftwareClusterDiagnosticAddress";
                    _typeDescriptor.QualifiedName = "SoftwareClusterDiagnosticAddress";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a diagnostic address in an abstract form. Sub-classes are supposed to clarify how the diagnostic address shall be defined according to the applicable addressing scheme (DoIP vs. CAN TP vs. ...).";
                    // This is an abstract interface. Concrete address kinds realize it and inherit
                    // AddressSemantics from it.
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorOfAddressSemantics = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorOfAddressSemantics.Name = "AddressSemantics";
                    propertyDescriptorOfAddressSemantics.XsdName = "ADDRESS-SEMANTICS";
                    propertyDescriptorOfAddressSemantics.QualifiedName = "SoftwareClusterDiagnosticAddress.addressSemantics";
                    propertyDescriptorOfAddressSemantics.Description = "This attribute clarifies whether the address value shall be interpreted as a physical or a functional address.";
                    // AddressSemantics is optional and single (0..1), so an address may leave out
                    // whether it is physical or functional.
                    propertyDescriptorOfAddressSemantics.LowerMultiplicity = 0;
                    propertyDescriptorOfAddressSemantics.UpperMultiplicity = 1;
                    propertyDescriptorOfAddressSemantics.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
