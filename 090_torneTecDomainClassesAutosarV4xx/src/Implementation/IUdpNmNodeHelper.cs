/*
 * Lazily builds the descriptor for the IUdpNmNode interface: its names and description, the
 * interfaces it realizes, and four optional attributes. The realized interfaces run from itself
 * down through NM-NODE, the identifiable and referrable ancestors and the base object to the
 * variation point. It follows the same cache-first pattern as the cluster descriptor, storing the
 * object before the self-reference so that the recursive read ends. Only the communication
 * connector attribute links to another descriptor, the Ethernet communication connector reference,
 * whose helper may be built on first use.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Linq;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

/// <summary>
/// <p>Interface <c>IUdpNmNode</c> describes the AUTOSAR ARXML element [UDP-NM-NODE].</p>
/// <p>Design Information:<br />
/// Description: Udp specific NM Node attributes.<br />
/// Life Cycle Status: valid<br />
/// Base Element(s): NM-NODE<br />
/// Attribute(s): ALL-NM-MESSAGES-KEEP-AWAKE, COMMUNICATION-CONNECTOR-REF, NM-MSG-CYCLE-OFFSET, NM-PN-HANDLE-MULTIPLE-NETWORK-REQUESTS</p>
/// </summary>
public class IUdpNmNodeHelper
{
	/// <summary>
	/// Holds the single shared descriptor; it is null only until the first read of TypeDescriptor.
	/// </summary>
	private static ITypeDescriptor _typeDescriptor;

	/// <summary>
	/// <p>Type descriptor for the interface <c>IUdpNmNode</c>.</p>
	/// <p>The type descriptor is also provided as a static instance member of this interface.</p>
	/// </summary>
	public static ITypeDescriptor TypeDescriptor
	{
		get
		{
			// Construction runs only while the cache is empty; every later read returns the stored
			// object.
			if (_typeDescriptor == null)
			{
				ITypeDescriptor typeDescriptor = new TypeDescriptor(typeof(IUdpNmNode));
				// The early assignment lets the IUdpNmNodeHelper.TypeDescriptor read below return
				// this object instead of re-entering the getter endlessly.
				_typeDescriptor = typeDescriptor;
				typeDescriptor.XsdName = "IUdpNmNode";
				typeDescriptor.QualifiedName = "UdpNmNode";
				typeDescriptor.Description = "Udp specific NM Node attributes.";
				typeDescriptor.IsInterface = true;
				typeDescriptor.LifeCycleStatus = "valid";
				// The self-entry comes first, followed by the same ancestor chain the cluster
				// uses, except that NM-NODE replaces NM-CLUSTER.
				typeDescriptor.RealizedInterfaceDescriptors.Add(IUdpNmNodeHelper.TypeDescriptor);
				typeDescriptor.RealizedInterfaceDescriptors.Add(INmNodeHelper.TypeDescriptor);
				typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
				typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
				typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
				typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
				typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				IPropertyDescriptor propertyDescriptor;
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "AllNmMessagesKeepAwake";
				propertyDescriptor.XsdName = "ALL-NM-MESSAGES-KEEP-AWAKE";
				propertyDescriptor.QualifiedName = "UdpNmNode.allNmMessagesKeepAwake";
				// Only the description defines the meaning of true and false here. In the
				// descriptor this is simply an optional attribute with no type descriptor or
				// default attached.
				propertyDescriptor.Description = "Specifies if Nm drops irrelevant NM PDUs. false: Only NM PDUs with a Partial Network Information Bit (PNI) = true and containing a Partial Network request for this ECU trigger the standard RX indication handling and thus keep the ECU awake true: Every NM PDU triggers the standard RX indication handling and keeps the ECU awake";
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "CommunicationConnectorRef";
				propertyDescriptor.XsdName = "COMMUNICATION-CONNECTOR-REF";
				// The qualified name drops the Ref suffix that Name and XsdName keep, as the
				// cluster's VLAN reference does.
				propertyDescriptor.QualifiedName = "UdpNmNode.communicationConnector";
				propertyDescriptor.Description = "Reference to the CommunicationConnector that represents the UdpNmNode in the topology description.";
				// Typed by the Ethernet communication connector reference descriptor, so reading
				// this attribute may trigger that helper's lazy build.
				propertyDescriptor.TypeDescriptors.Add(IEthernetCommunicationConnectorObjectRefHelper.TypeDescriptor);
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "NmMsgCycleOffset";
				propertyDescriptor.XsdName = "NM-MSG-CYCLE-OFFSET";
				propertyDescriptor.QualifiedName = "UdpNmNode.nmMsgCycleOffset";
				// The offset is given in seconds by its description; the descriptor stores no unit
				// or range.
				propertyDescriptor.Description = "Node specific time offset in the periodic transmission node. It determines the start delay of the transmission. Specified in seconds.";
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "NmPnHandleMultipleNetworkRequests";
				propertyDescriptor.XsdName = "NM-PN-HANDLE-MULTIPLE-NETWORK-REQUESTS";
				propertyDescriptor.QualifiedName = "UdpNmNode.nmPnHandleMultipleNetworkRequests";
				// The last of the four attributes. All of them share the bounds 0..1 and the valid
				// status.
				propertyDescriptor.Description = "Specifies if NM performs an additional transition from Network Mode to Repeat Message State (true) or not (false).";
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
			}
			// Returns the cached descriptor, which is the same object on every call after the
			// first.
			return _typeDescriptor;
		}
	}
}
}
