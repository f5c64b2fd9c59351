/*
 * Lazily builds and caches the descriptor of the ISenderRecCompositeTypeMapping interface: its
 * names, description, lifecycle status and realized interfaces, with no property descriptors of
 * its own. The array type-mapping descriptor and both choice-interface descriptors in this group
 * list it among their realized interfaces, so in this metadata it serves as their common base.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISenderRecCompositeTypeMappingHelper
   {
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigned before the realized-interface list is filled, so the self-reference
               // below returns this same instance and does not start construction again.
               _typeDescriptor = new TypeDescriptor(typeof(ISenderRecCompositeTypeMapping));
               _typeDescriptor.XsdName = "ISenderRecCompositeTypeMapping";
               _typeDescriptor.QualifiedName = "SenderRecCompositeTypeMapping";
               _typeDescriptor.Description = "Two mappings exist for the composite data types: \"ArrayTypeMapping\" and \"RecordTypeMapping\". In both, a primitive datatype will be mapped to a system signal. But it is also possible to combine the arrays and the records, so that an \"array\" could be an element of a \"record\" and in the same manner a \"record\" could be an element of an \"array\". Nesting these data types is also possible. If an element of a composite data type is again a composite one, the \"CompositeTypeMapping\" element will be used one more time (aggregation between the ArrayElementMapping and CompositeTypeMapping or aggregation between the RecordElementMapping and CompositeTypeMapping).";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Yields the instance under construction, so the descriptor names itself as one of
               // its own realized interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderRecCompositeTypeMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }

   }
}
