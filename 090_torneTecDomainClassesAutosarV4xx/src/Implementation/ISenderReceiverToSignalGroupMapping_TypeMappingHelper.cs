/*
 * Lazily builds and caches the descriptor for the choice interface
 * ISenderReceiverToSignalGroupMapping_TypeMapping. Its description, realized interfaces and lack
 * of properties match those of ISenderReceiverCompositeElementToSignalMapping_TypeMapping. Only
 * the described type, XsdName and QualifiedName differ, and the two descriptors are separate
 * instances.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISenderReceiverToSignalGroupMapping_TypeMappingHelper
   {
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Putting the new instance in the field first means the self-reference below
               // returns it rather than building another.
               _typeDescriptor = new TypeDescriptor(typeof(ISenderReceiverToSignalGroupMapping_TypeMapping));
               _typeDescriptor.XsdName = "ISenderReceiverToSignalGroupMapping_TypeMapping";
               _typeDescriptor.QualifiedName = "ISenderReceiverToSignalGroupMapping_TypeMapping";
               _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SenderRecArrayTypeMapping     SenderRecRecordTypeMapping";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Adds the partly built descriptor to its own realized-interface list, as the other
               // helpers in this group do.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderReceiverToSignalGroupMapping_TypeMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderRecCompositeTypeMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }

   }
}
