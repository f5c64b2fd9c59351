/*
 * Builds and caches, on first read, the descriptor for ISenderRecRecordTypeMapping, which realizes
 * the composite type mapping interface and has one list property whose items are record element
 * mappings. Reading it pulls in ISenderRecRecordElementMappingHelper, whose own descriptor refers
 * back here through its ComplexTypeMapping property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISenderRecRecordTypeMappingHelper
   {
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (null == _typeDescriptor)
            {
               // Assigned first, so the self-add and the cycle through
               // ISenderRecRecordElementMappingHelper both read back this object.
               _typeDescriptor = new TypeDescriptor(typeof(ISenderRecRecordTypeMapping));
               _typeDescriptor.XsdName = "ISenderRecRecordTypeMapping";
               _typeDescriptor.QualifiedName = "SenderRecRecordTypeMapping";
               _typeDescriptor.Description = "If the ApplicationCompositeDataType is a Record, the \"RecordTypeMapping\" will be used.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderRecCompositeTypeMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               {
                  IPropertyDescriptor prop = _typeDescriptor.PropertyDescriptors.AddNew();
                  prop.Name = "RecordElementMappings";
                  prop.XsdName = "RECORD-ELEMENT-MAPPINGS";
                  prop.QualifiedName = "SenderRecRecordTypeMapping.recordElementMapping";
                  prop.Description = "Each ApplicationRecordElement shall be mapped on a SystemSignal.";
                  prop.TypeDescriptors.Add(ISenderRecRecordElementMappingHelper.TypeDescriptor);
                  prop.LowerMultiplicity = 0;
                  // int.MaxValue as the upper bound lets the list hold zero or any number of
                  // record element mappings, unlike the 0..1 properties in the other helpers.
                  prop.UpperMultiplicity = int.MaxValue;
                  prop.LifeCycleStatus = "valid";
               }
            }
            return _typeDescriptor;
         }
      }
   }
}
