/*
 * Builds on first access, then caches in a static field, a metadata descriptor for
 * IPortPrototype_PortPrototypeProps. Its only property refers to the R-port prototype props
 * descriptor. The same instance is returned on every later call.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    
    /// <summary>
    /// Class realizing the type IPortPrototype_PortPrototypeProps.
    /// </summary>
    public class IPortPrototype_PortPrototypePropsHelper {
        
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Type descriptor for the AUTOSAR type IPortPrototype_PortPrototypeProps.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if ((object)_typeDescriptor == null) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPortPrototype_PortPrototypeProps));
                    _typeDescriptor.XsdName = "IPortPrototype_PortPrototypeProps";
                    _typeDescriptor.QualifiedName = "IPortPrototype_PortPrototypeProps";
                    _typeDescriptor.Description = "Interface for class PortPrototype_PortPrototypeProps.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already set, so this self-read returns the instance being
                    // built; the base object type follows it.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // No Description is set for this property, unlike the other properties in the
                    // document.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "RPortPrototypeProps";
                    propertyDescriptor.XsdName = "R-PORT-PROTOTYPE-PROPS";
                    propertyDescriptor.TypeDescriptors.Add(IRPortPrototypePropsHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make the R-port props optional, with at most one entry.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
