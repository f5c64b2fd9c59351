/*
 * Lazily builds the descriptor for the mapping of one sender-receiver array element. It has an
 * optional nested type mapping for composite elements, the indexed array element, and a system
 * signal reference for primitive elements. It realizes only itself and the base object interface,
 * and every property is optional with at most one value.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISenderRecArrayElementMappingHelper
   {
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            { // create type descriptor 
               // Assigning the field first keeps the self-entry of the interface list from
               // re-entering this block.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISenderRecArrayElementMapping));
               // set general 
               _typeDescriptor.XsdName = "ISenderRecArrayElementMapping";
               _typeDescriptor.QualifiedName = "SenderRecArrayElementMapping";
               // Per the text, a primitive element sets SystemSignalRef and leaves
               // ComplexTypeMapping empty, while a composite element does the opposite. The
               // indexed element is expected in both cases.
               _typeDescriptor.Description = "The SenderRecArrayElement may be a primitive one or a composite one. If the element is primitive, it will be mapped to the SystemSignal (multiplicity 1). If the VariableDataPrototype that is referenced by SenderReceiverToSignalGroupMapping is typed by an ApplicationDataType the reference to the ApplicationArrayElement shall be used. If the VariableDataPrototype is typed by the ImplementationDataType the reference to the ImplementationArrayElement shall be used. If the element is composite, there will be no mapping to the SystemSignal (multiplicity 0). In this case the ArrayElementMapping element will aggregate the TypeMapping element. In that way also the composite datatypes can be mapped to SystemSignals. Regardless whether composite or primitive array element is mapped the indexed element always needs to be specified.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"valid";
               // add realized interfaces 
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderRecArrayElementMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // PropertyDescriptor: ComplexTypeMapping
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pdComplexTypeMapping = _typeDescriptor.PropertyDescriptors.AddNew();
               pdComplexTypeMapping.Name = "ComplexTypeMapping";
               pdComplexTypeMapping.XsdName = "COMPLEX-TYPE-MAPPING";
               pdComplexTypeMapping.QualifiedName = "SenderRecArrayElementMapping.complexTypeMapping";
               pdComplexTypeMapping.Description = "This aggregation will be used if the element is composite.";
               // Two type descriptors on one property make it a choice: the value may be an array
               // type mapping or a record type mapping. This is the same pair listed in the choice
               // interface's description in the next helper.
               pdComplexTypeMapping.TypeDescriptors.Add(ISenderRecArrayTypeMappingHelper.TypeDescriptor);
               pdComplexTypeMapping.TypeDescriptors.Add(ISenderRecRecordTypeMappingHelper.TypeDescriptor);
               pdComplexTypeMapping.LowerMultiplicity = 0;
               // Lower 0 and upper 1 mean the multiplicity itself never forces a choice to be
               // filled. The primitive-or-composite rule appears in this descriptor only as
               // description text.
               pdComplexTypeMapping.UpperMultiplicity = 1;
               pdComplexTypeMapping.LifeCycleStatus = @"valid";

               // PropertyDescriptor: IndexedArrayElement
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pdIndexedArrayElement = _typeDescriptor.PropertyDescriptors.AddNew();
               pdIndexedArrayElement.Name = "IndexedArrayElement";
               pdIndexedArrayElement.XsdName = "INDEXED-ARRAY-ELEMENT";
               pdIndexedArrayElement.QualifiedName = "SenderRecArrayElementMapping.indexedArrayElement";
               pdIndexedArrayElement.Description = "Reference to an indexed array element in the context of the dataElement or in the context of a composite element.";
               // Typed by the indexed array element helper, with at most one value.
               pdIndexedArrayElement.TypeDescriptors.Add(IIndexedArrayElementHelper.TypeDescriptor);
               pdIndexedArrayElement.LowerMultiplicity = 0;
               pdIndexedArrayElement.UpperMultiplicity = 1;
               pdIndexedArrayElement.LifeCycleStatus = @"valid";

               // PropertyDescriptor: SystemSignal
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pdSystemSignal = _typeDescriptor.PropertyDescriptors.AddNew();
               // Name and the XML tag add Ref, while the qualified name ends in the plain role
               // systemSignal.
               pdSystemSignal.Name = "SystemSignalRef";
               pdSystemSignal.XsdName = "SYSTEM-SIGNAL-REF";
               pdSystemSignal.QualifiedName = "SenderRecArrayElementMapping.systemSignal";
               pdSystemSignal.Description = "Reference to the system signal used to carry the primitive ApplicationArrayElement.";
               // Held as an object reference to a system signal, not as an embedded signal.
               pdSystemSignal.TypeDescriptors.Add(ISystemSignalObjectRefHelper.TypeDescriptor);
               pdSystemSignal.LowerMultiplicity = 0;
               pdSystemSignal.UpperMultiplicity = 1;
               pdSystemSignal.LifeCycleStatus = @"valid";
            }

            // Returns the cached descriptor.
            return _typeDescriptor;
         }
      }
   }
}
