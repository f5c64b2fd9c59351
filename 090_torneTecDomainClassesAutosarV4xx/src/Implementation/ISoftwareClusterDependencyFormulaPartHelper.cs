namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    
    /// <summary>
    /// Helper implementation for ISoftwareClusterDependencyFormulaPart.
    /// </summary>
    public class ISoftwareClusterDependencyFormulaPartHelper {
        
        /// <summary>
        /// Cached descriptor. It is null until the first read of TypeDescriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Exposes the type descriptor for ISoftwareClusterDependencyFormulaPart.
        ///
        /// <para>[UML note: This meta-class represents an abstract base class for the definition of different formula parts of a SoftwareClusterDependencyFormula.]</para>
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            // Built once on first access and reused afterwards. The formula helper reads this
            // getter while it builds its own descriptor.
            get {
                if ((_typeDescriptor == null)) {
                    // The field is assigned before the self-reference below, so reading
                    // TypeDescriptor from inside this block returns this instance instead of
                    // recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISoftwareClusterDependencyFormulaPart));
                    _typeDescriptor.XsdName = "ISoftwareClusterDependencyFormulaPart";
                    _typeDescriptor.QualifiedName = "SoftwareClusterDependencyFormulaPart";
                    _typeDescriptor.Description = "This meta-class represents an abstract base class for the definition of different formula parts of a SoftwareClusterDependencyFormula.";
                    // The type is registered as an interface with no property descriptors of its
                    // own. Concrete part types describe their own content.
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
