/*
 * Declares interfaces for an AUTOSAR object model of Ethernet communication settings: TCP/IP and
 * ICMP property sets, time-sync CRC and sub-TLV options, Ethernet clusters, connectors,
 * controllers, physical channels, raw data stream mappings and grants, VLAN and priority tables,
 * and wakeup/sleep-on-dataline settings. Most element types come with an ObjectRef interface that
 * pairs a Dest subtype tag with a typed Target, and a collection interface that joins the AUTOSAR
 * collection base with IList and adds AddNew. Optional child objects appear twice: as a settable
 * property and as a Create method returning the same type. Optional double and enum values each
 * come with a Has flag.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Reference to an IP property set, used by the connector's EthIpPropsRef. Dest and Target have
	/// independent setters in this contract, so nothing declared here makes setting one update the
	/// other.
	/// </summary>
	public interface IEthIpPropsObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Subtype tag for the referenced element, taken from EthIpPropsSubtypesEnum rather than
		/// inferred from the Target object's runtime type.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.EthIpPropsSubtypesEnum Dest
		{
			get;
			set;
		}
		IEthIpProps Target
		{
			get;
			set;
		}
	}
	/// <summary>
	/// Holds references rather than the property sets themselves. Through IList it also offers Add,
	/// Insert, Remove and integer indexing next to AddNew, and it declares no lookup by short name.
	/// </summary>
	public interface IEthIpPropsObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IEthIpPropsObjectRef>, System.Collections.Generic.IList<IEthIpPropsObjectRef>, System.Collections.Generic.ICollection<IEthIpPropsObjectRef>, System.Collections.Generic.IEnumerable<IEthIpPropsObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		/// <summary>
		/// Parameterless, so the returned reference starts with whatever Dest and Target the
		/// implementation gives it; callers fill in both afterwards.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IEthIpPropsObjectRef AddNew();
	}
	/// <summary>
	/// Flags for time-sync CRC coverage. The type lists no IReferrable or IIdentifiable, so it has
	/// no short name of its own in this contract and is reached only through whatever object holds
	/// it.
	/// </summary>
	public interface IEthTSynCrcFlags : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
	{
		/// <summary>
		/// Each flag is typed as string, not bool, so the interface itself puts no limit on the
		/// values stored; any parsing or checking falls to the code that reads them.
		/// </summary>
		string CrcCorrectionField
		{
			get;
			set;
		}
		string CrcDomainNumber
		{
			get;
			set;
		}
		string CrcMessageLength
		{
			get;
			set;
		}
		string CrcPreciseOriginTimestamp
		{
			get;
			set;
		}
		string CrcSequenceId
		{
			get;
			set;
		}
		string CrcSourcePortIdentity
		{
			get;
			set;
		}
	}
	/// <summary>
	/// Four string switches for the time-sync sub-TLVs. Like the CRC flags, this is a plain object
	/// with no identity of its own here.
	/// </summary>
	public interface IEthTSynSubTlvConfig : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
	{
		string OfsSubTlv
		{
			get;
			set;
		}
		string StatusSubTlv
		{
			get;
			set;
		}
		string TimeSubTlv
		{
			get;
			set;
		}
		string UserDataSubTlv
		{
			get;
			set;
		}
	}
	/// <summary>
	/// Packageable element that holds ICMP settings as two independent optional children, one for
	/// each IP version. Either, both or neither may be set, since the contract does not relate
	/// them.
	/// </summary>
	public interface IEthTcpIpIcmpProps : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
	{
		torneTec.DomainClasses.Autosar.V4xx.ITcpIpIcmpv4Props IcmpV4Props { get; set; }
		torneTec.DomainClasses.Autosar.V4xx.ITcpIpIcmpv6Props IcmpV6Props { get; set; }

		/// <summary>
		/// Factory counterparts of the two properties, returning the same interface types. The
		/// setters above also accept an instance built elsewhere, so both routes lead to the same
		/// property type.
		/// </summary>
		ITcpIpIcmpv4Props CreateIcmpV4Props();
		ITcpIpIcmpv6Props CreateIcmpV6Props();
	}
	/// <summary>
	/// Typed reference to an ICMP property set, with the same Dest/Target pairing as the other
	/// references in this namespace.
	/// </summary>
	public interface IEthTcpIpIcmpPropsObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
	{
		torneTec.DomainClasses.Autosar.V4xx.EthTcpIpIcmpPropsSubtypesEnum Dest
		{
			get;
			set;
		}
		torneTec.DomainClasses.Autosar.V4xx.IEthTcpIpIcmpProps Target
		{
			get;
			set;
		}
	}
	/// <summary>
	/// Reference list for ICMP property sets, usable as a plain IList as well as through AddNew.
	/// </summary>
	public interface IEthTcpIpIcmpPropsObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IEthTcpIpIcmpPropsObjectRef>, System.Collections.Generic.IList<IEthTcpIpIcmpPropsObjectRef>, System.Collections.Generic.ICollection<IEthTcpIpIcmpPropsObjectRef>, System.Collections.Generic.IEnumerable<IEthTcpIpIcmpPropsObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		torneTec.DomainClasses.Autosar.V4xx.IEthTcpIpIcmpPropsObjectRef AddNew();
	}
	/// <summary>
	/// Packageable element grouping TCP and UDP settings as two optional children, following the
	/// same property-plus-Create pattern as the ICMP properties.
	/// </summary>
	public interface IEthTcpIpProps : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
	{
		torneTec.DomainClasses.Autosar.V4xx.ITcpProps TcpProps { get; set; }
		torneTec.DomainClasses.Autosar.V4xx.IUdpProps UdpProps { get; set; }

		/// <summary>
		/// The return types match TcpProps and UdpProps, so a result can be assigned straight to
		/// the matching property.
		/// </summary>
		ITcpProps CreateTcpProps();
		IUdpProps CreateUdpProps();
	}
	/// <summary>
	/// Reference to a TCP/IP property set; Target is typed to IEthTcpIpProps and Dest to its
	/// subtype enum.
	/// </summary>
	public interface IEthTcpIpPropsObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
	{
		torneTec.DomainClasses.Autosar.V4xx.EthTcpIpPropsSubtypesEnum Dest
		{
			get;
			set;
		}
		torneTec.DomainClasses.Autosar.V4xx.IEthTcpIpProps Target
		{
			get;
			set;
		}
	}
	/// <summary>
	/// Ordered, editable list of TCP/IP property references with an AddNew factory.
	/// </summary>
	public interface IEthTcpIpPropsObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IEthTcpIpPropsObjectRef>, System.Collections.Generic.IList<IEthTcpIpPropsObjectRef>, System.Collections.Generic.ICollection<IEthTcpIpPropsObjectRef>, System.Collections.Generic.IEnumerable<IEthTcpIpPropsObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		torneTec.DomainClasses.Autosar.V4xx.IEthTcpIpPropsObjectRef AddNew();
	}
	/// <summary>
	/// Transport-protocol configuration for Ethernet. It lists ITpConfig and IFibexElement among
	/// its interfaces instead of the uploadable element interfaces that the TCP/IP property sets
	/// carry.
	/// </summary>
	public interface IEthTpConfig : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.ITpConfig, IFibexElement, GalroDorPackage_Element
	{
		/// <summary>
		/// Get-only, so the collection object cannot be replaced; connections are added, removed or
		/// edited through the collection itself.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IEthTpConnectionCollection TpConnections { get; }
	}
	/// <summary>
	/// One transport connection, whose only member declared here is the list of PDU triggering
	/// references it carries; further members come through ITpConnection.
	/// </summary>
	public interface IEthTpConnection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.ITpConnection
	{
		/// <summary>
		/// Holds references to PDU triggerings, not the triggerings themselves, so removing an
		/// entry here leaves the triggering in place.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IPduTriggeringObjectRefCollection TpSduRefs { get; }
	}
	/// <summary>
	/// Connections may be found by integer position through IList or by short name through the
	/// indexer below.
	/// </summary>
	public interface IEthTpConnectionCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IEthTpConnection>, System.Collections.Generic.IList<IEthTpConnection>, System.Collections.Generic.ICollection<IEthTpConnection>, System.Collections.Generic.IEnumerable<IEthTpConnection>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		/// <summary>
		/// Returns the base IAutosarReferrableObject rather than IEthTpConnection and has no
		/// setter, so a caller must cast the result to reach TpSduRefs and can only read by name.
		/// </summary>
		torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }

		/// <summary>
		/// Takes no short name, unlike the AddNew of the priority and wakeup collections further
		/// down.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IEthTpConnection AddNew();
	}
	/// <summary>
	/// Ethernet cluster whose only member declared here is its list of conditional variants; the
	/// Ethernet-specific values sit on IEthernetClusterContent.
	/// </summary>
	public interface IEthernetCluster : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IFibexElement, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, torneTec.DomainClasses.Autosar.V4xx.ICommunicationCluster, GalroDorPackage_Element
	{
		torneTec.DomainClasses.Autosar.V4xx.IEthernetClusterConditionalCollection EthernetClusterVariants { get; }
	}
	/// <summary>
	/// Variant list for a cluster, searchable by short name as well as by position.
	/// </summary>
	public interface IEthernetClusterConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IEthernetClusterConditional>, System.Collections.Generic.IList<IEthernetClusterConditional>, System.Collections.Generic.ICollection<IEthernetClusterConditional>, System.Collections.Generic.IEnumerable<IEthernetClusterConditional>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		/// <summary>
		/// As with the TP connection list, the name lookup returns the base referrable type and is
		/// read-only.
		/// </summary>
		torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }

		torneTec.DomainClasses.Autosar.V4xx.IEthernetClusterConditional AddNew();
	}
	/// <summary>
	/// Ethernet-specific cluster values: coupling port connections, two coupling-port timings and
	/// MAC multicast groups.
	/// </summary>
	public interface IEthernetClusterContent : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.ICommunicationClusterContent
	{
		torneTec.DomainClasses.Autosar.V4xx.ICouplingPortConnectionCollection CouplingPortConnections { get; }
		/// <summary>
		/// A double cannot be null, so this value alone cannot show that it was never given;
		/// HasCouplingPortStartupActiveTime is the member that records presence. The contract does
		/// not tie the two together.
		/// </summary>
		double CouplingPortStartupActiveTime
		{
			get;
			set;
		}
		/// <summary>
		/// Presence flag for CouplingPortStartupActiveTime. It has its own setter, so a value and
		/// its flag can disagree unless the implementation keeps them in step.
		/// </summary>
		bool HasCouplingPortStartupActiveTime
		{
			get;
			set;
		}
		/// <summary>
		/// Same value-plus-flag pairing as the startup time above, here for the switch-off delay.
		/// </summary>
		double CouplingPortSwitchoffDelay
		{
			get;
			set;
		}
		bool HasCouplingPortSwitchoffDelay
		{
			get;
			set;
		}
		/// <summary>
		/// Get-only collection of multicast groups; members are edited in place.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IMacMulticastGroupCollection MacMulticastGroups { get; }
	}
	/// <summary>
	/// Reference to an Ethernet cluster, with Dest drawn from EthernetClusterSubtypesEnum.
	/// </summary>
	public interface IEthernetClusterObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
	{
		torneTec.DomainClasses.Autosar.V4xx.EthernetClusterSubtypesEnum Dest
		{
			get;
			set;
		}
		torneTec.DomainClasses.Autosar.V4xx.IEthernetCluster Target
		{
			get;
			set;
		}
	}
	/// <summary>
	/// Connector joining an ECU or machine design to an Ethernet channel. It carries endpoint
	/// lists, reference lists, path-MTU and neighbor-cache settings and a PNC filter mask.
	/// </summary>
	public interface IEthernetCommunicationConnector : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.ICommunicationConnector, IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.IEcuInstance_Connector, torneTec.DomainClasses.Autosar.V4xx.IMachineDesign_CommunicationConnector
	{
		torneTec.DomainClasses.Autosar.V4xx.IApApplicationEndpointCollection ApApplicationEndpoints { get; }
		torneTec.DomainClasses.Autosar.V4xx.ICanXlPropsObjectRefCollection CanXlPropsRefs { get; }
		/// <summary>
		/// A single get-only reference. The reference object cannot be swapped through this
		/// interface; the target is changed by setting Dest and Target on the returned object.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IEthIpPropsObjectRef EthIpPropsRef { get; }
		/// <summary>
		/// IPv6 path-MTU switch stored as string, so the interface accepts any text rather than
		/// only true and false.
		/// </summary>
		string IpV6PathMtuEnabled
		{
			get;
			set;
		}
		/// <summary>
		/// Timeout as double with a separate Has flag, the same presence pattern used for every
		/// optional double in this file.
		/// </summary>
		double IpV6PathMtuTimeout
		{
			get;
			set;
		}
		bool HasIpV6PathMtuTimeout
		{
			get;
			set;
		}
		/// <summary>
		/// Typed as string here, just as on the controller content below, so the two MTU values are
		/// independent members with no shared check.
		/// </summary>
		string MaximumTransmissionUnit
		{
			get;
			set;
		}
		string NeighborCacheSize
		{
			get;
			set;
		}
		/// <summary>
		/// NetworkEndpointRefs and UnicastNetworkEndpointRefs share one collection type. An
		/// endpoint may appear in either list or both, since the contract places no rule across
		/// them.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.INetworkEndpointObjectRefCollection NetworkEndpointRefs { get; }
		/// <summary>
		/// IPv4-side counterpart of the IPv6 path-MTU pair above: a string switch plus a double
		/// timeout with its own Has flag.
		/// </summary>
		string PathMtuEnabled
		{
			get;
			set;
		}
		double PathMtuTimeout
		{
			get;
			set;
		}
		bool HasPathMtuTimeout
		{
			get;
			set;
		}
		/// <summary>
		/// Mask kept as string, so its format and width are not fixed by the interface.
		/// </summary>
		string PncFilterDataMask
		{
			get;
			set;
		}
		torneTec.DomainClasses.Autosar.V4xx.INetworkEndpointObjectRefCollection UnicastNetworkEndpointRefs { get; }
	}
	/// <summary>
	/// Reference to an Ethernet connector, used by the raw data stream mappings and local endpoint
	/// config below.
	/// </summary>
	public interface IEthernetCommunicationConnectorObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
	{
		torneTec.DomainClasses.Autosar.V4xx.EthernetCommunicationConnectorSubtypesEnum Dest
		{
			get;
			set;
		}
		torneTec.DomainClasses.Autosar.V4xx.IEthernetCommunicationConnector Target
		{
			get;
			set;
		}
	}
	/// <summary>
	/// List of connector references with a parameterless AddNew and the usual IList operations.
	/// </summary>
	public interface IEthernetCommunicationConnectorObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IEthernetCommunicationConnectorObjectRef>, System.Collections.Generic.IList<IEthernetCommunicationConnectorObjectRef>, System.Collections.Generic.ICollection<IEthernetCommunicationConnectorObjectRef>, System.Collections.Generic.IEnumerable<IEthernetCommunicationConnectorObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		torneTec.DomainClasses.Autosar.V4xx.IEthernetCommunicationConnectorObjectRef AddNew();
	}
	/// <summary>
	/// Ethernet controller whose values live in its variant collection; the controller-level fields
	/// are on IEthernetCommunicationControllerContent.
	/// </summary>
	public interface IEthernetCommunicationController : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.ICommunicationController, IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.IEcuInstance_CommController, torneTec.DomainClasses.Autosar.V4xx.IMachineDesign_CommunicationController
	{
		torneTec.DomainClasses.Autosar.V4xx.IEthernetCommunicationControllerConditionalCollection EthernetCommunicationControllerVariants { get; }
	}
	/// <summary>
	/// Variant list for the controller, with a read-only name lookup that returns the base
	/// referrable type.
	/// </summary>
	public interface IEthernetCommunicationControllerConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IEthernetCommunicationControllerConditional>, System.Collections.Generic.IList<IEthernetCommunicationControllerConditional>, System.Collections.Generic.ICollection<IEthernetCommunicationControllerConditional>, System.Collections.Generic.IEnumerable<IEthernetCommunicationControllerConditional>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }

		torneTec.DomainClasses.Autosar.V4xx.IEthernetCommunicationControllerConditional AddNew();
	}
	/// <summary>
	/// Controller values: CAN XL link, coupling ports, MAC layer type, MAC address, buffer and MTU
	/// sizes, and slave link settings.
	/// </summary>
	public interface IEthernetCommunicationControllerContent : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.ICommunicationControllerContent
	{
		/// <summary>
		/// The CAN XL link is typed to the abstract CAN controller reference, so any CAN controller
		/// subtype its Dest enum allows can be targeted.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IAbstractCanCommunicationControllerObjectRef CanXlConfigRef { get; }
		torneTec.DomainClasses.Autosar.V4xx.ICouplingPortCollection CouplingPorts { get; }
		/// <summary>
		/// An enum always holds some value, with its default member when unset, so HasMacLayerType
		/// is the only way this contract tells an unset type from a set one.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.EthernetMacLayerTypeEnum MacLayerType
		{
			get;
			set;
		}
		bool HasMacLayerType
		{
			get;
			set;
		}
		/// <summary>
		/// Address kept as free text; the interface does not enforce any separator or length.
		/// </summary>
		string MacUnicastAddress
		{
			get;
			set;
		}
		/// <summary>
		/// Buffer lengths and MTU are strings, so they cannot be compared or summed numerically
		/// without parsing first.
		/// </summary>
		string MaximumReceiveBufferLength
		{
			get;
			set;
		}
		string MaximumTransmissionUnit
		{
			get;
			set;
		}
		string MaximumTransmitBufferLength
		{
			get;
			set;
		}
		/// <summary>
		/// Passive-slave switch stored as string, like the other on/off settings in this file.
		/// </summary>
		string SlaveActAsPassiveCommunicationSlave
		{
			get;
			set;
		}
		/// <summary>
		/// Link-down time as double with its Has flag, following the optional-double pattern.
		/// </summary>
		double SlaveQualifiedUnexpectedLinkDownTime
		{
			get;
			set;
		}
		bool HasSlaveQualifiedUnexpectedLinkDownTime
		{
			get;
			set;
		}
	}
	/// <summary>
	/// Raw data stream mapping over the MAC layer. It implements IRawDataStreamMapping but not
	/// IEthernetRawDataStreamMapping, so it declares its own connector reference and socket options
	/// instead of a local endpoint config.
	/// </summary>
	public interface IEthernetMacRawDataStreamMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.IRawDataStreamMapping, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement
	{
		torneTec.DomainClasses.Autosar.V4xx.IEthernetCommunicationConnectorObjectRef LocalCommConnectorRef { get; }
		/// <summary>
		/// Get-only but mutable list: entries are added and removed in place, and each option is
		/// free text.
		/// </summary>
		System.Collections.Generic.IList<string> SocketOptions { get; }
	}
	/// <summary>
	/// Ethernet channel holding network endpoints plus optional socket-adapter and VLAN configs,
	/// each settable or made through its Create method.
	/// </summary>
	public interface IEthernetPhysicalChannel : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPhysicalChannel, IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.ICommunicationClusterContent_PhysicalChannel
	{
		torneTec.DomainClasses.Autosar.V4xx.INetworkEndpointCollection NetworkEndpoints { get; }
		torneTec.DomainClasses.Autosar.V4xx.ISoAdConfig SoAdConfig { get; set; }
		torneTec.DomainClasses.Autosar.V4xx.IVlanConfig Vlan { get; set; }

		ISoAdConfig CreateSoAdConfig();
		/// <summary>
		/// Accepts an optional short name, unlike CreateSoAdConfig; calling it with no argument
		/// passes null.
		/// </summary>
		IVlanConfig CreateVlan(string shortName = null);
	}
	/// <summary>
	/// Reference to an Ethernet physical channel.
	/// </summary>
	public interface IEthernetPhysicalChannelObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
	{
		torneTec.DomainClasses.Autosar.V4xx.EthernetPhysicalChannelSubtypesEnum Dest
		{
			get;
			set;
		}
		torneTec.DomainClasses.Autosar.V4xx.IEthernetPhysicalChannel Target
		{
			get;
			set;
		}
	}
	/// <summary>
	/// List of channel references, editable through IList and AddNew.
	/// </summary>
	public interface IEthernetPhysicalChannelObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IEthernetPhysicalChannelObjectRef>, System.Collections.Generic.IList<IEthernetPhysicalChannelObjectRef>, System.Collections.Generic.ICollection<IEthernetPhysicalChannelObjectRef>, System.Collections.Generic.IEnumerable<IEthernetPhysicalChannelObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		torneTec.DomainClasses.Autosar.V4xx.IEthernetPhysicalChannelObjectRef AddNew();
	}
	/// <summary>
	/// Priority remapping entry, referrable by short name, mapping an ingress priority to a
	/// regenerated one. Both values are strings.
	/// </summary>
	public interface IEthernetPriorityRegeneration : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject
	{
		string IngressPriority
		{
			get;
			set;
		}
		string RegeneratedPriority
		{
			get;
			set;
		}
	}
	/// <summary>
	/// Unlike the variant and TP connection lists, this indexer returns the concrete entry type and
	/// has a setter, so an entry can be read or replaced by its short name.
	/// </summary>
	public interface IEthernetPriorityRegenerationCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IEthernetPriorityRegeneration>, System.Collections.Generic.IList<IEthernetPriorityRegeneration>, System.Collections.Generic.ICollection<IEthernetPriorityRegeneration>, System.Collections.Generic.IEnumerable<IEthernetPriorityRegeneration>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		torneTec.DomainClasses.Autosar.V4xx.IEthernetPriorityRegeneration this[string shortName] { get; set; }

		/// <summary>
		/// The optional shortName lets the caller name the entry when creating it; omitting it
		/// passes null.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IEthernetPriorityRegeneration AddNew(string shortName = null);
	}
	/// <summary>
	/// Client-side Ethernet raw data stream mapping. It inherits the local endpoint config, socket
	/// options and TLS reference from IEthernetRawDataStreamMapping and adds the remote server
	/// settings.
	/// </summary>
	public interface IEthernetRawDataStreamClientMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.IRawDataStreamMapping, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, torneTec.DomainClasses.Autosar.V4xx.IEthernetRawDataStreamMapping, GalroDorPackage_Element
	{
		torneTec.DomainClasses.Autosar.V4xx.IEthernetRawDataStreamRemoteServerConfig RemoteServerConfig { get; set; }

		IEthernetRawDataStreamRemoteServerConfig CreateRemoteServerConfig();
	}
	/// <summary>
	/// Grant for a raw data stream, pointing at the Ethernet mapping it covers through a single
	/// get-only reference.
	/// </summary>
	public interface IEthernetRawDataStreamGrant : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.IRawDataStreamGrant, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, torneTec.DomainClasses.Autosar.V4xx.IGrant, GalroDorPackage_Element
	{
		torneTec.DomainClasses.Autosar.V4xx.IEthernetRawDataStreamMappingObjectRef EthernetRawDataStreamMappingRef { get; }
	}
	/// <summary>
	/// Local side of a raw data stream: the connector plus TCP and UDP application endpoints. The
	/// two port references share one type and differ only by property.
	/// </summary>
	public interface IEthernetRawDataStreamLocalEndpointConfig : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
	{
		torneTec.DomainClasses.Autosar.V4xx.IEthernetCommunicationConnectorObjectRef LocalCommConnectorRef { get; }
		torneTec.DomainClasses.Autosar.V4xx.IApApplicationEndpointObjectRef LocalTcpPortRef { get; }
		torneTec.DomainClasses.Autosar.V4xx.IApApplicationEndpointObjectRef LocalUdpPortRef { get; }
	}
	/// <summary>
	/// Shared base of the client and server mappings: local endpoint config, socket options and an
	/// optional TLS reference.
	/// </summary>
	public interface IEthernetRawDataStreamMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.IRawDataStreamMapping, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement
	{
		torneTec.DomainClasses.Autosar.V4xx.IEthernetRawDataStreamLocalEndpointConfig LocalEndpointConfig { get; set; }
		/// <summary>
		/// Mutable list of free-text socket options, as on the MAC mapping.
		/// </summary>
		System.Collections.Generic.IList<string> SocketOptions { get; }
		torneTec.DomainClasses.Autosar.V4xx.ITlsSecureComPropsObjectRef TlsSecureComPropsRef { get; }

		/// <summary>
		/// Returns the same type as LocalEndpointConfig, so its result can be assigned to that
		/// property.
		/// </summary>
		IEthernetRawDataStreamLocalEndpointConfig CreateLocalEndpointConfig();
	}
	/// <summary>
	/// Reference to a raw data stream mapping, with typed views for the client and server subtypes
	/// beside the base-typed Target.
	/// </summary>
	public interface IEthernetRawDataStreamMappingObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
	{
		torneTec.DomainClasses.Autosar.V4xx.EthernetRawDataStreamMappingSubtypesEnum Dest
		{
			get;
			set;
		}
		torneTec.DomainClasses.Autosar.V4xx.IEthernetRawDataStreamMapping Target
		{
			get;
			set;
		}
		/// <summary>
		/// Typed access for a client-mapping target; how it behaves when the target is the other
		/// subtype is left to the implementation.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IEthernetRawDataStreamClientMapping TargetAsEthernetRawDataStreamClientMapping
		{
			get;
			set;
		}
		/// <summary>
		/// Server-side counterpart of the client accessor above.
		/// </summary>
		torneTec.DomainClasses.Autosar.V4xx.IEthernetRawDataStreamServerMapping TargetAsEthernetRawDataStreamServerMapping
		{
			get;
			set;
		}
	}
	/// <summary>
	/// Remote-client settings: multicast and unicast credentials, both typed as UDP-only
	/// credentials.
	/// </summary>
	public interface IEthernetRawDataStreamRemoteClientConfig : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
	{
		torneTec.DomainClasses.Autosar.V4xx.IRawDataStreamEthernetUdpCredentials MulticastCredentials { get; set; }
		torneTec.DomainClasses.Autosar.V4xx.IRawDataStreamEthernetUdpCredentials UnicastUdpCredentials { get; set; }

		torneTec.DomainClasses.Autosar.V4xx.IRawDataStreamEthernetUdpCredentials CreateMulticastCredentials();
		torneTec.DomainClasses.Autosar.V4xx.IRawDataStreamEthernetUdpCredentials CreateUnicastUdpCredentials();
	}
	/// <summary>
	/// Remote-server settings. Multicast uses UDP-only credentials, while unicast uses the combined
	/// TCP/UDP credentials type, so the two Create methods return different types.
	/// </summary>
	public interface IEthernetRawDataStreamRemoteServerConfig : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
	{
		torneTec.DomainClasses.Autosar.V4xx.IRawDataStreamEthernetUdpCredentials MulticastCredentials { get; set; }
		torneTec.DomainClasses.Autosar.V4xx.IRawDataStreamEthernetTcpUdpCredentials UnicastCredentials { get; set; }

		torneTec.DomainClasses.Autosar.V4xx.IRawDataStreamEthernetUdpCredentials CreateMulticastCredentials();
		torneTec.DomainClasses.Autosar.V4xx.IRawDataStreamEthernetTcpUdpCredentials CreateUnicastCredentials();
	}
	/// <summary>
	/// Server-side Ethernet raw data stream mapping, adding remote client settings to the shared
	/// mapping base.
	/// </summary>
	public interface IEthernetRawDataStreamServerMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.IRawDataStreamMapping, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, torneTec.DomainClasses.Autosar.V4xx.IEthernetRawDataStreamMapping, GalroDorPackage_Element
	{
		torneTec.DomainClasses.Autosar.V4xx.IEthernetRawDataStreamRemoteClientConfig RemoteClientConfig { get; set; }

		IEthernetRawDataStreamRemoteClientConfig CreateRemoteClientConfig();
	}
	/// <summary>
	/// VLAN ID translation entry: ingress to translated ID, both strings. It has no short name,
	/// which matches its collection offering no name lookup.
	/// </summary>
	public interface IEthernetVlanTranslationTable : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
	{
		string IngressVlanId
		{
			get;
			set;
		}
		string TranslatedVlanId
		{
			get;
			set;
		}
	}
	/// <summary>
	/// List of translation entries, reachable only by position or enumeration.
	/// </summary>
	public interface IEthernetVlanTranslationTableCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IEthernetVlanTranslationTable>, System.Collections.Generic.IList<IEthernetVlanTranslationTable>, System.Collections.Generic.ICollection<IEthernetVlanTranslationTable>, System.Collections.Generic.IEnumerable<IEthernetVlanTranslationTable>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		torneTec.DomainClasses.Autosar.V4xx.IEthernetVlanTranslationTable AddNew();
	}
	/// <summary>
	/// Referrable wakeup/sleep-on-dataline settings. Five timing values each come with a Has flag,
	/// while repetition counts and enable switches are strings.
	/// </summary>
	public interface IEthernetWakeupSleepOnDatalineConfig : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
	{
		double SleepModeExecutionDelay
		{
			get;
			set;
		}
		bool HasSleepModeExecutionDelay
		{
			get;
			set;
		}
		double SleepRepetitionDelayOfSleepRequest
		{
			get;
			set;
		}
		bool HasSleepRepetitionDelayOfSleepRequest
		{
			get;
			set;
		}
		/// <summary>
		/// The repetition count is a string, not an integer, so it has no presence flag; a null or
		/// empty string is what marks it as unset.
		/// </summary>
		string SleepRepetitionsOfSleepRequest
		{
			get;
			set;
		}
		/// <summary>
		/// Local and remote wakeup-forwarding switches, stored as strings like every enable switch
		/// in this type.
		/// </summary>
		string WakeupForwardLocalEnabled
		{
			get;
			set;
		}
		string WakeupForwardRemoteEnabled
		{
			get;
			set;
		}
		/// <summary>
		/// Detection and duration times are separate doubles, each with its own Has flag, so either
		/// can be present without the other.
		/// </summary>
		double WakeupLocalDetectionTime
		{
			get;
			set;
		}
		bool HasWakeupLocalDetectionTime
		{
			get;
			set;
		}
		double WakeupLocalDurationTime
		{
			get;
			set;
		}
		bool HasWakeupLocalDurationTime
		{
			get;
			set;
		}
		string WakeupLocalEnabled
		{
			get;
			set;
		}
		string WakeupRemoteEnabled
		{
			get;
			set;
		}
		double WakeupRepetitionDelayOfWakeupRequest
		{
			get;
			set;
		}
		bool HasWakeupRepetitionDelayOfWakeupRequest
		{
			get;
			set;
		}
		string WakeupRepetitionsOfWakeupRequest
		{
			get;
			set;
		}
	}
	/// <summary>
	/// Typed name lookup with a setter and an AddNew taking an optional short name, the same shape
	/// as the priority regeneration collection.
	/// </summary>
	public interface IEthernetWakeupSleepOnDatalineConfigCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IEthernetWakeupSleepOnDatalineConfig>, System.Collections.Generic.IList<IEthernetWakeupSleepOnDatalineConfig>, System.Collections.Generic.ICollection<IEthernetWakeupSleepOnDatalineConfig>, System.Collections.Generic.IEnumerable<IEthernetWakeupSleepOnDatalineConfig>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		torneTec.DomainClasses.Autosar.V4xx.IEthernetWakeupSleepOnDatalineConfig this[string shortName] { get; set; }

		torneTec.DomainClasses.Autosar.V4xx.IEthernetWakeupSleepOnDatalineConfig AddNew(string shortName = null);
	}
	/// <summary>
	/// Reference to a wakeup/sleep-on-dataline config, with Dest from its subtype enum.
	/// </summary>
	public interface IEthernetWakeupSleepOnDatalineConfigObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
	{
		torneTec.DomainClasses.Autosar.V4xx.EthernetWakeupSleepOnDatalineConfigSubtypesEnum Dest
		{
			get;
			set;
		}
		torneTec.DomainClasses.Autosar.V4xx.IEthernetWakeupSleepOnDatalineConfig Target
		{
			get;
			set;
		}
	}
}
