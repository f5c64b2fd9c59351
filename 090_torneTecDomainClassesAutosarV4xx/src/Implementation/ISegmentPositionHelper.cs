/*
 * Lazily builds the descriptor for the segment position interface, which describes how one piece
 * of a multiplexed PDU is placed by byte order, length in bits and start bit. Unlike the filter
 * helpers, it realizes only itself and the base object interface. All three of its properties are
 * optional single values with no type descriptor attached.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISegmentPositionHelper
   {
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            { // create type descriptor 
               // The field is set before the self-entry in the interface list, so that read
               // returns this object instead of starting the build again.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISegmentPosition));
               // set general 
               _typeDescriptor.XsdName = "ISegmentPosition";
               _typeDescriptor.QualifiedName = "SegmentPosition";
               // Per the text, with a 5-bit first segment, the first 5 bits of the signal PDU go
               // into that segment and the copy continues bit by bit into the next.
               _typeDescriptor.Description = "The StaticPart and the DynamicPart can be separated in multiple segments within the multiplexed PDU. The ISignalIPdus are copied bit by bit into the MultiplexedIPdu. If the space of the first segment is 5 bits large than the first 5 bits of the ISignalIPdu are copied into this first segment and so on.";
               _typeDescriptor.IsInterface = true;
               // Valid status, unlike the candidate security filters.
               _typeDescriptor.LifeCycleStatus = @"valid";
               // add realized interfaces 
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISegmentPositionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // PropertyDescriptor: SegmentByteOrder
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pdSegmentByteOrder = _typeDescriptor.PropertyDescriptors.AddNew();
               pdSegmentByteOrder.Name = "SegmentByteOrder";
               pdSegmentByteOrder.XsdName = "SEGMENT-BYTE-ORDER";
               pdSegmentByteOrder.QualifiedName = "SegmentPosition.segmentByteOrder";
               // The byte order decides how SegmentPositionProperty is read. For big endian the
               // start bit marks the most significant bit; for little endian it marks the least
               // significant bit.
               pdSegmentByteOrder.Description = "This attribute defines the order of the bytes of the segment and the packing into the MultiplexedIPdu. Please consider that [constr_3247] and [constr_3224] are restricting the usage of this attribute.";
               pdSegmentByteOrder.LowerMultiplicity = 0;
               pdSegmentByteOrder.UpperMultiplicity = 1;
               pdSegmentByteOrder.LifeCycleStatus = @"valid";

               // PropertyDescriptor: SegmentLength
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pdSegmentLength = _typeDescriptor.PropertyDescriptors.AddNew();
               pdSegmentLength.Name = "SegmentLength";
               pdSegmentLength.XsdName = "SEGMENT-LENGTH";
               pdSegmentLength.QualifiedName = "SegmentPosition.segmentLength";
               // Length is counted in bits, not bytes.
               pdSegmentLength.Description = "Data Length of the segment in bits.";
               pdSegmentLength.LowerMultiplicity = 0;
               pdSegmentLength.UpperMultiplicity = 1;
               pdSegmentLength.LifeCycleStatus = @"valid";

               // PropertyDescriptor: SegmentPosition
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pdSegmentPosition = _typeDescriptor.PropertyDescriptors.AddNew();
               // Name gets a Property suffix, so it differs from the type's own SegmentPosition
               // name. The XML tag mirrors this with a double hyphen before PROPERTY, while the
               // qualified name keeps plain segmentPosition.
               pdSegmentPosition.Name = "SegmentPositionProperty";
               pdSegmentPosition.XsdName = "SEGMENT-POSITION--PROPERTY";
               pdSegmentPosition.QualifiedName = "SegmentPosition.segmentPosition";
               // With sawtooth counting, bit 0 is the least significant bit of byte 0 and bit 7
               // its most significant, so bit 8 is the least significant bit of byte 1.
               pdSegmentPosition.Description = "Segments bit position relatively to the beginning of a multiplexed IPdu. Note that the absolute position of the segment in the MultiplexedIPdu is determined by the definition of the segmentByteOrder attribute of the SegmentPosition. If Big Endian is specified, the start position indicates the bit position of the most significant bit in the IPdu. If Little Endian is specified, the start position indicates the bit position of the least significant bit in the IPdu. In AUTOSAR the bit counting is always set to \"sawtooth\" and the bit order is set to \"Decreasing\". The bit counting in byte 0 starts with bit 0 (least significant bit). The most significant bit in byte 0 is bit 7.";
               pdSegmentPosition.LowerMultiplicity = 0;
               pdSegmentPosition.UpperMultiplicity = 1;
               pdSegmentPosition.LifeCycleStatus = @"valid";
            }

            // Returns the cached descriptor.
            return _typeDescriptor;
         }
      }
   }
}
