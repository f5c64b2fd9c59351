/*
 * Creates, caches and returns the descriptor for the IIeee1722TpAcfCanPart interface, which
 * realizes the generic bus part descriptor plus the identifiable and referrable bases. After the
 * realized-interface list, it adds seven property descriptors one after another, reusing the local
 * pd for each result of PropertyDescriptors.AddNew. The first five are plain optional values
 * without type descriptors and have status "valid". The last two also attach a type descriptor for
 * their value and carry status "candidate". Every property here is 0..1, so the descriptor
 * requires none of them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IIeee1722TpAcfCanPartHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIeee1722TpAcfCanPart));
					_typeDescriptor.XsdName = @"IIeee1722TpAcfCanPart";
					_typeDescriptor.QualifiedName = @"IEEE1722TpAcfCanPart";
					_typeDescriptor.Description = @"Definition of one CAN part (frame or frame range) transported over the IEEE1722Tp channel.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAcfCanPartHelper.TypeDescriptor);
					// This is the link to the IIeee1722TpAcfBusPart descriptor, and through it
					// this part picks up the CollectionTrigger property described there.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAcfBusPartHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


					// The local pd is reassigned for each property below, so a setting placed
					// after a later AddNew call lands on that later property, not on this one.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"CanAddressingMode";
					pd.XsdName = @"CAN-ADDRESSING-MODE";
					pd.QualifiedName = @"IEEE1722TpAcfCanPart.canAddressingMode";
					pd.Description = @"Defines whether standard or extended address format shall be used.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";

					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"CanBitRateSwitch";
					pd.XsdName = @"CAN-BIT-RATE-SWITCH";
					pd.QualifiedName = @"IEEE1722TpAcfCanPart.canBitRateSwitch";
					pd.Description = @"Defines whether the bit rate switch bit shall be set.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";

					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"CanFrameTxBehavior";
					pd.XsdName = @"CAN-FRAME-TX-BEHAVIOR";
					pd.QualifiedName = @"IEEE1722TpAcfCanPart.canFrameTxBehavior";
					pd.Description = @"Defines which CAN protocol shall be used for frame transmission.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";

					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"CanIdentifier";
					pd.XsdName = @"CAN-IDENTIFIER";
					pd.QualifiedName = @"IEEE1722TpAcfCanPart.canIdentifier";
					pd.Description = @"Optional Can Id defined in case the Can Id can not be determined during runtime.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";

					// Mask and range are both optional, so nothing in this descriptor stops a
					// model from setting both of them or neither.
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"CanIdentifierMask";
					pd.XsdName = @"CAN-IDENTIFIER-MASK";
					pd.QualifiedName = @"IEEE1722TpAcfCanPart.canIdentifierMask";
					pd.Description = @"CAN identifier mask which denotes relevant bits in the CAN Identifier." +
					 " This attribute defines a CAN Identifier range in an alternative way to canIdentifierRange." +
					 " It identifies the bits of the configured CAN Identifier that must match the received CAN Identifier.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";

					// Unlike the plain values above, this property points to the
					// IRxIdentifierRange descriptor as its value type. Its lifecycle status is
					// "candidate", matching the marker in its description.
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"CanIdentifierRange";
					pd.XsdName = @"CAN-IDENTIFIER-RANGE";
					pd.QualifiedName = @"IEEE1722TpAcfCanPart.canIdentifierRange";
					pd.Description = @"Definition of the identifier range for IEEE1722Tp ACF Can messages. [LifeCycleStatus = CANDIDATE!!!]";
					pd.TypeDescriptors.Add(IRxIdentifierRangeHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"candidate";

					// The property is named SduRef, but its qualified name ends in ".sdu". Its
					// value type is the IPduTriggeringObjectRef reference descriptor, and its
					// status is again "candidate".
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"SduRef";
					pd.XsdName = @"SDU-REF";
					pd.QualifiedName = @"IEEE1722TpAcfCanPart.sdu";
					pd.Description = @"Reference to the Pdu transported in the IEEE1722Tp channel. [LifeCycleStatus = CANDIDATE!!!]";
					pd.TypeDescriptors.Add(IPduTriggeringObjectRefHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"candidate";
				}
				return _typeDescriptor;
			}
		}
	}
}
