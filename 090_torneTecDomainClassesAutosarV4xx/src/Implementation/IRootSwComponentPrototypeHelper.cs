/*
 * Lazily creates and caches the descriptor for the RootSwComponentPrototype interface. The
 * descriptor records its names and description and a realized-interface list that starts with
 * itself and walks down to the base object level. It also records one optional, type-flagged
 * reference to a software component type. The RootSwComponentPrototype object-reference helper
 * uses this descriptor as the target type of its Dest property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Helper class for IRootSwComponentPrototype.
    /// </summary>
    public class IRootSwComponentPrototypeHelper
    {
        /// <summary>
        /// Static cache shared by all callers. It is null until the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;


        /// <summary>
        /// Gets the descriptor containing all structural information of the IRootSwComponentPrototype interface.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build runs only while the cache is empty. Afterwards the same object is
                // returned.
                if (_typeDescriptor == null)
                {
                    // The object initializer sets the names and flags before the field is
                    // published. The lists are filled afterwards.
                    _typeDescriptor = new TypeDescriptor(typeof (IRootSwComponentPrototype))
                        {
                            XsdName = "IRootSwComponentPrototype",
                            QualifiedName = "RootSwComponentPrototype",
                            Description = "The RootSwCompositionPrototype represents the top-level-composition of software components within an Executable. The contained SwComponentPrototypes are fully specified by their SwComponentTypes (including PortPrototypes, PortInterfaces, VariableDataPrototypes, etc.).",
                            IsInterface = true,
                            LifeCycleStatus = "valid",
                        };
                    // Because _typeDescriptor is already non-null, this read returns the instance
                    // being built, so the descriptor appears in its own realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each helper read here builds that base descriptor on first use and otherwise
                    // returns its cached instance.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    // The single property takes its type from the software component type
                    // reference helper.
                    var applicationTypeTref = _typeDescriptor.PropertyDescriptors.AddNew();
                    applicationTypeTref.Name = "ApplicationTypeTref";
                    applicationTypeTref.XsdName = "APPLICATION-TYPE-TREF";
                    applicationTypeTref.QualifiedName = "RootSwComponentPrototype.applicationType";
                    applicationTypeTref.Description = "This SwComponentType acts as the Type of the RootSwComponentPrototype.";
                    applicationTypeTref.TypeDescriptors.Add(ISwComponentTypeObjectRefHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make the type reference optional with at most one value.
                    applicationTypeTref.LowerMultiplicity = 0;
                    applicationTypeTref.UpperMultiplicity = 1;
                    // IsOfType is set only on this type-reference property.
                    applicationTypeTref.IsOfType = true;
                    applicationTypeTref.LifeCycleStatus = "valid";
                  }

                // Returns the cached descriptor, complete after the first call.
                return _typeDescriptor;
            }
        }
     }
}
