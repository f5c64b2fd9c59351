/*
 * Lazily builds and caches the descriptor for PerInstanceMemory. It realizes ten interface
 * descriptors, itself first, and defines four properties: an initial value, data definition
 * properties, a C type name and a C typedef text. The static field is set before any setup, so the
 * self-entry in the realized list reads back the same instance instead of recursing. Two of the
 * properties attach no value-type descriptor. The other two take theirs from ISwDataDefPropsHelper
 * and ICIdentifierHelper, which are built on first access here if they are still null.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IPerInstanceMemoryHelper
    {
        /// <summary>
        /// The cached descriptor. It is null until the first read of the getter, and nothing in
        /// this class clears it afterwards.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null)) {
                    // Assigned before setup so that the self-entry below finds a non-null field.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPerInstanceMemory));
                    _typeDescriptor.XsdName = "IPerInstanceMemory";
                    _typeDescriptor.QualifiedName = "PerInstanceMemory";
                    _typeDescriptor.Description = "Defines a C typed memory-block that needs to be available for each instance of the SW-component. This is typically only useful if supportsMultipleInstantiation is set to \"true\" or if the software-component defines NVRAM access via permanent blocks.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-entry comes first. The nested getter read returns the instance
                    // assigned just above, so construction does not start again.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPerInstanceMemoryHelper.TypeDescriptor);
                    // The nine remaining entries cover the structure-element, classifier, feature,
                    // identifiable, referrable and variation-point interfaces. Each read builds
                    // that helper's descriptor on demand.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // The four properties are created in this order: InitValue, SwDataDefProps,
                    // Type, TypeDefinition.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor NewPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    NewPropertyDescriptor.Name = "InitValue";
                    NewPropertyDescriptor.XsdName = "INIT-VALUE";
                    NewPropertyDescriptor.QualifiedName = "PerInstanceMemory.initValue";
                    NewPropertyDescriptor.Description = "Specifies initial value(s) of the PerInstanceMemory";
                    // InitValue is optional and single-valued, and no type descriptor is added to
                    // it, so its TypeDescriptors holds whatever a new property descriptor starts
                    // with.
                    NewPropertyDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
                    NewPropertyDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
                    NewPropertyDescriptor.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor NewPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    NewPropertyDescriptor1.Name = "SwDataDefProps";
                    NewPropertyDescriptor1.XsdName = "SW-DATA-DEF-PROPS";
                    NewPropertyDescriptor1.QualifiedName = "PerInstanceMemory.swDataDefProps";
                    NewPropertyDescriptor1.Description = "This represents the ability to allocate RAM at specific memory sections, for example, to support the RAM Block recovery strategy by mapping to uninitialized RAM.";
                    // SwDataDefProps is typed by the descriptor from ISwDataDefPropsHelper, which
                    // is built here on first use if still null.
                    NewPropertyDescriptor1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwDataDefPropsHelper.TypeDescriptor);
                    NewPropertyDescriptor1.LowerMultiplicity = new System.Nullable<int>(0);
                    NewPropertyDescriptor1.UpperMultiplicity = new System.Nullable<int>(1);
                    // Marked as splitable with a Splitkey that names only the property itself,
                    // swDataDefProps. Compare the two-path key on signal triggerings.
                    NewPropertyDescriptor1.IsSplitable = new System.Nullable<bool>(true);
                    NewPropertyDescriptor1.Splitkey = "swDataDefProps";
                    NewPropertyDescriptor1.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor NewPropertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    NewPropertyDescriptor2.Name = "Type";
                    NewPropertyDescriptor2.XsdName = "TYPE";
                    NewPropertyDescriptor2.QualifiedName = "PerInstanceMemory.type";
                    NewPropertyDescriptor2.Description = "The name of the \"C\"-type";
                    // The C type name is typed by the CIdentifier descriptor.
                    NewPropertyDescriptor2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICIdentifierHelper.TypeDescriptor);
                    NewPropertyDescriptor2.LowerMultiplicity = new System.Nullable<int>(0);
                    NewPropertyDescriptor2.UpperMultiplicity = new System.Nullable<int>(1);
                    NewPropertyDescriptor2.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor NewPropertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    NewPropertyDescriptor3.Name = "TypeDefinition";
                    NewPropertyDescriptor3.XsdName = "TYPE-DEFINITION";
                    NewPropertyDescriptor3.QualifiedName = "PerInstanceMemory.typeDefinition";
                    NewPropertyDescriptor3.Description = "A definition of the type with the syntax of a C typedef.";
                    // Like InitValue, TypeDefinition is optional (0..1) and attaches no type
                    // descriptor.
                    NewPropertyDescriptor3.LowerMultiplicity = new System.Nullable<int>(0);
                    NewPropertyDescriptor3.UpperMultiplicity = new System.Nullable<int>(1);
                    NewPropertyDescriptor3.LifeCycleStatus = "valid";
                }
                // Returns the shared instance on every call after the first.
                return _typeDescriptor;
            }
        }
    }
}
