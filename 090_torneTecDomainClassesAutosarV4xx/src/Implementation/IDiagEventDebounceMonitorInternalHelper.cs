/*
 * Builds and caches the metadata descriptor for the IDiagEventDebounceMonitorInternal interface
 * the first time TypeDescriptor is read. It sets the schema and qualified names, description and
 * status. It then lists realized interfaces, beginning with the descriptor itself and followed by
 * the debounce algorithm base, identifiable, referrable and foundation object descriptors. No
 * property descriptors are added, so this type carries no members of its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// This meta-class represents the ability to indicate that no Dem pre-debounce algorithm shall be 
    /// used for this diagnostic monitor. The SWC might implement an internal debouncing algorithm and report qualified (debounced) results to the Dem/DM.
    /// </summary>
    public class IDiagEventDebounceMonitorInternalHelper {
        /// <summary>
        /// Cached descriptor; null until the getter first runs.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    // Assigned before the self-reference below, so the nested read of
                    // TypeDescriptor finds it non-null and does not recurse.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagEventDebounceMonitorInternal));
        _typeDescriptor.XsdName="IDiagEventDebounceMonitorInternal";
        _typeDescriptor.QualifiedName="DiagEventDebounceMonitorInternal";
        _typeDescriptor.Description="This meta-class represents the ability to indicate that no Dem pre-debounce algorithm shall be used for this diagnostic monitor. The SWC might implement an internal debouncing algorithm and report qualified (debounced) results to the Dem/DM.";
        _typeDescriptor.IsInterface=true;
        _typeDescriptor.LifeCycleStatus="valid";
        // Returns the instance under construction, which makes the descriptor the first entry of
        // its own realized-interface list.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagEventDebounceAlgorithmHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // Later calls skip the build branch and return this same object.
                return _typeDescriptor;
            }
        }
    }
}
