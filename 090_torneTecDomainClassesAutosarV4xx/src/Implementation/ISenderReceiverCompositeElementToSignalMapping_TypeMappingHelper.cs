/*
 * Lazily builds the descriptor for the choice interface
 * ISenderReceiverCompositeElementToSignalMapping_TypeMapping, the common type of the elements
 * allowed in a type-mapping choice, and caches it in a static field. It declares no properties and
 * realizes itself, the composite type-mapping base and the base object interface. Unlike most
 * descriptors here, its QualifiedName equals its XsdName, and both keep the leading I.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISenderReceiverCompositeElementToSignalMapping_TypeMappingHelper
   {
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is set first so the self-reference below finds it non-null and returns
               // at once.
               _typeDescriptor = new TypeDescriptor(typeof(ISenderReceiverCompositeElementToSignalMapping_TypeMapping));
               _typeDescriptor.XsdName = "ISenderReceiverCompositeElementToSignalMapping_TypeMapping";
               _typeDescriptor.QualifiedName = "ISenderReceiverCompositeElementToSignalMapping_TypeMapping";
               _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SenderRecArrayTypeMapping     SenderRecRecordTypeMapping";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Returns the partly built instance because the field is already set, so the getter
               // is not re-entered without end.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderReceiverCompositeElementToSignalMapping_TypeMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderRecCompositeTypeMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }

   }
}
