/*
 * Builds the metadata descriptor for the ISenderRecRecordElementMapping interface once, on first
 * request, and caches it. The descriptor holds schema and qualified names, a description, the
 * interfaces it realizes and six optional single-valued properties. Each property names the helper
 * descriptors for the types it may hold, so reading TypeDescriptor also reads those helpers. One
 * of them, ISenderRecRecordTypeMappingHelper, refers back here, and that cycle ends because the
 * field is set before anything else is read.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISenderRecRecordElementMappingHelper
   {
      /// <summary>
      /// Cache for the descriptor: it stays null until the getter first runs, then holds the same
      /// instance for every later read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Only the first read builds the descriptor; later reads go straight to the return.
            if (null == _typeDescriptor)
            {
               // Stored in the field before any other step. The self-reference below, and any
               // helper that leads back here (for example through
               // ISenderRecRecordTypeMappingHelper), then find a non-null field and get this same
               // object instead of recursing without end. Such a caller may get the descriptor
               // before all its properties are added; the object fills in as this getter goes on.
               _typeDescriptor = new TypeDescriptor(typeof(ISenderRecRecordElementMapping));
               _typeDescriptor.XsdName = "ISenderRecRecordElementMapping";
               _typeDescriptor.QualifiedName = "SenderRecRecordElementMapping";
               _typeDescriptor.Description = "Mapping of a primitive record element to a SystemSignal. If the VariableDataPrototype that is referenced by SenderReceiverToSignalGroupMapping is typed by an ApplicationDataType the reference applicationRecordElement shall be used. If the VariableDataPrototype is typed by the ImplementationDataType the reference implementationRecordElement shall be used. Either the implementationRecordElement or applicationRecordElement reference shall be used. If the element is composite, there will be no mapping to the SystemSignal (multiplicity 0). In this case the RecordElementMapping element will aggregate the complexTypeMapping element. In that way also the composite datatypes can be mapped to SystemSignals.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Reads the property being built; since the field is already set, this returns the
               // descriptor itself, which then lists itself among its realized interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               {
                  // Each property sits in its own brace block so the local name prop can be
                  // reused; the blocks follow the alphabetical order of the property names.
                  IPropertyDescriptor prop = _typeDescriptor.PropertyDescriptors.AddNew();
                  prop.Name = "ApplicationRecordElementRef";
                  prop.XsdName = "APPLICATION-RECORD-ELEMENT-REF";
                  prop.QualifiedName = "SenderRecRecordElementMapping.applicationRecordElement";
                  prop.Description = "Reference to an ApplicationRecordElement in the context of the dataElement or in the context of a composite element.";
                  prop.TypeDescriptors.Add(IApplicationRecordElementObjectRefHelper.TypeDescriptor);
                  // Lower 0 and upper 1 make the value optional and single-valued; every property
                  // of this descriptor uses the same range.
                  prop.LowerMultiplicity = 0;
                  prop.UpperMultiplicity = 1;
                  prop.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor prop = _typeDescriptor.PropertyDescriptors.AddNew();
                  prop.Name = "ComplexTypeMapping";
                  prop.XsdName = "COMPLEX-TYPE-MAPPING";
                  prop.QualifiedName = "SenderRecRecordElementMapping.complexTypeMapping";
                  prop.Description = "This aggregation will be used if the element is composite.";
                  // Two type descriptors on one property: the value may be either an array type
                  // mapping or a record type mapping.
                  prop.TypeDescriptors.Add(ISenderRecArrayTypeMappingHelper.TypeDescriptor);
                  prop.TypeDescriptors.Add(ISenderRecRecordTypeMappingHelper.TypeDescriptor);
                  prop.LowerMultiplicity = 0;
                  prop.UpperMultiplicity = 1;
                  prop.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor prop = _typeDescriptor.PropertyDescriptors.AddNew();
                  prop.Name = "ImplementationRecordElementRef";
                  prop.XsdName = "IMPLEMENTATION-RECORD-ELEMENT-REF";
                  prop.QualifiedName = "SenderRecRecordElementMapping.implementationRecordElement";
                  prop.Description = "Reference to an ImplementationRecordElement in the context of the dataElement or in the context of a composite element.";
                  prop.TypeDescriptors.Add(IImplementationDataTypeElementObjectRefHelper.TypeDescriptor);
                  prop.LowerMultiplicity = 0;
                  prop.UpperMultiplicity = 1;
                  prop.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor prop = _typeDescriptor.PropertyDescriptors.AddNew();
                  prop.Name = "SenderToSignalTextTableMapping";
                  prop.XsdName = "SENDER-TO-SIGNAL-TEXT-TABLE-MAPPING";
                  prop.QualifiedName = "SenderRecRecordElementMapping.senderToSignalTextTableMapping";
                  prop.Description = "This mapping allows for the text-table translation between the sending DataPrototype that is defined in the PortPrototype and the physicalProps defined for the SystemSignal.";
                  // The same text-table descriptor serves both the sender-to-signal and the
                  // signal-to-receiver property.
                  prop.TypeDescriptors.Add(ITextTableMappingHelper.TypeDescriptor);
                  prop.LowerMultiplicity = 0;
                  prop.UpperMultiplicity = 1;
                  prop.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor prop = _typeDescriptor.PropertyDescriptors.AddNew();
                  prop.Name = "SignalToReceiverTextTableMapping";
                  prop.XsdName = "SIGNAL-TO-RECEIVER-TEXT-TABLE-MAPPING";
                  prop.QualifiedName = "SenderRecRecordElementMapping.signalToReceiverTextTableMapping";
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
                  prop.QualifiedName = "SenderRecRecordElementMapping.systemSignal";
                  prop.Description = "Reference to the system signal used to carry the primitive ApplicationRecordElement.";
                  prop.TypeDescriptors.Add(ISystemSignalObjectRefHelper.TypeDescriptor);
                  prop.LowerMultiplicity = 0;
                  prop.UpperMultiplicity = 1;
                  prop.LifeCycleStatus = "valid";
               }
            }
            // Returns the cached instance; inside a reference cycle this can be the object an
            // outer call is still filling.
            return _typeDescriptor;
         }
      }
   }
}
