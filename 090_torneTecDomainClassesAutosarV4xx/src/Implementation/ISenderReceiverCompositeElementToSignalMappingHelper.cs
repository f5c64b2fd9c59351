/*
 * Lazily builds the shared descriptor for ISenderReceiverCompositeElementToSignalMapping, which
 * maps one element of a composite-typed data element to a system signal. It realizes itself plus
 * the data-mapping, base object and variation-point interfaces. It declares three optional
 * single-valued properties: an instance reference to the data element, an object reference to the
 * system signal, and a type mapping. The first read also triggers construction of every helper
 * descriptor it names, including the array and the record type-mapping descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISenderReceiverCompositeElementToSignalMappingHelper
   {
      /// <summary>
      /// Lazily filled cache for the descriptor; every caller after the first receives this same
      /// object.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigned before the rest of the build so that the self-reference and any helper
               // that reads this getter back receive this instance instead of a new one.
               _typeDescriptor = new TypeDescriptor(typeof(ISenderReceiverCompositeElementToSignalMapping));
               _typeDescriptor.XsdName = "ISenderReceiverCompositeElementToSignalMapping";
               _typeDescriptor.QualifiedName = "SenderReceiverCompositeElementToSignalMapping";
               _typeDescriptor.Description = "Mapping of an Variable Data Prototype which is aggregated within a composite datatype to a SystemSignal (only one element of the composite data type is mapped).";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Returns the instance being built, so this type lists itself among its realized
               // interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderReceiverCompositeElementToSignalMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // IHasVariationPoint is realized here, but the two choice-interface descriptors
               // list only themselves, the composite type-mapping base and the base object
               // interface.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               IPropertyDescriptor propertyDescriptor;

               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "DataElementIref";
               propertyDescriptor.XsdName = "DATA-ELEMENT-IREF";
               propertyDescriptor.QualifiedName = "SenderReceiverCompositeElementToSignalMapping.dataElement";
               propertyDescriptor.Description = "Reference to a data element with a composite datatype from which one element is mapped to a SystemSignal.";
               // An instance reference, unlike the plain object reference used for SystemSignalRef
               // below; the Iref and Ref suffixes in Name and XsdName follow this difference.
               propertyDescriptor.TypeDescriptors.Add(IVariableDataPrototypeInSystemInstanceRefHelper.TypeDescriptor);
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";

               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "SystemSignalRef";
               propertyDescriptor.XsdName = "SYSTEM-SIGNAL-REF";
               propertyDescriptor.QualifiedName = "SenderReceiverCompositeElementToSignalMapping.systemSignal";
               propertyDescriptor.Description = "Reference to the SystemSignal to which one primitive of the composite type is mapped.";
               propertyDescriptor.TypeDescriptors.Add(ISystemSignalObjectRefHelper.TypeDescriptor);
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";

               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TypeMapping";
               propertyDescriptor.XsdName = "TYPE-MAPPING";
               propertyDescriptor.QualifiedName = "SenderReceiverCompositeElementToSignalMapping.typeMapping";
               propertyDescriptor.Description = "The CompositeTypeMapping maps one VariableDataPrototype of the composite data type to a SystemSignal.";
               // Two type descriptors make TypeMapping a choice between an array type mapping and
               // a record type mapping. Upper multiplicity 1 still allows only one value of either
               // kind, and the pair matches the types named in the
               // ISenderReceiverCompositeElementToSignalMapping_TypeMapping description.
               propertyDescriptor.TypeDescriptors.Add(ISenderRecArrayTypeMappingHelper.TypeDescriptor);
               propertyDescriptor.TypeDescriptors.Add(ISenderRecRecordTypeMappingHelper.TypeDescriptor);
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }

   }
}
