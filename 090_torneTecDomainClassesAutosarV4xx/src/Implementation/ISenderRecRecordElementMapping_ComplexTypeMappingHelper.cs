/*
 * Builds and caches, on first read, the descriptor for the choice interface
 * ISenderRecRecordElementMapping_ComplexTypeMapping, which declares no properties of its own and
 * records only names, description and three realized interfaces.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISenderRecRecordElementMapping_ComplexTypeMappingHelper
   {
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (null == _typeDescriptor)
            {
               // Set before the realized-interface list is filled, so the self-add reads back this
               // very object instead of recursing.
               _typeDescriptor = new TypeDescriptor(typeof(ISenderRecRecordElementMapping_ComplexTypeMapping));
               _typeDescriptor.XsdName = "ISenderRecRecordElementMapping_ComplexTypeMapping";
               _typeDescriptor.QualifiedName = "ISenderRecRecordElementMapping_ComplexTypeMapping";
               _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SenderRecArrayTypeMapping     SenderRecRecordTypeMapping";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderRecCompositeTypeMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
}
