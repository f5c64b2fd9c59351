/*
 * Lazily builds and caches the descriptor for the IPduToFrameMapping interface. On first read it
 * fills in names, description and "valid" status, lists itself and six other realized-interface
 * descriptors, and defines four optional single-valued properties: PackingByteOrder, PduRef,
 * StartPosition and UpdateIndicationBitPosition. Only PduRef gets an element type,
 * IfPduObjectRefHelper.TypeDescriptor, and reading it can trigger that descriptor's own first
 * build. The bit-position rules in the descriptions are stored as text only, and nothing here
 * checks a value against them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IPduToFrameMappingHelper
	{
		/// <summary>
		/// Null until the first read, then reused for every later one.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// Assigned before the recursive TypeDescriptor read below, which then returns
					// this object instead of rebuilding it.
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor( typeof( IPduToFrameMapping ) );
					_typeDescriptor.XsdName = "IPduToFrameMapping";
					_typeDescriptor.QualifiedName = "PduToFrameMapping";
					_typeDescriptor.Description = "A PduToFrameMapping defines the composition of Pdus in each frame.";
					_typeDescriptor.
						IsInterface = true;
					_typeDescriptor.
						LifeCycleStatus = "valid";
					// The property's own getter returns the descriptor under construction, so it
					// records itself as a realized interface.
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
					{
						// The descriptions tie StartPosition and UpdateIndicationBitPosition to
						// this byte-order value. This descriptor records no link between the
						// properties, though; each is an independent entry.
						Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "PackingByteOrder";
						propertyDescriptor.XsdName = "PACKING-BYTE-ORDER";
						propertyDescriptor.QualifiedName = "PduToFrameMapping.packingByteOrder";
						propertyDescriptor.Description = "This attribute defines the order of the bytes of the Pdu and the packing into the Frame. Please consider that [constr_3246] and [constr_3222] are restricting the usage of this attribute.";
						propertyDescriptor.
							LowerMultiplicity = 0;
						propertyDescriptor.
							UpperMultiplicity = 1;
						propertyDescriptor.
							LifeCycleStatus = "valid";
					}
					{
						// PduRef is the only property in this descriptor with an element type. It
						// allows at most one reference and may be absent.
						Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "PduRef";
						propertyDescriptor.XsdName = "PDU-REF";
						propertyDescriptor.QualifiedName = "PduToFrameMapping.pdu";
						propertyDescriptor.Description = "Reference to a I-Pdu, N-Pdu or NmPdu that is transmitted in the Frame.";
						propertyDescriptor.
							TypeDescriptors.Add( IfPduObjectRefHelper.TypeDescriptor );
						propertyDescriptor.
							LowerMultiplicity = 0;
						propertyDescriptor.
							UpperMultiplicity = 1;
						propertyDescriptor.
							LifeCycleStatus = "valid";
					}
					{
						// Per the description, a Pdu starting at byte 2 of the frame has start
						// position 16 under little endian (2 × 8) or 23 under big endian (2 × 8 +
						// 7). The descriptor stores only this text, so other values are not
						// rejected here.
						Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "StartPosition";
						propertyDescriptor.XsdName = "START-POSITION";
						propertyDescriptor.QualifiedName = "PduToFrameMapping.startPosition";
						propertyDescriptor.Description = "This attribute describes the bitposition of a Pdu within a Frame. Please note that the absolute position of the Pdu in the Frame is determined by the definition of the packingByteOrder attribute. If Big Endian is specified, the start position indicates the bit position of the most significant bit in the Frame. If Little Endian is specified, the start position indicates the bit position of the least significant bit in the Frame. The bit counting in byte 0 starts with bit 0 (least significant bit). The most significant bit in byte 0 is bit 7. The Pdus are byte aligned in a Frame and only the values 0, 8, 16, 24,... (for little endian) and 7, 15, 23, ... (for big endian) are allowed.";
						propertyDescriptor.
							LowerMultiplicity = 0;
						propertyDescriptor.
							UpperMultiplicity = 1;
						propertyDescriptor.
							LifeCycleStatus = "valid";
					}
					{
						// The description says the same number names a different bit when the
						// packing byte order changes. Nothing in this descriptor recomputes or
						// checks that.
						Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "UpdateIndicationBitPosition";
						propertyDescriptor.XsdName = "UPDATE-INDICATION-BIT-POSITION";
						propertyDescriptor.QualifiedName = "PduToFrameMapping.updateIndicationBitPosition";
						propertyDescriptor.Description = "Indication to the receivers that the corresponding Pdu was updated by the sender. This attribute describes the position of the update bit in the frame that aggregates this PDUToFrameMapping. Length is always one bit. Note that the exact bit position of the updateIndicationBitPosition is linked to the value of the attribute packingByteOrder because the method of finding the bit position is different for the values mostSignificantByteFirst and mostSignificantByteLast. This means that if the value of packingByteOrder is changed while the value of updateIndicationBitPosition remains unchanged the exact bit position of updateIndicationBitPosition within the enclosing Frame still undergoes a change. This attribute denotes the least significant bit for \"Little Endian\" and the most significant bit for \"Big Endian\" packed signals within the IPdu (see the description of the packingByteOrder attribute). In AUTOSAR the bit counting is always set to \"sawtooth\" and the bit order is set to \"Decreasing\". The bit counting in byte 0 starts with bit 0 (least significant bit). The most significant bit in byte 0 is bit 7.";
						propertyDescriptor.
							LowerMultiplicity = 0;
						propertyDescriptor.
							UpperMultiplicity = 1;
						propertyDescriptor.
							LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
