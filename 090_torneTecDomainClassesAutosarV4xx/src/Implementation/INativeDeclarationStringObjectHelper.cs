/*
 * Lazily builds and caches the descriptor for the native-declaration-string wrapper interface. It
 * realizes itself and the Foundation object interface. It defines a single Value property that
 * must appear exactly once.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;




namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   ///
   /// This class wraps a value of simple type NativeDeclarationString as an object.
   /// For example, this class is needed in choice collections to provide a unique element type. Note,
   /// that choice elements cannot be pure simple types.
   /// 
   /// </summary>
   
   public class INativeDeclarationStringObjectHelper
   {
   
   
      /// <summary>
      /// Null until the first read of TypeDescriptor; afterwards one shared instance.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
   
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Setting the field before the interface list is filled lets the self-entry below
               // return this object instead of recursing.
               _typeDescriptor = new TypeDescriptor(typeof(INativeDeclarationStringObject));
               _typeDescriptor.XsdName = "INativeDeclarationStringObject";
               _typeDescriptor.QualifiedName = "NativeDeclarationString";
               _typeDescriptor.Description = "This class wraps a value of simple type NativeDeclarationString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               
               // Lists itself, then the Foundation object interface; the read of this same
               // property hits the already-set field.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(INativeDeclarationStringObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               
               IPropertyDescriptor propertyDescriptor;
               
               // Value gets no TypeDescriptors, so like the selector-field properties of the
               // multiplexed I-PDU it carries no element type.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "Value";
               propertyDescriptor.XsdName = "Value";
               propertyDescriptor.QualifiedName = "NativeDeclarationString.value";
               propertyDescriptor.Description = "A value of simple type NativeDeclarationString";
               
               
               // Bounds 1..1 make Value required exactly once. It is the only property in these
               // helpers with a nonzero lower bound.
               propertyDescriptor.LowerMultiplicity = 1;
               propertyDescriptor.UpperMultiplicity = 1;
               
               propertyDescriptor.LifeCycleStatus = "valid";
               
            }
            return _typeDescriptor;
         }
      }
   }
}
