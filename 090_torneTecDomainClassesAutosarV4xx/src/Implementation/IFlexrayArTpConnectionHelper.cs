/*
 * Builds, on first read and only once, the metadata record for IFlexrayArTpConnection. The record
 * has the type's names, its realized interfaces and eight properties. Six of them are single
 * optional references, two are unbounded lists, and one carries no element type at all. Reference
 * properties take their element types from other helpers' TypeDescriptor getters, so reading this
 * one can build the PDU-reference, address-reference and node-reference descriptors as a side
 * effect.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class that defines IFlexrayArTpConnection and its realized interfaces.
	/// </summary>
	public class IFlexrayArTpConnectionHelper
	{
		/// <summary>
		/// Cached descriptor, built on first read of TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor for IFlexrayArTpConnection.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				// Only the first read finds the field null; afterwards the cached object is
				// returned unchanged.
				if ((_typeDescriptor == null)) {
					// Storing the new object in the field before filling it lets the
					// self-reference below return this same instance instead of recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFlexrayArTpConnection));
					_typeDescriptor.XsdName = "IFlexrayArTpConnection";
					_typeDescriptor.QualifiedName = "FlexrayArTpConnection";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// Reading TypeDescriptor here yields the object under construction, so the
					// type appears in its own realized-interface list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConnectionHelper.TypeDescriptor);
					// ConnectionPrioPdus adds no entry to TypeDescriptors, unlike every reference
					// property that follows, so no element type is recorded for it.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "ConnectionPrioPdus";
					propertyDescriptor.XsdName = "CONNECTION-PRIO-PDUS";
					propertyDescriptor.QualifiedName = "FlexrayArTpConnection.connectionPrioPdus";
					propertyDescriptor.LowerMultiplicity = 0;
					// A range of 0..1 marks an optional single value; the next five properties
					// keep the same bounds.
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "DirectTpSduRef";
					propertyDescriptor.XsdName = "DIRECT-TP-SDU-REF";
					propertyDescriptor.QualifiedName = "FlexrayArTpConnection.directTpSdu";
					// DirectTpSduRef and ReversedTpSduRef both point at the IIPduObjectRefHelper
					// descriptor, so the two share one cached element type.
					propertyDescriptor.TypeDescriptors.Add(IIPduObjectRefHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "FlowControlPduRef";
					propertyDescriptor.XsdName = "FLOW-CONTROL-PDU-REF";
					propertyDescriptor.QualifiedName = "FlexrayArTpConnection.flowControlPdu";
					// FlowControlPduRef and TransmitPduRefs both take the INPduObjectRefHelper
					// descriptor, though only TransmitPduRefs is a list.
					propertyDescriptor.TypeDescriptors.Add(INPduObjectRefHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "MulticastRef";
					propertyDescriptor.XsdName = "MULTICAST-REF";
					propertyDescriptor.QualifiedName = "FlexrayArTpConnection.multicast";
					// The multicast reference targets the TP-address reference type, the same one
					// IFlexrayArTpNodeHelper uses for TpAddressRef.
					propertyDescriptor.TypeDescriptors.Add(ITpAddressObjectRefHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "ReversedTpSduRef";
					propertyDescriptor.XsdName = "REVERSED-TP-SDU-REF";
					propertyDescriptor.QualifiedName = "FlexrayArTpConnection.reversedTpSdu";
					propertyDescriptor.TypeDescriptors.Add(IIPduObjectRefHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "SourceRef";
					propertyDescriptor.XsdName = "SOURCE-REF";
					propertyDescriptor.QualifiedName = "FlexrayArTpConnection.source";
					// SourceRef and TargetRefs share the node-reference descriptor; reading it may
					// in turn build IFlexrayArTpNodeHelper's descriptor, which that reference type
					// names as its Dest.
					propertyDescriptor.TypeDescriptors.Add(IFlexrayArTpNodeObjectRefHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "TargetRefs";
					propertyDescriptor.XsdName = "TARGET-REFS";
					propertyDescriptor.QualifiedName = "FlexrayArTpConnection.target";
					propertyDescriptor.TypeDescriptors.Add(IFlexrayArTpNodeObjectRefHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					// Upper int.MaxValue lets a connection have any number of targets, against at
					// most one source.
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					propertyDescriptor.LifeCycleStatus = "valid";
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "TransmitPduRefs";
					propertyDescriptor.XsdName = "TRANSMIT-PDU-REFS";
					propertyDescriptor.QualifiedName = "FlexrayArTpConnection.transmitPdu";
					propertyDescriptor.TypeDescriptors.Add(INPduObjectRefHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					// TransmitPduRefs is the second and last list property. Neither list sets
					// IsSplitable or a Splitkey, unlike the lists in IFlexrayArTpConfigHelper.
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
