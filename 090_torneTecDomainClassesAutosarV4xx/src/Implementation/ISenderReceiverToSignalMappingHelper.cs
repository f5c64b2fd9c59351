/*
 * Builds and caches, on first read, the descriptor for ISenderReceiverToSignalMapping. It realizes
 * the same four interfaces as the signal group mapping descriptor, but its target is one system
 * signal reference rather than a signal group. It declares four optional single-valued properties:
 * the data element instance reference, two text-table mappings and the system signal reference.
 * Apart from the QualifiedName prefix and description text, the two text-table properties and the
 * system signal property match those of ISenderRecRecordElementMapping.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISenderReceiverToSignalMappingHelper
   {
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (null == _typeDescriptor)
            {
               // Cached before the rest is built: the getter re-reads TypeDescriptor at the
               // self-add, and that read must find this object rather than start a second build.
               _typeDescriptor = new TypeDescriptor(typeof(ISenderReceiverToSignalMapping));
               _typeDescriptor.XsdName = "ISenderReceiverToSignalMapping";
               _typeDescriptor.QualifiedName = "SenderReceiverToSignalMapping";
               _typeDescriptor.Description = "Mapping of a sender receiver communication data element to a signal.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // The realized interfaces are listed self first, then in the same order as in the
               // signal group mapping helper.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               {
                  IPropertyDescriptor prop = _typeDescriptor.PropertyDescriptors.AddNew();
                  prop.Name = "DataElementIref";
                  prop.XsdName = "DATA-ELEMENT-IREF";
                  prop.QualifiedName = "SenderReceiverToSignalMapping.dataElement";
                  prop.Description = "Reference to the data element.";
                  // Holds an instance-reference descriptor, the same one used for the data element
                  // of the signal group mapping.
                  prop.TypeDescriptors.Add(IVariableDataPrototypeInSystemInstanceRefHelper.TypeDescriptor);
                  prop.LowerMultiplicity = 0;
                  prop.UpperMultiplicity = 1;
                  prop.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor prop = _typeDescriptor.PropertyDescriptors.AddNew();
                  prop.Name = "SenderToSignalTextTableMapping";
                  prop.XsdName = "SENDER-TO-SIGNAL-TEXT-TABLE-MAPPING";
                  prop.QualifiedName = "SenderReceiverToSignalMapping.senderToSignalTextTableMapping";
                  prop.Description = "This mapping allows for the text-table translation between the sending DataPrototype that is defined in the PortPrototype and the physicalProps defined for the SystemSignal.";
                  // Both text-table properties share ITextTableMappingHelper.TypeDescriptor; they
                  // differ only in name and in the direction their descriptions give.
                  prop.TypeDescriptors.Add(ITextTableMappingHelper.TypeDescriptor);
                  prop.LowerMultiplicity = 0;
                  prop.UpperMultiplicity = 1;
                  prop.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor prop = _typeDescriptor.PropertyDescriptors.AddNew();
                  prop.Name = "SignalToReceiverTextTableMapping";
                  prop.XsdName = "SIGNAL-TO-RECEIVER-TEXT-TABLE-MAPPING";
                  prop.QualifiedName = "SenderReceiverToSignalMapping.signalToReceiverTextTableMapping";
                  prop.Description = "This mapping allows for the text-table translation between the physicalProps defined for the SystemSignal and a receiving DataPrototype that is defined in the PortPrototype.";
                  prop.TypeDescriptors.Add(ITextTableMappingHelper.TypeDescriptor);
                  prop.LowerMultiplicity = 0;
                  prop.UpperMultiplicity = 1;
                  prop.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor prop = _typeDescriptor.PropertyDescriptors.AddNew();
                  prop.Name = "SystemSignalRef";
                  prop.XsdName = "SYSTEM-SIGNAL-REF";
                  prop.QualifiedName = "SenderReceiverToSignalMapping.systemSignal";
                  prop.Description = "Reference to the system signal used to carry the data element.";
                  // An object-reference descriptor to a system signal; the lower bound of 0 lets
                  // the reference be absent.
                  prop.TypeDescriptors.Add(ISystemSignalObjectRefHelper.TypeDescriptor);
                  prop.LowerMultiplicity = 0;
                  prop.UpperMultiplicity = 1;
                  prop.LifeCycleStatus = "valid";
               }
            }
            // Returns the one shared instance that every later read of TypeDescriptor also gets.
            return _typeDescriptor;
         }
      }
   }
}
