/*
 * Builds and caches the descriptor for INumericalValueObject, which wraps a single NumericalValue
 * so that choice collections can hold it as an object element. It realizes itself and the base
 * object descriptor and declares one property, Value. Later reads return the instance stored in
 * the static field.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class wraps a value of simple type NumericalValue as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.
    /// </summary>

    public class INumericalValueObjectHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INumericalValueObject));
                    _typeDescriptor.XsdName = "INumericalValueObject";
                    _typeDescriptor.QualifiedName = "NumericalValue";
                    _typeDescriptor.Description = @"This class wraps a value of simple type NumericalValue as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // This returns the field assigned above, so the descriptor lists itself first
                    // without recursion.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // Value's XsdName is the mixed-case "Value" rather than an upper-case element
                    // name like most properties in these helpers. No type descriptor is attached
                    // to it.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "Value";
                    propertyDescriptor1.XsdName = "Value";
                    propertyDescriptor1.QualifiedName = "NumericalValue.value";
                    propertyDescriptor1.Description = @"A value of simple type NumericalValue";
                    // Multiplicity 1..1 makes the wrapped value required and single.
                    propertyDescriptor1.LowerMultiplicity = 1;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";


                }
                return _typeDescriptor;
            }
        }


    }
}
