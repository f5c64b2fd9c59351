/*
 * Lazily builds the shared descriptor for ITimeValueObject, which wraps a single TimeValue so it
 * can stand as an element in a choice collection; the first read creates it and later reads return
 * the same instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    public class ITimeValueObjectHelper {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimeValueObject));
                    _typeDescriptor.XsdName = "ITimeValueObject";
                    _typeDescriptor.QualifiedName = "TimeValue";
                    _typeDescriptor.Description = @"This class wraps a value of simple type TimeValue as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Value is the only property and must occur exactly once (bounds 1 and 1); no
                    // type descriptor is attached, so its type is not described through this
                    // metadata.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor Value = _typeDescriptor.PropertyDescriptors.AddNew();
                    Value.Name = "Value";
                    // Name and XsdName are both plain Value here, not an upper-case hyphenated
                    // element name as on the reference properties.
                    Value.XsdName = "Value";
                    Value.QualifiedName = "TimeValue.value";
                    Value.Description = @"A value of simple type TimeValue";
                    Value.LowerMultiplicity = 1;
                    Value.UpperMultiplicity = 1;
                    Value.LifeCycleStatus = @"valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
