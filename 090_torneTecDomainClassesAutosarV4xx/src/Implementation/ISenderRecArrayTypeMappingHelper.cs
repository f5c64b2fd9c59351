/*
 * Builds, on first read, one shared metadata descriptor for the ISenderRecArrayTypeMapping
 * interface and returns that same instance on every later read. The descriptor holds the XML
 * element name, the qualified model name, a description, a lifecycle status, the interfaces it
 * realizes and three property descriptors, each with its allowed element types and multiplicity.
 * While it is being built it reads the static TypeDescriptor getters of other helpers, so any of
 * those not read before are built at that moment as well.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISenderRecArrayTypeMappingHelper
   {
      /// <summary>
      /// Cached descriptor, null until the getter first runs; it is assigned only inside that
      /// getter, so it is built once and then reused.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The null check makes construction lazy: the first reader builds and stores the
            // descriptor, and later readers go straight to the return.
            if (_typeDescriptor == null)
            {
               // The new instance goes into the field before any member is filled, so the
               // self-reference below gets this instance back instead of starting a second build.
               // A helper that reads this getter during the build also gets this instance, even
               // though it is only partly filled.
               _typeDescriptor = new TypeDescriptor(typeof(ISenderRecArrayTypeMapping));
               _typeDescriptor.XsdName = "ISenderRecArrayTypeMapping";
               _typeDescriptor.QualifiedName = "SenderRecArrayTypeMapping";
               _typeDescriptor.Description = "If the ApplicationCompositeDataType is an Array, the \"ArrayTypeMapping\" will be used.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Reads this same getter, and because the field is already set it returns the
               // instance under construction, so the descriptor lists itself first among its
               // realized interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderRecArrayTypeMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderRecCompositeTypeMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               IPropertyDescriptor propertyDescriptor;

               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "ArrayElementMappings";
               propertyDescriptor.XsdName = "ARRAY-ELEMENT-MAPPINGS";
               propertyDescriptor.QualifiedName = "SenderRecArrayTypeMapping.arrayElementMapping";
               propertyDescriptor.Description = "Each ApplicationArrayElement shall be mapped on a SystemSignal.";
               propertyDescriptor.TypeDescriptors.Add(ISenderRecArrayElementMappingHelper.TypeDescriptor);
               // Lower 0 with upper int.MaxValue makes this an optional list with no upper bound,
               // which matches the plural Name. The two text-table properties below use 0..1, so
               // each appears at most once.
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = int.MaxValue;
               propertyDescriptor.LifeCycleStatus = "valid";

               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "SenderToSignalTextTableMapping";
               propertyDescriptor.XsdName = "SENDER-TO-SIGNAL-TEXT-TABLE-MAPPING";
               propertyDescriptor.QualifiedName = "SenderRecArrayTypeMapping.senderToSignalTextTableMapping";
               propertyDescriptor.Description = "This mapping allows for the text-table translation between the sending DataPrototype that is defined in the PortPrototype and the physicalProps defined for the SystemSignal.";
               // Both text-table properties accept the same element type; they differ only in
               // their names and descriptions, which give the direction (sender to signal, or
               // signal to receiver).
               propertyDescriptor.TypeDescriptors.Add(ITextTableMappingHelper.TypeDescriptor);
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";

               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "SignalToReceiverTextTableMapping";
               propertyDescriptor.XsdName = "SIGNAL-TO-RECEIVER-TEXT-TABLE-MAPPING";
               propertyDescriptor.QualifiedName = "SenderRecArrayTypeMapping.signalToReceiverTextTableMapping";
               propertyDescriptor.Description = "This mapping allows for the text-table translation between the physicalProps defined for the SystemSignal and a receiving DataPrototype that is defined in the PortPrototype.";
               propertyDescriptor.TypeDescriptors.Add(ITextTableMappingHelper.TypeDescriptor);
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }

   }
}
