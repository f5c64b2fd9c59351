/*
 * Builds one shared metadata descriptor for the multiplexed I-PDU interface the first time it is
 * read, caches it in a static field and returns that cached object on every later read. The build
 * records names, description and life-cycle status, then lists the realized interface descriptors
 * taken from other helpers' TypeDescriptor properties, then appends seven property descriptors in
 * a fixed order. Two of them, DynamicParts and StaticParts, are collections with an element type
 * from another helper and no upper limit. The other five are optional single values with no
 * element type attached.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;




namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Holds no instance state; everything goes through the static TypeDescriptor property.
   /// </summary>
   public class IMultiplexedIPduHelper
   {
   
   
      /// <summary>
      /// Cache for the descriptor: null until the first read of TypeDescriptor, then set once.
      /// Nothing shown sets it again, so every caller shares one object.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
   
      /// <summary>
      /// Lazily creates and fills the descriptor. The field is set before any filling happens, so a
      /// read of this property during the build gets the same partly filled object instead of
      /// starting a second build. That includes the read this getter makes of itself.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigning the field here, before the interface list is built, is what makes the
               // self-reference further down return at once instead of recursing without end.
               _typeDescriptor = new TypeDescriptor(typeof(IMultiplexedIPdu));
               _typeDescriptor.XsdName = "IMultiplexedIPdu";
               _typeDescriptor.QualifiedName = "MultiplexedIPdu";
               _typeDescriptor.Description = "A MultiplexedPdu (i.e. NOT a COM I-PDU) contains a DynamicPart, an optional StaticPart and a selectorField. In case of multiplexing this IPdu is routed between the Pdu Multiplexer and the Interface Layer. A multiplexer is used to define variable parts within an IPdu that may carry different signals. The receivers of such a IPdu can determine which signalPdus are transmitted by evaluating the selector field, which carries a unique selector code for each sub-part.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               
               // The descriptor lists itself as its first realized interface. This read finds the
               // field already set and returns the object still under construction. Any helper
               // read below that asks for this descriptor while it is being built gets the same
               // incomplete instance.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultiplexedIPduHelper.TypeDescriptor);
               // The remaining entries name the wider interfaces this one builds on. Each comes
               // from its own helper's cached descriptor, and the list holds them in the order of
               // these Add calls.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIPduHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPduHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               
               // Reused for each property: every AddNew appends a fresh descriptor to the list and
               // the variable is repointed to it, so the setters that follow always configure the
               // newest property.
               IPropertyDescriptor propertyDescriptor;
               
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "DynamicParts";
               propertyDescriptor.XsdName = "DYNAMIC-PARTS";
               propertyDescriptor.QualifiedName = "MultiplexedIPdu.dynamicPart";
               propertyDescriptor.Description = "According to the value of the selector field some parts of the IPdu have a different layout. In a complete System Description a MultiplexedIPdu shall contain a DynamicPart. The following use cases support the multiplicity to be 0..1: * If a MultiplexedIPdu is received by a Pdu Gateway and is not delivered to the IPduM but routed directly to a bus interface then the content of the MulitplexedIPdu doesnt need to be described in the System Extract/Ecu Extract. * If a MultiplexedIPdu is received by an ECU which is only interested in the static part of the MultiplexedIPdu then the dynamicPart does not need to be described in the System Extract/Ecu Extract. atpVariation: Content of a multiplexed PDU can vary. The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1.";
               
               // Names the dynamic-part descriptor as this collection's element type; it is read
               // from that helper's cache, which builds it first if needed.
               propertyDescriptor.TypeDescriptors.Add(IDynamicPartHelper.TypeDescriptor);
               
               // The lower bound 0 lets the collection be empty. The upper bound int.MaxValue
               // encodes the "*" multiplicity the description mentions, so there is no practical
               // limit on entries.
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = int.MaxValue;
               // The property is marked splittable. Its split key lists the dynamicPart role and
               // the variation point's shortLabel, and the latest binding time is recorded as
               // postBuild.
               propertyDescriptor.IsSplitable = true;
               propertyDescriptor.Splitkey = "dynamicPart, dynamicPart.variationPoint.shortLabel";
               propertyDescriptor.LatestBindingTime = "postBuild";
               propertyDescriptor.LifeCycleStatus = "valid";
               
               // A single-value property: no TypeDescriptors are added, so unlike the two part
               // collections it carries no element type.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "SelectorFieldByteOrder";
               propertyDescriptor.XsdName = "SELECTOR-FIELD-BYTE-ORDER";
               propertyDescriptor.QualifiedName = "MultiplexedIPdu.selectorFieldByteOrder";
               propertyDescriptor.Description = "This attribute defines the order of the bytes of the selectorField and the packing into the MultiplexedIPdu. Please consider that [constr_3247] and [constr_3223] are restricting the usage of this attribute. In a complete System Description this attribute is mandatory. If a MultiplexedPdu is received by a Pdu Gateway and is not delivered to the IPduM but routed directly to a bus interface then the content of the MulitplexedPdu doesnt need to be described in the System Extract/Ecu Extract. To support this use case the multiplicity is set to 0..1.";
               
               
               // Bounds 0..1 make it optional at the descriptor level, even though its description
               // calls it mandatory in a complete system description.
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               
               propertyDescriptor.LifeCycleStatus = "valid";
               
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "SelectorFieldLength";
               propertyDescriptor.XsdName = "SELECTOR-FIELD-LENGTH";
               propertyDescriptor.QualifiedName = "MultiplexedIPdu.selectorFieldLength";
               propertyDescriptor.Description = "The size in bits of the selector field shall be configurable in a range of 1-16 bits. In a complete System Description this attribute is mandatory. If a MultiplexedPdu is received by a Pdu Gateway and is not delivered to the IPduM but routed directly to a bus interface then the content of the MulitplexedPdu doesnt need to be described in the System Extract/Ecu Extract. To support this use case the multiplicity is set to 0..1.";
               
               
               // Only the multiplicity 0..1 is recorded. The 1-16 bit range named in the
               // description is not expressed as any bound here.
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               
               propertyDescriptor.LifeCycleStatus = "valid";
               
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "SelectorFieldStartPosition";
               propertyDescriptor.XsdName = "SELECTOR-FIELD-START-POSITION";
               propertyDescriptor.QualifiedName = "MultiplexedIPdu.selectorFieldStartPosition";
               propertyDescriptor.Description = "This parameter is necessary to describe the position of the selector field within the IPdu. Note that the absolute position of the selectorField in the MultiplexedIPdu is determined by the definition of the selectorFieldByteOrder attribute of the Multiplexed Pdu. If Big Endian is specified, the start position indicates the bit position of the most significant bit in the IPdu. If Little Endian is specified, the start position indicates the bit position of the least significant bit in the IPdu. In AUTOSAR the bit counting is always set to \"sawtooth\" and the bit order is set to \"Decreasing\". The bit counting in byte 0 starts with bit 0 (least significant bit). The most significant bit in byte 0 is bit 7. In a complete System Description this attribute is mandatory. If a MultiplexedPdu is received by a Pdu Gateway and is not delivered to the IPduM but routed directly to a bus interface then the content of the MulitplexedPdu doesnt need to be described in the System Extract/Ecu Extract. To support this use case the multiplicity is set to 0..1.";
               
               // Optional single value again. The endianness rules in its description are text
               // only; the descriptor stores just the bounds and status.
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               
               propertyDescriptor.LifeCycleStatus = "valid";
               
               // Set up like DynamicParts: same bounds, splitting and postBuild binding time. Only
               // the element type and the split key differ.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "StaticParts";
               propertyDescriptor.XsdName = "STATIC-PARTS";
               propertyDescriptor.QualifiedName = "MultiplexedIPdu.staticPart";
               propertyDescriptor.Description = "The static part of the multiplexed IPdu is the same regardless of the selector field. The static part is optional. atpVariation: Content of a multiplexed PDU can vary. The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1.";
               
               propertyDescriptor.TypeDescriptors.Add(IStaticPartHelper.TypeDescriptor);
               
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = int.MaxValue;
               propertyDescriptor.IsSplitable = true;
               // The split key uses the staticPart role and its variation point's shortLabel,
               // matching the pattern of the dynamic-part key.
               propertyDescriptor.Splitkey = "staticPart, staticPart.variationPoint.shortLabel";
               propertyDescriptor.LatestBindingTime = "postBuild";
               propertyDescriptor.LifeCycleStatus = "valid";
               
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TriggerMode";
               propertyDescriptor.XsdName = "TRIGGER-MODE";
               propertyDescriptor.QualifiedName = "MultiplexedIPdu.triggerMode";
               propertyDescriptor.Description = "IPduM can be configured to send a transmission request for the new multiplexed IPdu to the PDU-Router because of the trigger conditions/ modes that are described in the TriggerMode enumeration. In a complete System Description this attribute is mandatory. If a MultiplexedPdu is received by a Pdu Gateway and is not delivered to the IPduM but routed directly to a bus interface then the content of the MulitplexedPdu doesnt need to be described in the System Extract/Ecu Extract. To support this use case the multiplicity is set to 0..1.";
               
               
               // Another optional single value with no element type, configured like the
               // selector-field properties.
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               
               propertyDescriptor.LifeCycleStatus = "valid";
               
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "UnusedBitPattern";
               propertyDescriptor.XsdName = "UNUSED-BIT-PATTERN";
               propertyDescriptor.QualifiedName = "MultiplexedIPdu.unusedBitPattern";
               propertyDescriptor.Description = "AUTOSAR COM and AUTOSAR IPDUM are filling not used areas of an IPdu with this bit-pattern. This attribute is mandatory to avoid undefined behavior. This byte-pattern will be repeated throughout the IPdu. In a complete System Description this attribute is mandatory. If a MultiplexedPdu is received by a Pdu Gateway and is not delivered to the IPduM but routed directly to a bus interface then the content of the MulitplexedPdu doesnt need to be described in the System Extract/Ecu Extract. To support this use case the multiplicity is set to 0..1.";
               
               
               // This is the last of the seven properties. After it the block ends, and the
               // descriptor is complete for all later reads.
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               
               propertyDescriptor.LifeCycleStatus = "valid";
               
            }
            // Returns the cached object. After the first call the whole build block is skipped, so
            // later reads cost only a null check.
            return _typeDescriptor;
         }
      }
   }
}
