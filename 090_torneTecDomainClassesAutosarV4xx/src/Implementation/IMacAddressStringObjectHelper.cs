/*
 * Builds and caches, on first request, the descriptor for IMacAddressStringObject. This object
 * wraps a MacAddressString value and realizes itself and the base object interface. Its single
 * property, Value, is required and single-valued.
 */
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   ///<summary>
   ///Helper class for interface  IMacAddressStringObject.
   ///</summary>
   public class IMacAddressStringObjectHelper
   {
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if( _typeDescriptor == null)
            {
               // The field is assigned first, so the self-reference below returns this instance.
               _typeDescriptor = new TypeDescriptor( typeof( IMacAddressStringObject));
               _typeDescriptor.XsdName = "IMacAddressStringObject";
               _typeDescriptor.QualifiedName = "MacAddressString";
               _typeDescriptor.Description = "This class wraps a value of simple type MacAddressString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The getter returns the already-assigned field, making this descriptor the first
               // of its own two realized interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);
               {
                  // Value gets no entry in TypeDescriptors; only its names, description and bounds
                  // are set, unlike the reference properties elsewhere in this namespace.
                  IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "Value";
                  propertyDescriptor.XsdName = "Value";
                  propertyDescriptor.QualifiedName = "MacAddressString.value";
                  propertyDescriptor.Description = "A value of simple type MacAddressString";
                  // A lower and upper bound of 1 mean exactly one value must be present.
                  propertyDescriptor.LowerMultiplicity = 1;
                  propertyDescriptor.UpperMultiplicity = 1;
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
            }
            return _typeDescriptor;
         }
      }
   }
}
