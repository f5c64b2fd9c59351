/*
 * Lazily creates, on the first read of TypeDescriptor, one cached descriptor for
 * IDisplayFormatStringObject, an object wrapper holding a DisplayFormatString in a single Value
 * property, and returns the cached instance afterwards.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


//---------------- GENERATED CODE - DO NOT TOUCH --------------------------------
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // <summary>
    // <p>class helper for interface IDisplayFormatStringObject</p>
    // </summary>
    public class IDisplayFormatStringObjectHelper
    {
        
        /// <summary>
        /// Static cache; while it is null, the getter builds the descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Storing the new descriptor here, before the helper reads below, is what
                    // keeps the self-entry in RealizedInterfaceDescriptors from recursing
                    // endlessly.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDisplayFormatStringObject ));
                    _typeDescriptor.XsdName = "IDisplayFormatStringObject";
                    _typeDescriptor.QualifiedName = "DisplayFormatString";
                    _typeDescriptor.Description = "This class wraps a value of simple type DisplayFormatString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDisplayFormatStringObjectHelper.TypeDescriptor);
                    // IAutosarObjectHelper comes from the Foundation namespace rather than V4xx,
                    // so this descriptor depends on the base-object descriptor built there.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Value has no TypeDescriptors entry, so no modeled element type is attached
                    // to it, only its names, description and bounds.
                    IPropertyDescriptor ValuePropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    ValuePropertyDescriptor.Name = "Value";
                    ValuePropertyDescriptor.XsdName = "Value";
                    ValuePropertyDescriptor.QualifiedName = "DisplayFormatString.value";
                    ValuePropertyDescriptor.Description = "A value of simple type DisplayFormatString";
                    // Bounds 1..1: the wrapped value must be present, and there is only one.
                    ValuePropertyDescriptor.LowerMultiplicity = 1;
                    ValuePropertyDescriptor.UpperMultiplicity = 1;
                    ValuePropertyDescriptor.LifeCycleStatus = "valid";
                };
                return _typeDescriptor;
            }
        }
    }
}
