/*
 * Builds, once and on first access, the descriptor for ISwcToImplMapping, which maps atomic
 * component instances to an implementation. It lists the same seven realized interfaces as the
 * SwcToEcuMapping descriptor. Two property descriptors are created through AddNew and filled: an
 * optional single implementation reference, and a list of component instance references. Reading
 * the referenced helpers builds their descriptors first if they are missing.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides meta-information about the type "SwcToImplMapping".
    /// </summary>
    public class ISwcToImplMappingHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, then reused.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Represents an ITypeDescriptor instance that describes the type "SwcToImplMapping".
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is set before the self-reference is added; that read relies on
                    // finding it non-null so it returns instead of rebuilding.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwcToImplMapping));
                    _typeDescriptor.XsdName = "ISwcToImplMapping";
                    _typeDescriptor.QualifiedName = "SwcToImplMapping";
                    _typeDescriptor.Description = "Map instances of an AtomicSwComponentType to a specific Implementation.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This realized list holds the same seven descriptors as the SwcToEcuMapping
                    // list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcToImplMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // AddNew supplies the property descriptor, which the lines below fill in
                    // place.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "ComponentImplementationRef";
                    property.XsdName = "COMPONENT-IMPLEMENTATION-REF";
                    property.QualifiedName = "SwcToImplMapping.componentImplementation";
                    property.Description = "Reference to a specific Implementation description. Implementation to be used by the specified SW component instance. This allows to achieve more precise estimates for the resource consumption that results from mapping the instance of an atomic SW component onto an ECU.";
                    // The type is the implementation reference descriptor, which is built here on
                    // first use.
                    property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcImplementationObjectRefHelper.TypeDescriptor);
                    // The range 0 to 1 makes the implementation reference optional and single.
                    property.LowerMultiplicity = new System.Nullable<int>(0);
                    property.UpperMultiplicity = new System.Nullable<int>(1);
                    property.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Same Name, XsdName and type as the ComponentIrefs property of
                    // SwcToEcuMapping; only the qualified name, description and owner differ.
                    property2.Name = "ComponentIrefs";
                    property2.XsdName = "COMPONENT-IREFS";
                    property2.QualifiedName = "SwcToImplMapping.component";
                    property2.Description = "Reference to the software component instances that are being mapped to the specified Implementation. The targeted SwComponentPrototype needs be of the AtomicSwComponentType being implemented by the referenced Implementation.";
                    // Shares IComponentInSystemInstanceRefHelper's descriptor with the ECU
                    // mapping's component list, so both point to one object.
                    property2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComponentInSystemInstanceRefHelper.TypeDescriptor);
                    property2.LowerMultiplicity = new System.Nullable<int>(0);
                    // 0 to int.MaxValue allows any number of component instance references, none
                    // included.
                    property2.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
                    property2.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor with both properties.
                return _typeDescriptor;
            }
        }
    }
}
