namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Linq;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.V4xx;
    /// <summary>
    /// The IDiagnosticRequestVehicleInfoClass helper class to provide static type descriptor for the data model from the ARXML scheme file for the type IDiagnosticRequestVehicleInfoClass.
    /// </summary>
    public class IDiagnosticRequestVehicleInfoClassHelper 
    {
        /// <summary>
        /// The static type descriptor for the IDiagnosticRequestVehicleInfoClass.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The type descriptor for the IDiagnosticRequestVehicleInfoClass.
        /// </summary>
        /// <value>
        /// The type descriptor.
        /// </value>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            // Built once on first read, then the same instance is returned on every later call.
            // Other helpers read this property while building their own descriptors.
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any interface is added. Because of this, the
                    // self-reference added below reads the field, which is already non-null, and
                    // does not start a second build. If the assignment moved after the additions,
                    // the getter would recurse without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticRequestVehicleInfoClass));
                    _typeDescriptor.XsdName = "IDiagnosticRequestVehicleInfoClass";
                    // The qualified name drops the leading "I" of the interface name, while the
                    // XSD name keeps it. The two names are used for different lookups, so they
                    // must not be made equal.
                    _typeDescriptor.QualifiedName = "DiagnosticRequestVehicleInfoClass";
					// The escaped quotes put the service name in literal double quotes inside the
					// description text.
					_typeDescriptor.Description = "This meta-class represents the ability to define common properties for all instances of the " + "\"" + "Request Vehicle Info" + "\"" + " OBD diagnostic service.";	
                    _typeDescriptor.IsInterface = true;
                    // Only this class descriptor names a recommended package. Instances of other
                    // types get no package suggestion from this metadata.
                    _typeDescriptor.RecommendedPackage = "DiagnosticRequestVehicleInfos";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The type lists itself first among the interfaces it realizes. A check for
                    // "realizes X" therefore succeeds for X itself without special handling.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestVehicleInfoClassHelper.TypeDescriptor);
                    // The remaining entries give the full flattened inheritance chain, not only
                    // the direct parent. Ancestors must be listed here explicitly.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
}
}
