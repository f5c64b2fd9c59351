using torneTec.DomainClasses.Autosar.Foundation;
using ECUC = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This meta-class represents the ability to reference a model element that is either directly or indirectly identifiable by a fully qualified path.
	/// </summary>
	public interface IFibexElementObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Kind of FibexElement the reference points at; keep it consistent with the type of
		/// Target.
		/// </summary>
		FibexElementSubtypesEnum Dest
		{
			get;
			set;
		}

		/// <summary>
		/// References the model element that is either directly or indirectly identifiable by a fully qualified path. 
		/// </summary>
		IFibexElement Target
		{
			// FibexElement is abstract, so this is the general view of whatever concrete element
			// is referenced.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IBusMirrorChannelMappingCan TargetAsBusMirrorChannelMappingCan
		{
			// Each TargetAs property is a typed view of the same single Target, so only one of
			// them matches the actual element at a time.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IBusMirrorChannelMappingFlexray TargetAsBusMirrorChannelMappingFlexray
		{
			// Typed view of Target when the referenced element is a FlexRay bus mirror channel
			// mapping.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IBusMirrorChannelMappingIp TargetAsBusMirrorChannelMappingIp
		{
			// Typed view of Target when the referenced element is an IP bus mirror channel
			// mapping.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IBusMirrorChannelMappingUserDefined TargetAsBusMirrorChannelMappingUserDefined
		{
			// Typed view of Target when the referenced element is a user defined bus mirror
			// channel mapping.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		ICanCluster TargetAsCanCluster
		{
			// Typed view of Target for a CAN cluster; all TargetAs properties share the one
			// underlying reference.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		ICanFrame TargetAsCanFrame
		{
			// Typed view of Target for a CAN frame.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		ICanTpConfig TargetAsCanTpConfig
		{
			// Typed view of Target for a CAN transport protocol configuration.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IConsumedProvidedServiceInstanceGroup TargetAsConsumedProvidedServiceInstanceGroup
		{
			// Typed view of Target for a consumed and provided service instance group.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IContainerIPdu TargetAsContainerIPdu
		{
			// Typed view of Target for a container IPdu.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		ICouplingElement TargetAsCouplingElement
		{
			// Typed view of Target for a coupling element.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IDcmIPdu TargetAsDcmIPdu
		{
			// Typed view of Target for a DCM IPdu.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IDltMessageCollectionSet TargetAsDltMessageCollectionSet
		{
			// Typed view of Target for a DLT message collection set.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IDoIpTpConfig TargetAsDoIpTpConfig
		{
			// Typed view of Target for a DoIP transport protocol configuration.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IEcuInstance TargetAsEcuInstance
		{
			// Typed view of Target for an ECU instance.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IEthTpConfig TargetAsEthTpConfig
		{
			// Typed view of Target for an Ethernet transport protocol configuration.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IEthernetCluster TargetAsEthernetCluster
		{
			// Typed view of Target for an Ethernet cluster.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IEthernetFrame TargetAsEthernetFrame
		{
			// Typed view of Target for an Ethernet frame.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IEthernetWakeupSleepOnDatalineConfigSet TargetAsEthernetWakeupSleepOnDatalineConfigSet
		{
			// Typed view of Target for an Ethernet wakeup and sleep on dataline configuration set.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IFlexrayArTpConfig TargetAsFlexrayArTpConfig
		{
			// Typed view of Target for a FlexRay AR transport protocol configuration.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IFlexrayCluster TargetAsFlexrayCluster
		{
			// Typed view of Target for a FlexRay cluster.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IFlexrayFrame TargetAsFlexrayFrame
		{
			// Typed view of Target for a FlexRay frame.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IFlexrayTpConfig TargetAsFlexrayTpConfig
		{
			// Typed view of Target for a FlexRay transport protocol configuration.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IGateway TargetAsGateway
		{
			// Typed view of Target for a gateway.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IGeneralPurposeIPdu TargetAsGeneralPurposeIPdu
		{
			// Typed view of Target for a general purpose IPdu.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IGeneralPurposePdu TargetAsGeneralPurposePdu
		{
			// Typed view of Target for a general purpose Pdu.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IGenericEthernetFrame TargetAsGenericEthernetFrame
		{
			// Typed view of Target for a generic Ethernet frame.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IGlobalTimeDomain TargetAsGlobalTimeDomain
		{
			// Typed view of Target for a global time domain.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IISignal TargetAsISignal
		{
			// Typed view of Target for an ISignal.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IISignalGroup TargetAsISignalGroup
		{
			// Typed view of Target for an ISignal group.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IISignalIPdu TargetAsISignalIPdu
		{
			// Typed view of Target for an ISignal IPdu.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IISignalIPduGroup TargetAsISignalIPduGroup
		{
			// Typed view of Target for an ISignal IPdu group.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IIeee1722TpConfig TargetAsIeee1722TpConfig
		{
			// Typed view of Target for an IEEE 1722 transport protocol configuration.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IIeee1722TpEthernetFrame TargetAsIeee1722TpEthernetFrame
		{
			// Typed view of Target for an IEEE 1722 transport protocol Ethernet frame.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IJ1939Cluster TargetAsJ1939Cluster
		{
			// Typed view of Target for a J1939 cluster.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IJ1939DcmIPdu TargetAsJ1939DcmIPdu
		{
			// Typed view of Target for a J1939 DCM IPdu.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IJ1939ProtectedIPdu TargetAsJ1939ProtectedIPdu
		{
			// Typed view of Target for a J1939 protected IPdu.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IJ1939TpConfig TargetAsJ1939TpConfig
		{
			// Typed view of Target for a J1939 transport protocol configuration.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		ILinCluster TargetAsLinCluster
		{
			// Typed view of Target for a LIN cluster.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		ILinEventTriggeredFrame TargetAsLinEventTriggeredFrame
		{
			// Typed view of Target for a LIN event triggered frame.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		ILinSporadicFrame TargetAsLinSporadicFrame
		{
			// Typed view of Target for a LIN sporadic frame.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		ILinTpConfig TargetAsLinTpConfig
		{
			// Typed view of Target for a LIN transport protocol configuration.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		ILinUnconditionalFrame TargetAsLinUnconditionalFrame
		{
			// Typed view of Target for a LIN unconditional frame.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IMachineDesign TargetAsMachineDesign
		{
			// Typed view of Target for a machine design.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IMultiplexedIPdu TargetAsMultiplexedIPdu
		{
			// Typed view of Target for a multiplexed IPdu.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		INPdu TargetAsNPdu
		{
			// Typed view of Target for an NPdu.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		INmConfig TargetAsNmConfig
		{
			// Typed view of Target for a network management configuration.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		INmPdu TargetAsNmPdu
		{
			// Typed view of Target for a network management Pdu.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IPdurIPduGroup TargetAsPdurIPduGroup
		{
			// Typed view of Target for a PduR IPdu group.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		ISecureCommunicationPropsSet TargetAsSecureCommunicationPropsSet
		{
			// Typed view of Target for a secure communication properties set.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		ISecuredIPdu TargetAsSecuredIPdu
		{
			// Typed view of Target for a secured IPdu.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IServiceInstanceCollectionSet TargetAsServiceInstanceCollectionSet
		{
			// Typed view of Target for a service instance collection set.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		ISoAdRoutingGroup TargetAsSoAdRoutingGroup
		{
			// Typed view of Target for a SoAd routing group.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		ISocketConnectionIpduIdentifierSet TargetAsSocketConnectionIpduIdentifierSet
		{
			// Typed view of Target for a socket connection IPdu identifier set.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		ISomeipTpConfig TargetAsSomeipTpConfig
		{
			// Typed view of Target for a SOME/IP transport protocol configuration.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		ITtcanCluster TargetAsTtcanCluster
		{
			// Typed view of Target for a TTCAN cluster.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IUserDefinedCluster TargetAsUserDefinedCluster
		{
			// Typed view of Target for a user defined cluster.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IUserDefinedEthernetFrame TargetAsUserDefinedEthernetFrame
		{
			// Typed view of Target for a user defined Ethernet frame.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IUserDefinedIPdu TargetAsUserDefinedIPdu
		{
			// Typed view of Target for a user defined IPdu.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IUserDefinedPdu TargetAsUserDefinedPdu
		{
			// Typed view of Target for a user defined Pdu.
			get;
			set;
		}

		/// <summary>
		/// As FibexElement is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		IXcpPdu TargetAsXcpPdu
		{
			// Typed view of Target for an XCP Pdu; like the others it reflects the one shared
			// reference.
			get;
			set;
		}
	}

	/// <summary>
	/// This is the collection class for class IFibexElementObjectRef.
	/// </summary>
	public interface IFibexElementObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IFibexElementObjectRef>
	{
		#region Add... methods

		/// <summary>
		/// Adds a new element to the collection. 
		/// </summary>
		IFibexElementObjectRef AddNew();
		#endregion
	}
}
