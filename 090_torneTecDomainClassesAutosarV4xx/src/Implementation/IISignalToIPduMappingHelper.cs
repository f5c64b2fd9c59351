/*
 * Builds and caches, on first read, the descriptor of the ISignalToIPduMapping interface. It sets
 * names and status first, then the realized interfaces, then six optional attributes that each
 * hold at most one value. ISignalGroupRef and ISignalRef take their types from the
 * object-reference helpers for ISignalGroup and ISignal, whose getters run here on first use. Two
 * rules exist only as description text: that the two references exclude each other, and that
 * StartPosition and PackingByteOrder are ignored for signal groups. Nothing else set here encodes
 * any constraint between properties.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// type descriptor class for type ISignalToIPduMapping
  /// </summary>
  public class IISignalToIPduMappingHelper
  {
    // member variable for singleton object holding the type descriptor
    private static ITypeDescriptor _typeDescriptor = null;
    /// <summary>
    /// singleton access to the type descriptor
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      // The block runs only while the field is null; later reads return the cached instance.
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set before the self-reference read below, so that read returns this
          // instance instead of recursing.
          _typeDescriptor = new TypeDescriptor(typeof(IISignalToIPduMapping));
          _typeDescriptor.XsdName = "IISignalToIPduMapping";
          _typeDescriptor.QualifiedName = "ISignalToIPduMapping";
          _typeDescriptor.Description = "An ISignalToIPduMapping describes the mapping of ISignals to ISignalIPdus and defines the position of the ISignal within an ISignalIPdu.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor lists itself first, then each other realized interface directly.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IISignalToIPduMappingHelper.TypeDescriptor);
          // Unlike ISignalPort there is no ICommConnectorPort entry; the remaining six interfaces
          // are the same as in that list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          {
            // This reference and ISignalRef are both 0..1, so a mapping with neither or with both
            // still fits the multiplicities. The mutual exclusion stated in the descriptions is
            // not captured by any field set here.
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "ISignalGroupRef";
            propertyDescriptor.XsdName = "I-SIGNAL-GROUP-REF";
            propertyDescriptor.QualifiedName = "ISignalToIPduMapping.iSignalGroup";
            propertyDescriptor.Description = "Reference to an ISignalGroup that is mapped into the SignalIPdu. If an ISignalToIPduMapping for an ISignalGroup is defined, only the UpdateIndicationBitPosition and the transferProperty is relevant. The startPosition and the packingByteOrder shall be ignored. Each ISignal contained in the ISignalGroup shall be mapped into an IPdu by an own ISignalToIPduMapping. The references to the ISignal and to the ISignalGroup in an ISignalToIPduMapping are mutually exclusive.";
            // The type is the ISignalGroup reference interface, so the property holds a reference
            // object rather than the group itself.
            propertyDescriptor.TypeDescriptors.Add(IISignalGroupObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "ISignalRef";
            propertyDescriptor.XsdName = "I-SIGNAL-REF";
            propertyDescriptor.QualifiedName = "ISignalToIPduMapping.iSignal";
            propertyDescriptor.Description = "Reference to a ISignal that is mapped into the ISignalIPdu. Each ISignal contained in the ISignalGroup shall be mapped into an IPdu by an own ISignalToIPduMapping. The references to the ISignal and to the ISignalGroup in an ISignalToIPduMapping are mutually exclusive.";
            // This is typed by the ISignal reference helper, which is built here on first use just
            // like the group reference above.
            propertyDescriptor.TypeDescriptors.Add(IISignalObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            // PackingByteOrder, StartPosition, TransferProperty and UpdateIndicationBitPosition
            // get no TypeDescriptors entry.
            propertyDescriptor.Name = "PackingByteOrder";
            propertyDescriptor.XsdName = "PACKING-BYTE-ORDER";
            propertyDescriptor.QualifiedName = "ISignalToIPduMapping.packingByteOrder";
            propertyDescriptor.Description = "This parameter defines the order of the bytes of the signal and the packing into the SignalIPdu. The byte ordering \"Little Endian\" (MostSignificantByteLast), \"Big Endian\" (MostSignificantByteFirst) and \"Opaque\" can be selected. For opaque data endianness conversion shall be configured to Opaque. The value of this attribute impacts the absolute position of the signal into the SignalIPdu (see the startPosition attribute description). For an ISignalGroup the packingByteOrder is irrelevant and shall be ignored.";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "StartPosition";
            propertyDescriptor.XsdName = "START-POSITION";
            propertyDescriptor.QualifiedName = "ISignalToIPduMapping.startPosition";
            // The description fixes sawtooth counting with bit 0 as the least significant bit of
            // byte 0. Under that counting, position 12 names byte 1, bit 4 (12 = 1 × 8 + 4); the
            // descriptor itself stores only the text.
            propertyDescriptor.Description = "This parameter is necessary to describe the bitposition of a signal within an SignalIPdu. It denotes the least significant bit for \"Little Endian\" and the most significant bit for \"Big Endian\" packed signals within the IPdu (see the description of the packingByteOrder attribute). In AUTOSAR the bit counting is always set to \"sawtooth\" and the bit order is set to \"Decreasing\". The bit counting in byte 0 starts with bit 0 (least significant bit). The most significant bit in byte 0 is bit 7. Please note that the way the bytes will be actually sent on the bus does not impact this representation: they will always be seen by the software as a byte array. If a mapping for the ISignalGroup is defined, this attribute is irrelevant and shall be ignored.";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "TransferProperty";
            propertyDescriptor.XsdName = "TRANSFER-PROPERTY";
            propertyDescriptor.QualifiedName = "ISignalToIPduMapping.transferProperty";
            // The description names a single ISignal, but this attribute sits on the mapping
            // whichever of the two references is set.
            propertyDescriptor.Description = "Defines how the referenced ISignal contributes to the send triggering of the ISignalIPdu.";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "UpdateIndicationBitPosition";
            propertyDescriptor.XsdName = "UPDATE-INDICATION-BIT-POSITION";
            propertyDescriptor.QualifiedName = "ISignalToIPduMapping.updateIndicationBitPosition";
            // The text ties this bit position to PackingByteOrder, yet the two are separate
            // descriptors here with no link between them.
            propertyDescriptor.Description = "The UpdateIndicationBit indicates to the receivers that the signal (or the signal group) was updated by the sender. Length is always one bit. The UpdateIndicationBitPosition attribute describes the position of the update bit within the SignalIPdu. For Signals of a ISignalGroup this attribute is irrelevant and shall be ignored. Note that the exact bit position of the updateIndicationBitPosition is linked to the value of the attribute packingByteOrder because the method of finding the bit position is different for the values mostSignificantByteFirst and mostSignificantByteLast. This means that if the value of packingByteOrder is changed while the value of updateIndicationBitPosition remains unchanged the exact bit position of updateIndicationBitPosition within the enclosing ISignalIPdu still undergoes a change. This attribute denotes the least significant bit for \"Little Endian\" and the most significant bit for \"Big Endian\" packed signals within the IPdu (see the description of the packingByteOrder attribute). In AUTOSAR the bit counting is always set to \"sawtooth\" and the bit order is set to \"Decreasing\". The bit counting in byte 0 starts with bit 0 (least significant bit). The most significant bit in byte 0 is bit 7.";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
        }
        // Returns the cached instance on every read.
        return _typeDescriptor;
      }
    }
  }
}
