/*
 * Builds and caches, on first read, the descriptor for ISenderReceiverToSignalGroupMapping, which
 * ties a data element with a composite type to a signal group. It realizes the data mapping,
 * object and variation-point interfaces. It declares three optional single-valued properties: the
 * data element instance reference, the signal group reference and the type mapping. The type
 * mapping accepts either the array or the record type mapping descriptor, and the record one leads
 * on to record element mappings.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISenderReceiverToSignalGroupMappingHelper
   {
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (null == _typeDescriptor)
            {
               // Stored before the interface and property lists are filled, so the self-add below
               // returns this object and nested helper reads that lead back here stop at the
               // cached field.
               _typeDescriptor = new TypeDescriptor(typeof(ISenderReceiverToSignalGroupMapping));
               _typeDescriptor.XsdName = "ISenderReceiverToSignalGroupMapping";
               _typeDescriptor.QualifiedName = "SenderReceiverToSignalGroupMapping";
               _typeDescriptor.Description = "Mapping of a sender receiver communication data element with a composite datatype to a signal group.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // This is the same object as _typeDescriptor at this point, so the descriptor lists
               // itself first among its realized interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               {
                  IPropertyDescriptor prop = _typeDescriptor.PropertyDescriptors.AddNew();
                  prop.Name = "DataElementIref";
                  prop.XsdName = "DATA-ELEMENT-IREF";
                  prop.QualifiedName = "SenderReceiverToSignalGroupMapping.dataElement";
                  prop.Description = "Reference to a data element with a composite datatype which is mapped to a signal group.";
                  // Unlike the Ref properties, this one holds an instance-reference descriptor
                  // rather than an object reference.
                  prop.TypeDescriptors.Add(IVariableDataPrototypeInSystemInstanceRefHelper.TypeDescriptor);
                  prop.LowerMultiplicity = 0;
                  prop.UpperMultiplicity = 1;
                  prop.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor prop = _typeDescriptor.PropertyDescriptors.AddNew();
                  prop.Name = "SignalGroupRef";
                  prop.XsdName = "SIGNAL-GROUP-REF";
                  prop.QualifiedName = "SenderReceiverToSignalGroupMapping.signalGroup";
                  prop.Description = "Reference to the signal group, which contain all primitive datatypes of the composite type";
                  prop.TypeDescriptors.Add(ISystemSignalGroupObjectRefHelper.TypeDescriptor);
                  prop.LowerMultiplicity = 0;
                  prop.UpperMultiplicity = 1;
                  prop.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor prop = _typeDescriptor.PropertyDescriptors.AddNew();
                  prop.Name = "TypeMapping";
                  prop.XsdName = "TYPE-MAPPING";
                  prop.QualifiedName = "SenderReceiverToSignalGroupMapping.typeMapping";
                  prop.Description = "The CompositeTypeMapping maps the ApplicationArrayElements and ApplicationRecordElements to Signals of the SignalGroup.";
                  // Two allowed types make this a choice: an array mapping or a record mapping,
                  // with at most one value given the 0..1 range.
                  prop.TypeDescriptors.Add(ISenderRecArrayTypeMappingHelper.TypeDescriptor);
                  prop.TypeDescriptors.Add(ISenderRecRecordTypeMappingHelper.TypeDescriptor);
                  prop.LowerMultiplicity = 0;
                  prop.UpperMultiplicity = 1;
                  prop.LifeCycleStatus = "valid";
               }
            }
            return _typeDescriptor;
         }
      }
   }
}
