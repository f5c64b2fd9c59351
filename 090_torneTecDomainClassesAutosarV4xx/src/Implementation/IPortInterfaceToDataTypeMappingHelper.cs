/*
 * Builds on first request, then caches, a metadata descriptor for IPortInterfaceToDataTypeMapping,
 * an interface type that links a port interface to data type mapping sets. It follows the same
 * lazy pattern: the descriptor is assigned to a static field, filled with names and a list of
 * realized interfaces, and then given two reference properties. The port interface reference uses
 * the IPortInterfaceObjectRef descriptor, so the first read here also triggers that helper's
 * build.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    
    /// <summary>
    /// Class realizing the type IPortInterfaceToDataTypeMapping.
    /// </summary>
    public class IPortInterfaceToDataTypeMappingHelper {
        
        /// <summary>
        /// Stays null until the first read of TypeDescriptor and then holds the single shared
        /// descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Type descriptor for the AUTOSAR type IPortInterfaceToDataTypeMapping.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // A plain reference test, so the block below runs only while nothing has been
                // cached yet.
                if ((object)_typeDescriptor == null) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPortInterfaceToDataTypeMapping));
                    _typeDescriptor.XsdName = "IPortInterfaceToDataTypeMapping";
                    _typeDescriptor.QualifiedName = "PortInterfaceToDataTypeMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to associate a PortInterface with a DataTyp" +
                        "eMappingSet. This association is needed for the generation of header files in" +
                        " the scope of a single PortInterface. The association is intentionally made o" +
                        "utside the scope of the PortInterface itself because the designers of a PortI" +
                        "nterface most likely will not want to add details about the level of Implemen" +
                        "tationDataType.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Works only because the field was assigned above; the self-read returns the
                    // half-built instance rather than building again.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Ten realized interfaces in all, the descriptor itself included, are added in
                    // this fixed order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are created in order, mapping sets first and port
                    // interface second; each is filled through its own local.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DataTypeMappingSetRefs";
                    propertyDescriptor.XsdName = "DATA-TYPE-MAPPING-SET-REFS";
                    propertyDescriptor.QualifiedName = "PortInterfaceToDataTypeMapping.dataTypeMappingSet";
                    propertyDescriptor.Description = "This represents the reference to the applicable dataTypemappingSet";
                    // Each entry is a reference to a mapping set, not the set itself.
                    propertyDescriptor.TypeDescriptors.Add(IDataTypeMappingSetObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    // A lower bound of 0 with int.MaxValue as the upper bound makes the list
                    // optional and leaves it with no practical size limit.
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "PortInterfaceRef";
                    propertyDescriptor1.XsdName = "PORT-INTERFACE-REF";
                    propertyDescriptor1.QualifiedName = "PortInterfaceToDataTypeMapping.portInterface";
                    propertyDescriptor1.Description = "This represents the reference to the applicable PortInterface";
                    // Reading this property builds the IPortInterfaceObjectRef descriptor on first
                    // use, including its Dest list of valid target types.
                    propertyDescriptor1.TypeDescriptors.Add(IPortInterfaceObjectRefHelper.TypeDescriptor);
                    // Bounds of 0 and 1 make the port interface reference optional and single.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
