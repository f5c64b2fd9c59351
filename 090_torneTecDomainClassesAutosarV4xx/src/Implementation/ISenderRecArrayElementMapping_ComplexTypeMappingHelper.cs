/*
 * Lazily builds and caches the descriptor for the choice interface behind ComplexTypeMapping. It
 * has no properties and only records its realized interfaces.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISenderRecArrayElementMapping_ComplexTypeMappingHelper
   {
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            { // create type descriptor 
               // Set first, so the self-entry below returns this descriptor instead of recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISenderRecArrayElementMapping_ComplexTypeMapping));
               // set general 
               _typeDescriptor.XsdName = "ISenderRecArrayElementMapping_ComplexTypeMapping";
               _typeDescriptor.QualifiedName = "ISenderRecArrayElementMapping_ComplexTypeMapping";
               // The two listed types match the two type descriptors added to ComplexTypeMapping
               // in the array element mapping helper.
               _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SenderRecArrayTypeMapping     SenderRecRecordTypeMapping";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"valid";
               // add realized interfaces 
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderRecArrayElementMapping_ComplexTypeMappingHelper.TypeDescriptor);
               // The composite type mapping ancestor sits between the self-entry and the base
               // object interface.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderRecCompositeTypeMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            }

            return _typeDescriptor;
         }
      }
   }
}
