/*
 * Builds, on first read, the metadata descriptor for the abstract
 * IDiagnosticAbstractDataIdentifier interface and caches it in a static field for all later reads.
 * Its realized-interface list matches the alias event helper's: itself, the diagnostic common
 * element, GalroDorElement, packageable, collectable, identifiable, referrable, foundation object
 * and variation point holder descriptors. It then adds a single property descriptor for the
 * numeric identifier. The field has to be assigned before the self-reference reads TypeDescriptor
 * again.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// This meta-class represents an abstract base class for the modeling of a diagnostic data 
    /// identifier (DID).
    /// </summary>
    public class IDiagnosticAbstractDataIdentifierHelper {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // The build branch runs only while the field is null, so the Id entry is added
                // once and not on each read.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticAbstractDataIdentifier));
        _typeDescriptor.XsdName="IDiagnosticAbstractDataIdentifier";
        _typeDescriptor.QualifiedName="DiagnosticAbstractDataIdentifier";
        _typeDescriptor.Description="This meta-class represents an abstract base class for the modeling of a diagnostic data identifier (DID).";
        _typeDescriptor.IsInterface=true;
        _typeDescriptor.LifeCycleStatus="valid";
        // The field is already assigned, so this nested read skips the build branch and returns
        // the half-built descriptor as the first realized interface.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        // The variation point holder entry ends the interface list, after the foundation object
        // entry.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
        {
            // Create a new instance of a property descriptor, that describes a member of type IDiagnosticAbstractDataIdentifier.
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor generatedIPropertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
            // Name, XsdName and QualifiedName give the same member in C#, XML element and
            // qualified forms; here they are Id, ID and the type-qualified lower-case id.
            generatedIPropertyDescriptor0.Name="Id";
            generatedIPropertyDescriptor0.XsdName="ID";
            generatedIPropertyDescriptor0.QualifiedName="DiagnosticAbstractDataIdentifier.id";
            generatedIPropertyDescriptor0.Description="This is the numerical identifier used to identify the DiagnosticAbstractDataIdentifier in the scope of diagnostic workflow";
            // Typed with the positive integer variation point descriptor, unlike the plain integer
            // type used for the debounce counter settings.
            generatedIPropertyDescriptor0.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
            // Lower 0 and upper 1 make the identifier optional with at most one value.
            generatedIPropertyDescriptor0.LowerMultiplicity=0;
            generatedIPropertyDescriptor0.UpperMultiplicity=1;
            // The binding time is the same preCompileTime string used by the debounce settings.
            generatedIPropertyDescriptor0.LatestBindingTime="preCompileTime";
            generatedIPropertyDescriptor0.LifeCycleStatus="valid";
        }
                }
                // Every call ends here and returns the single cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
