/*
 * Builds, on first request, a metadata descriptor for the IUdpNmCluster interface and caches it
 * for every later caller. The descriptor holds its schema and qualified names, description and
 * life cycle status, the chain of interface descriptors it realizes, and one property descriptor
 * for each of its fifteen attributes. The getter stores the new descriptor in the static field
 * before filling it in. As a result, the self-reference in the realized-interface list, and any
 * descriptor graph that leads back here, get the same partly built object instead of recursing.
 * The network configuration and VLAN reference attributes pull in other helpers' descriptors,
 * which may be built lazily in turn.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

/// <summary>
/// <p>Interface <c>IUdpNmCluster</c> describes the AUTOSAR ARXML element [UDP-NM-CLUSTER].</p>
/// <p>Design Information:<br />
/// Description: Udp specific NmCluster attributes<br />
/// Life Cycle Status: valid<br />
/// Base Element(s): NM-CLUSTER<br />
/// Attribute(s): NETWORK-CONFIGURATION, NM-CBV-POSITION, NM-CHANNEL-ACTIVE, NM-IMMEDIATE-NM-CYCLE-TIME, NM-IMMEDIATE-NM-TRANSMISSIONS, NM-MESSAGE-TIMEOUT-TIME, NM-MSG-CYCLE-TIME, NM-NETWORK-TIMEOUT, NM-NID-POSITION, NM-REMOTE-SLEEP-INDICATION-TIME, NM-REPEAT-MESSAGE-TIME, NM-USER-DATA-LENGTH, NM-USER-DATA-OFFSET, NM-WAIT-BUS-SLEEP-TIME, VLAN-REF</p>
/// </summary>
public class IUdpNmClusterHelper
{
	/// <summary>
	/// Cache for the descriptor. It is null until TypeDescriptor is first read, and this class
	/// assigns it only inside the getter, so all readers share one instance.
	/// </summary>
	private static ITypeDescriptor _typeDescriptor;

	/// <summary>
	/// <p>Type descriptor for the interface <c>IUdpNmCluster</c>.</p>
	/// <p>The type descriptor is also provided as a static instance member of this interface.</p>
	/// </summary>
	public static ITypeDescriptor TypeDescriptor
	{
		// All of the work happens in this getter; the class has no constructor logic or other
		// members that touch the cache.
		get
		{
			// Once the field has been set, a call skips the whole building block and goes straight
			// to the return.
			if (_typeDescriptor == null)
			{
				// The descriptor is bound to the IUdpNmCluster interface type, not to this helper
				// class.
				ITypeDescriptor typeDescriptor = new TypeDescriptor(typeof(IUdpNmCluster));
				// Publishing the descriptor here, before anything else, is what ends recursion.
				// The self-reference added to RealizedInterfaceDescriptors below reads
				// IUdpNmClusterHelper.TypeDescriptor again. If this assignment moved below that
				// line, the getter would call itself until the stack overflowed.
				_typeDescriptor = typeDescriptor;
				typeDescriptor.XsdName = "IUdpNmCluster";
				typeDescriptor.QualifiedName = "UdpNmCluster";
				typeDescriptor.Description = "Udp specific NmCluster attributes";
				// Flags the descriptor as describing an interface rather than a concrete class.
				typeDescriptor.IsInterface = true;
				typeDescriptor.LifeCycleStatus = "valid";
				// Adds this same descriptor as the first realized interface. Because the field is
				// already set, the call returns the object under construction. The list therefore
				// starts with the type itself, followed by NM-CLUSTER, the identifiable and
				// referrable ancestors, the base object and the variation point.
				typeDescriptor.RealizedInterfaceDescriptors.Add(IUdpNmClusterHelper.TypeDescriptor);
				typeDescriptor.RealizedInterfaceDescriptors.Add(INmClusterHelper.TypeDescriptor);
				typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
				typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
				typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
				typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
				typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				// One local is reused for every attribute. Each AddNew call creates a descriptor
				// in the collection and returns it, and the lines that follow fill it in before
				// the next AddNew replaces the local.
				IPropertyDescriptor propertyDescriptor;
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "NetworkConfiguration";
				propertyDescriptor.XsdName = "NETWORK-CONFIGURATION";
				propertyDescriptor.QualifiedName = "UdpNmCluster.networkConfiguration";
				propertyDescriptor.Description = "Configuration of a UDP port and UDP multicast IP address of the Nm communication on a VLAN.";
				// This attribute is typed by another descriptor, so reading it may trigger the
				// lazy build of IUdpNmNetworkConfigurationHelper.TypeDescriptor. Most of the
				// numeric and flag attributes below attach no type descriptor at all.
				propertyDescriptor.TypeDescriptors.Add(IUdpNmNetworkConfigurationHelper.TypeDescriptor);
				// Multiplicity 0..1 means the element may be absent or appear once; every
				// attribute of this type uses the same bounds.
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "NmCbvPosition";
				propertyDescriptor.XsdName = "NM-CBV-POSITION";
				propertyDescriptor.QualifiedName = "UdpNmCluster.nmCbvPosition";
				propertyDescriptor.Description = "Defines the position of the control bit vector within the Nm Pdu (Byte position). If this attribute is not configured, the Control Bit Vector is not used.";
				// The lower bound of 0 is what allows this attribute to be left out, which by its
				// description turns the control bit vector off.
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "NmChannelActive";
				propertyDescriptor.XsdName = "NM-CHANNEL-ACTIVE";
				propertyDescriptor.QualifiedName = "UdpNmCluster.nmChannelActive";
				propertyDescriptor.Description = "This switch determines if the respective UdpNm channel is active or not. Indicates whether a particular UdpNm channel shall be initialized (TRUE) or not (FALSE). If this parameter is set to FALSE the respective NM instance shall not be used during runtime. [LifeCycleStatus = REMOVED!!!]";
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				// This is the only attribute in the type marked removed, matching the note in its
				// description. It is still registered exactly like its siblings, and only this
				// status and the description text set it apart.
				propertyDescriptor.LifeCycleStatus = "removed";
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "NmImmediateNmCycleTime";
				propertyDescriptor.XsdName = "NM-IMMEDIATE-NM-CYCLE-TIME";
				propertyDescriptor.QualifiedName = "UdpNmCluster.nmImmediateNmCycleTime";
				// Nothing in the descriptor ties this value to NmImmediateNmTransmissions; the
				// dependency on that count is stated only in the description text.
				propertyDescriptor.Description = "Defines the immediate NmPdu cycle time in seconds which is used for nmImmediateNmTransmissions NmPdu transmissions. This attribute is only valid if nmImmediateNmTransmissions is greater one.";
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "NmImmediateNmTransmissions";
				propertyDescriptor.XsdName = "NM-IMMEDIATE-NM-TRANSMISSIONS";
				propertyDescriptor.QualifiedName = "UdpNmCluster.nmImmediateNmTransmissions";
				// A value of zero is legal by the description and turns immediate transmissions
				// off. The descriptor stores no numeric range for it.
				propertyDescriptor.Description = "Defines the number of immediate NmPdus which shall be transmitted. If the value is zero no immediate NmPdus are transmitted. The cycle time of immediate NmPdus is defined by nmImmediateNmCycleTime.";
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "NmMessageTimeoutTime";
				propertyDescriptor.XsdName = "NM-MESSAGE-TIMEOUT-TIME";
				propertyDescriptor.QualifiedName = "UdpNmCluster.nmMessageTimeoutTime";
				propertyDescriptor.Description = "Timeout of a NmPdu in seconds. It determines how long the NM shall wait with notification of transmission failure while communication errors occur on the bus.";
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "NmMsgCycleTime";
				propertyDescriptor.XsdName = "NM-MSG-CYCLE-TIME";
				propertyDescriptor.QualifiedName = "UdpNmCluster.nmMsgCycleTime";
				propertyDescriptor.Description = "Period of a NmPdu in seconds. It determines the periodic rate in the periodic transmission mode with bus load reduction and is the basis for transmit scheduling in the periodic transmission mode without bus load reduction.";
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "NmNetworkTimeout";
				propertyDescriptor.XsdName = "NM-NETWORK-TIMEOUT";
				propertyDescriptor.QualifiedName = "UdpNmCluster.nmNetworkTimeout";
				propertyDescriptor.Description = "Network Timeout for NmPdus in seconds. It denotes the time how long the UdpNm shall stay in the Network Mode before transition into Prepare Bus-Sleep Mode shall take place.";
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "NmNidPosition";
				propertyDescriptor.XsdName = "NM-NID-POSITION";
				propertyDescriptor.QualifiedName = "UdpNmCluster.nmNidPosition";
				// Like the control bit vector position, leaving this optional attribute out means
				// the node identifier is not used.
				propertyDescriptor.Description = "Defines the byte position of the source node identifier within the NmPdu. If this attribute is not configured, the Node Identification is not used.";
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "NmRemoteSleepIndicationTime";
				propertyDescriptor.XsdName = "NM-REMOTE-SLEEP-INDICATION-TIME";
				propertyDescriptor.QualifiedName = "UdpNmCluster.nmRemoteSleepIndicationTime";
				propertyDescriptor.Description = "Timeout for Remote Sleep Indication in seconds. It defines the time how long it shall take to recognize that all other nodes are ready to sleep.";
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "NmRepeatMessageTime";
				propertyDescriptor.XsdName = "NM-REPEAT-MESSAGE-TIME";
				propertyDescriptor.QualifiedName = "UdpNmCluster.nmRepeatMessageTime";
				propertyDescriptor.Description = "Timeout for Repeat Message State in seconds. Defines the time how long the NM shall stay in the Repeat Message State.";
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "NmUserDataLength";
				propertyDescriptor.XsdName = "NM-USER-DATA-LENGTH";
				propertyDescriptor.QualifiedName = "UdpNmCluster.nmUserDataLength";
				// Length and offset are separate optional attributes with no link between them in
				// the descriptor. Their combined range within the message is not checked here.
				propertyDescriptor.Description = "Defines the length in bytes of the user data contained in the Nm message. User data excludes the PNC bit vector.";
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "NmUserDataOffset";
				propertyDescriptor.XsdName = "NM-USER-DATA-OFFSET";
				propertyDescriptor.QualifiedName = "UdpNmCluster.nmUserDataOffset";
				propertyDescriptor.Description = "Specifies the offset (in bytes) of the user data information in the NM message. User data excludes the PNC bit vector.";
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "NmWaitBusSleepTime";
				propertyDescriptor.XsdName = "NM-WAIT-BUS-SLEEP-TIME";
				propertyDescriptor.QualifiedName = "UdpNmCluster.nmWaitBusSleepTime";
				propertyDescriptor.Description = "Timeout for bus calm down phase in seconds. It denotes the time how long the CanNm shall stay in the Prepare Bus-Sleep Mode before transition into Bus-Sleep Mode shall take place.";
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "VlanRef";
				propertyDescriptor.XsdName = "VLAN-REF";
				// The qualified name drops the Ref suffix and uses vlan, while Name and XsdName
				// keep it. IUdpNmNodeHelper names its connector reference the same way.
				propertyDescriptor.QualifiedName = "UdpNmCluster.vlan";
				propertyDescriptor.Description = "Reference to the vlan (represented by the EthernetPhysicalChannel) this UdpNmCluster shall apply to.";
				// The VLAN is referenced through the Ethernet physical channel's object-reference
				// descriptor rather than the channel's own descriptor, so reading it may build
				// that reference helper.
				propertyDescriptor.TypeDescriptors.Add(IEthernetPhysicalChannelObjectRefHelper.TypeDescriptor);
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				// This is the last property; the cluster ends up with fifteen property descriptors
				// in the order they were added.
				propertyDescriptor.LifeCycleStatus = "valid";
			}
			// Returns the cached instance. On the first call this is the descriptor just filled in
			// above; on later calls it is the same object.
			return _typeDescriptor;
		}
	}
}
}
