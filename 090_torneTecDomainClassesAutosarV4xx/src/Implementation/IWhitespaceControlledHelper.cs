/*
 * Lazily builds the descriptor for the WhitespaceControlled interface, which has no type
 * description set and one required property. The getter caches the object in a static field and
 * returns it on every later call. Its realized interfaces are the descriptor itself, the
 * language-specific descriptor and the AutosarObject base.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IWhitespaceControlledHelper
    {
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IWhitespaceControlled));
                    _typeDescriptor.XsdName = @"IWhitespaceControlled";
                    _typeDescriptor.QualifiedName = @"WhitespaceControlled";
                    // No Description is assigned for this type, so it keeps whatever value the
                    // TypeDescriptor constructor leaves.
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";



                    // The field is already set, so this returns the same object and records it as
                    // its own first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILanguageSpecificHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


                    // MemberInfo for properties
                    IPropertyDescriptor propertySpace = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name and XsdName are both lowercase "space", unlike the uppercase XML names
                    // used by the other properties here. QualifiedName maps the property to
                    // xmlSpace.
                    propertySpace.Name = @"space";
                    propertySpace.XsdName = @"space";
                    propertySpace.QualifiedName = @"WhitespaceControlled.xmlSpace";
                    propertySpace.Description = @"This attribute is used to signal an intention that in that element, white space should be preserved by applications. It is defined according to xml:space as declared by W3C.";
                    // A lower and upper multiplicity of 1 makes this the only required property
                    // across these helpers: exactly one value is expected.
                    propertySpace.LowerMultiplicity = 1;
                    propertySpace.UpperMultiplicity = 1;
                    propertySpace.LifeCycleStatus = @"valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
