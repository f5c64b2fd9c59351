/*
 * Lazily builds and caches the descriptor for IDiagnosticFimFunctionMapping on the first read of
 * TypeDescriptor. The getter fills in metadata for the interface and lists thirteen realized
 * interface descriptors, starting with itself and followed by those of twelve other helpers. It
 * then appends four optional reference properties. Each nested helper call builds that helper's
 * own cached descriptor if it does not exist yet, so the first read here can trigger a chain of
 * other descriptor builds. Every later read returns the same instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Runtime.CompilerServices;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Type descriptor helper for interface <see cref="IDiagnosticFimFunctionMapping"/>.
    /// </summary>
    public class IDiagnosticFimFunctionMappingHelper
    {
        /// <summary>
        /// Shared cache for the descriptor; null means it has not been built yet, and the getter
        /// never resets it.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;

        /// <summary>
        /// Type descriptor for the interface <see cref="IDiagnosticFimFunctionMapping"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field before requesting other descriptors means any call back
                    // into this getter during construction, including the self-entry below, sees a
                    // non-null field and gets the partly filled object rather than recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticFimFunctionMapping));
                    _typeDescriptor.XsdName = @"IDiagnosticFimFunctionMapping";
                    _typeDescriptor.QualifiedName = @"DiagnosticFimFunctionMapping";
                    _typeDescriptor.Description = @"This meta-class represents the ability to define a mapping between a function identifier (FID) and the corresponding SwcServiceDependency in the application software resp. basic software.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // This is the self-entry: the getter returns the current field, so the
                    // descriptor appears in its own realized-interface list ahead of the ancestor
                    // interfaces added in the lines that follow.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // One local variable is reused for all four properties, and each AddNew result
                    // is configured by the assignments that follow before the variable is
                    // reassigned.
                    IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = @"MappedBswServiceDependencyRef";
                    propertyDescriptor.XsdName = @"MAPPED-BSW-SERVICE-DEPENDENCY-REF";
                    propertyDescriptor.QualifiedName = @"DiagnosticFimFunctionMapping.mappedBswServiceDependency";
                    propertyDescriptor.Description = @"This is supposed to represent a reference to a BswServiceDependency. the latter is not derived from Referrable and therefore this detour needs to be implemented to still let BswServiceDependency become the target of a reference.";
                    // Each of the four properties takes its value type from another helper's
                    // TypeDescriptor, so building this list also builds those helpers' descriptors
                    // if they are not cached yet.
                    propertyDescriptor.TypeDescriptors.Add(IBswServiceDependencyIdentObjectRefHelper.TypeDescriptor);
                    // A lower bound of 0 and an upper bound of 1 make the property optional with
                    // at most one value. The same 0..1 range is set on all four properties, so the
                    // metadata lets a mapping leave any or all of them empty.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = @"valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = @"MappedFlatSwcServiceDependencyRef";
                    propertyDescriptor.XsdName = @"MAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF";
                    propertyDescriptor.QualifiedName = @"DiagnosticFimFunctionMapping.mappedFlatSwcServiceDependency";
                    propertyDescriptor.Description = @"This represents the ability to refer to an AtomicSwComponentType that is available without the definition of how it will be embedded into the component hierarchy.";
                    propertyDescriptor.TypeDescriptors.Add(ISwcServiceDependencyObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = @"valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = @"MappedFunctionRef";
                    propertyDescriptor.XsdName = @"MAPPED-FUNCTION-REF";
                    propertyDescriptor.QualifiedName = @"DiagnosticFimFunctionMapping.mappedFunction";
                    propertyDescriptor.Description = @"This represents the mapped FID.";
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticFunctionIdentifierObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = @"valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // This is the one property whose value type comes from an instance-reference
                    // helper, and its XSD name ends in IREF instead of REF. Its qualified name
                    // still follows the Class.attribute pattern of the other three.
                    propertyDescriptor.Name = @"MappedSwcServiceDependencyIref";
                    propertyDescriptor.XsdName = @"MAPPED-SWC-SERVICE-DEPENDENCY-IREF";
                    propertyDescriptor.QualifiedName = @"DiagnosticFimFunctionMapping.mappedSwcServiceDependency";
                    propertyDescriptor.Description = @"This represents the ability to point into the component hierarchy (under possible consideration of the rootSoftwareComposition).";
                    propertyDescriptor.TypeDescriptors.Add(ISwcServiceDependencyInSystemInstanceRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = @"valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
