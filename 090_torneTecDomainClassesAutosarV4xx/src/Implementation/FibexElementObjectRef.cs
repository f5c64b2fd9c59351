/*
 * Holds a typed reference from a model object to one element out of a fixed set of
 * communication-element kinds. The referenced object is kept in the base class's
 * TargetAsReferrable, and the enum Dest records its kind. The Target setter stores the object and
 * works out Dest by testing interfaces in order. The Target getter returns the stored object only
 * while Dest is one of the kinds it accepts. The many TargetAs properties are typed views that all
 * pass through Target. Dest and BlueprintValue are also reachable by property name, through a
 * lazily built type descriptor, and as the XML attributes DEST and BLUEPRINT-VALUE.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Object reference class. Valid target types are:
  /// BusMirrorChannelMappingCan
  /// BusMirrorChannelMappingFlexray
  /// BusMirrorChannelMappingIp
  /// BusMirrorChannelMappingUserDefined
  /// CanCluster
  /// CanFrame
  /// CanTpConfig
  /// ConsumedProvidedServiceInstanceGroup
  /// ContainerIPdu
  /// CouplingElement
  /// DcmIPdu
  /// DltMessageCollectionSet
  /// DoIpTpConfig
  /// EcuInstance
  /// EthTpConfig
  /// EthernetCluster
  /// EthernetFrame
  /// EthernetWakeupSleepOnDatalineConfigSet
  /// FlexrayArTpConfig
  /// FlexrayCluster
  /// FlexrayFrame
  /// FlexrayTpConfig
  /// Gateway
  /// GeneralPurposeIPdu
  /// GeneralPurposePdu
  /// GenericEthernetFrame
  /// GlobalTimeDomain
  /// ISignal
  /// ISignalGroup
  /// ISignalIPdu
  /// ISignalIPduGroup
  /// Ieee1722TpConfig
  /// Ieee1722TpEthernetFrame
  /// J1939Cluster
  /// J1939DcmIPdu
  /// J1939ProtectedIPdu
  /// J1939TpConfig
  /// LinCluster
  /// LinEventTriggeredFrame
  /// LinSporadicFrame
  /// LinTpConfig
  /// LinUnconditionalFrame
  /// MachineDesign
  /// MultiplexedIPdu
  /// NPdu
  /// NmConfig
  /// NmPdu
  /// PdurIPduGroup
  /// SecureCommunicationPropsSet
  /// SecuredIPdu
  /// ServiceInstanceCollectionSet
  /// SoAdRoutingGroup
  /// SocketConnectionIpduIdentifierSet
  /// SomeipTpConfig
  /// TtcanCluster
  /// UserDefinedCluster
  /// UserDefinedEthernetFrame
  /// UserDefinedIPdu
  /// UserDefinedPdu
  /// XcpPdu
  /// </summary>
  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
  [SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
  public class FibexElementObjectRef : AutosarObjectRef, IFibexElementObjectRef
  {
    /// <summary>
    /// Kind of the referenced element, written to and read from the DEST attribute. It is set by
    /// the Target setter or assigned directly, and the Target getter returns nothing unless it
    /// holds one of the enum values tested there. Until it is assigned, it keeps the enum's default
    /// value, which WriteAttributesAsXml still writes out.
    /// </summary>
    private FibexElementSubtypesEnum _dest;
    /// <summary>
    /// Optional text for the BLUEPRINT-VALUE attribute. It is null by default, so a new reference
    /// writes no such attribute until a string is assigned.
    /// </summary>
    private string _blueprintValue;
    /// <summary>
    /// Static cache shared by every instance of this class. It is filled on the first read of
    /// TypeDescriptor and reused after that.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Default Constructor
    /// </summary>
    public FibexElementObjectRef()
    {
    }
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="parent">Parent object</param>
    public FibexElementObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Dest
    /// </summary>
    public FibexElementSubtypesEnum Dest
    {
      get
      {
        return _dest;
      }
      set
      {
        // Assigning Dest directly leaves the stored target untouched, so Dest and the target's
        // real type can disagree. The Target getter looks only at Dest and never checks the
        // target's own type.
        _dest = value;
      }
    }

    /// <summary>
    /// BlueprintValue
    /// </summary>
    public string BlueprintValue
    {
      get
      {
        return _blueprintValue;
      }
      set
      {
        // Any string is accepted here, including an empty one. Only null keeps the attribute out
        // of the XML.
        _blueprintValue = value;
      }
    }

    /// <summary>
    /// Target
    /// </summary>
    public IFibexElement Target
    {
      // The getter decides only from Dest. For each accepted kind, including broad ones such as
      // PDU, FRAME and FIBEX_ELEMENT, it returns the stored TargetAsReferrable cast with as, so a
      // stored object that is not an IFibexElement reads back as null. Example: with Dest =
      // ECU_INSTANCE and a stored IEcuInstance, the instance comes back; with the same object and
      // Dest set to a value none of these tests name, the result is null.
      get
      {
        // Every branch returns the same expression, so this chain only checks whether the current
        // Dest is an accepted kind.
        if (Dest == FibexElementSubtypesEnum.BUS_MIRROR_CHANNEL_MAPPING_CAN) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.BUS_MIRROR_CHANNEL_MAPPING_FLEXRAY) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.BUS_MIRROR_CHANNEL_MAPPING_IP) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINED) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.CAN_CLUSTER) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.CAN_FRAME) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.CAN_TP_CONFIG) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.CONTAINER_I_PDU) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.COUPLING_ELEMENT) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.DCM_I_PDU) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.DLT_MESSAGE_COLLECTION_SET) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.DO_IP_TP_CONFIG) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.ECU_INSTANCE) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.ETH_TP_CONFIG) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.ETHERNET_CLUSTER) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.ETHERNET_FRAME) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SET) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.FLEXRAY_AR_TP_CONFIG) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.FLEXRAY_CLUSTER) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.FLEXRAY_FRAME) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.FLEXRAY_TP_CONFIG) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.GATEWAY) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.GENERAL_PURPOSE_I_PDU) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.GENERAL_PURPOSE_PDU) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.GENERIC_ETHERNET_FRAME) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.GLOBAL_TIME_DOMAIN) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.I_SIGNAL) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.I_SIGNAL_GROUP) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.I_SIGNAL_I_PDU) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.I_SIGNAL_I_PDU_GROUP) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.IEEE_1722_TP_CONFIG) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.IEEE_1722_TP_ETHERNET_FRAME) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.J_1939_CLUSTER) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.J_1939_DCM_I_PDU) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.J_1939_PROTECTED_I_PDU) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.J_1939_TP_CONFIG) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.LIN_CLUSTER) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.LIN_EVENT_TRIGGERED_FRAME) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.LIN_SPORADIC_FRAME) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.LIN_TP_CONFIG) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.LIN_UNCONDITIONAL_FRAME) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.MACHINE_DESIGN) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.MULTIPLEXED_I_PDU) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.N_PDU) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.NM_CONFIG) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.NM_PDU) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.PDUR_I_PDU_GROUP) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.SECURE_COMMUNICATION_PROPS_SET) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.SECURED_I_PDU) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.SERVICE_INSTANCE_COLLECTION_SET) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.SO_AD_ROUTING_GROUP) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.SOCKET_CONNECTION_IPDU_IDENTIFIER_SET) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.SOMEIP_TP_CONFIG) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.TP_CONFIG) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.TTCAN_CLUSTER) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.USER_DEFINED_CLUSTER) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.USER_DEFINED_ETHERNET_FRAME) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.USER_DEFINED_I_PDU) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.USER_DEFINED_PDU) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.XCP_PDU) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.ABSTRACT_CAN_CLUSTER) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.ABSTRACT_ETHERNET_FRAME) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.BUS_MIRROR_CHANNEL_MAPPING) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.COMMUNICATION_CLUSTER) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.I_PDU) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.LIN_FRAME) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.PDU) return TargetAsReferrable as IFibexElement;
        if (Dest == FibexElementSubtypesEnum.FRAME) return TargetAsReferrable as IFibexElement;        
        // FIBEX_ELEMENT is the value the setter gives to non-null objects that match no specific
        // interface, so such targets still read back here.
        if (Dest == FibexElementSubtypesEnum.FIBEX_ELEMENT) return TargetAsReferrable as IFibexElement;
        // Reached only when Dest matches none of the kinds above, whatever object is stored.
        return null;
      }
      // The setter stores the value first and then takes Dest from the first interface test that
      // matches, so the order of the tests decides the result for objects that implement several
      // interfaces. Example: an object that implements both ICanCluster and IAbstractCanCluster
      // gets CAN_CLUSTER, because that test comes earlier.
      set
      {
        // This is an explicit cast, so a non-null value that is not an IAutosarReferrableObject
        // throws InvalidCastException before Dest changes. Null passes the cast and clears the
        // stored target.
        TargetAsReferrable = (IAutosarReferrableObject)value;
        if (value is IBusMirrorChannelMappingCan) { Dest = FibexElementSubtypesEnum.BUS_MIRROR_CHANNEL_MAPPING_CAN; return; }
        if (value is IBusMirrorChannelMappingFlexray) { Dest = FibexElementSubtypesEnum.BUS_MIRROR_CHANNEL_MAPPING_FLEXRAY; return; }
        if (value is IBusMirrorChannelMappingIp) { Dest = FibexElementSubtypesEnum.BUS_MIRROR_CHANNEL_MAPPING_IP; return; }
        if (value is IBusMirrorChannelMappingUserDefined) { Dest = FibexElementSubtypesEnum.BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINED; return; }
        if (value is ICanCluster) { Dest = FibexElementSubtypesEnum.CAN_CLUSTER; return; }
        if (value is ICanFrame) { Dest = FibexElementSubtypesEnum.CAN_FRAME; return; }
        if (value is ICanTpConfig) { Dest = FibexElementSubtypesEnum.CAN_TP_CONFIG; return; }
        if (value is IConsumedProvidedServiceInstanceGroup) { Dest = FibexElementSubtypesEnum.CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP; return; }
        if (value is IContainerIPdu) { Dest = FibexElementSubtypesEnum.CONTAINER_I_PDU; return; }
        if (value is ICouplingElement) { Dest = FibexElementSubtypesEnum.COUPLING_ELEMENT; return; }
        if (value is IDcmIPdu) { Dest = FibexElementSubtypesEnum.DCM_I_PDU; return; }
        if (value is IDltMessageCollectionSet) { Dest = FibexElementSubtypesEnum.DLT_MESSAGE_COLLECTION_SET; return; }
        if (value is IDoIpTpConfig) { Dest = FibexElementSubtypesEnum.DO_IP_TP_CONFIG; return; }
        if (value is IEcuInstance) { Dest = FibexElementSubtypesEnum.ECU_INSTANCE; return; }
        if (value is IEthTpConfig) { Dest = FibexElementSubtypesEnum.ETH_TP_CONFIG; return; }
        if (value is IEthernetCluster) { Dest = FibexElementSubtypesEnum.ETHERNET_CLUSTER; return; }
        if (value is IEthernetFrame) { Dest = FibexElementSubtypesEnum.ETHERNET_FRAME; return; }
        if (value is IEthernetWakeupSleepOnDatalineConfigSet) { Dest = FibexElementSubtypesEnum.ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SET; return; }
        if (value is IFlexrayArTpConfig) { Dest = FibexElementSubtypesEnum.FLEXRAY_AR_TP_CONFIG; return; }
        if (value is IFlexrayCluster) { Dest = FibexElementSubtypesEnum.FLEXRAY_CLUSTER; return; }
        if (value is IFlexrayFrame) { Dest = FibexElementSubtypesEnum.FLEXRAY_FRAME; return; }
        if (value is IFlexrayTpConfig) { Dest = FibexElementSubtypesEnum.FLEXRAY_TP_CONFIG; return; }
        if (value is IGateway) { Dest = FibexElementSubtypesEnum.GATEWAY; return; }
        if (value is IGeneralPurposeIPdu) { Dest = FibexElementSubtypesEnum.GENERAL_PURPOSE_I_PDU; return; }
        if (value is IGeneralPurposePdu) { Dest = FibexElementSubtypesEnum.GENERAL_PURPOSE_PDU; return; }
        if (value is IGenericEthernetFrame) { Dest = FibexElementSubtypesEnum.GENERIC_ETHERNET_FRAME; return; }
        if (value is IGlobalTimeDomain) { Dest = FibexElementSubtypesEnum.GLOBAL_TIME_DOMAIN; return; }
        if (value is IISignal) { Dest = FibexElementSubtypesEnum.I_SIGNAL; return; }
        if (value is IISignalGroup) { Dest = FibexElementSubtypesEnum.I_SIGNAL_GROUP; return; }
        if (value is IISignalIPdu) { Dest = FibexElementSubtypesEnum.I_SIGNAL_I_PDU; return; }
        if (value is IISignalIPduGroup) { Dest = FibexElementSubtypesEnum.I_SIGNAL_I_PDU_GROUP; return; }
        if (value is IIeee1722TpConfig) { Dest = FibexElementSubtypesEnum.IEEE_1722_TP_CONFIG; return; }
        if (value is IIeee1722TpEthernetFrame) { Dest = FibexElementSubtypesEnum.IEEE_1722_TP_ETHERNET_FRAME; return; }
        if (value is IJ1939Cluster) { Dest = FibexElementSubtypesEnum.J_1939_CLUSTER; return; }
        if (value is IJ1939DcmIPdu) { Dest = FibexElementSubtypesEnum.J_1939_DCM_I_PDU; return; }
        if (value is IJ1939ProtectedIPdu) { Dest = FibexElementSubtypesEnum.J_1939_PROTECTED_I_PDU; return; }
        if (value is IJ1939TpConfig) { Dest = FibexElementSubtypesEnum.J_1939_TP_CONFIG; return; }
        if (value is ILinCluster) { Dest = FibexElementSubtypesEnum.LIN_CLUSTER; return; }
        if (value is ILinEventTriggeredFrame) { Dest = FibexElementSubtypesEnum.LIN_EVENT_TRIGGERED_FRAME; return; }
        if (value is ILinSporadicFrame) { Dest = FibexElementSubtypesEnum.LIN_SPORADIC_FRAME; return; }
        if (value is ILinTpConfig) { Dest = FibexElementSubtypesEnum.LIN_TP_CONFIG; return; }
        if (value is ILinUnconditionalFrame) { Dest = FibexElementSubtypesEnum.LIN_UNCONDITIONAL_FRAME; return; }
        if (value is IMachineDesign) { Dest = FibexElementSubtypesEnum.MACHINE_DESIGN; return; }
        if (value is IMultiplexedIPdu) { Dest = FibexElementSubtypesEnum.MULTIPLEXED_I_PDU; return; }
        if (value is INPdu) { Dest = FibexElementSubtypesEnum.N_PDU; return; }
        if (value is INmConfig) { Dest = FibexElementSubtypesEnum.NM_CONFIG; return; }
        if (value is INmPdu) { Dest = FibexElementSubtypesEnum.NM_PDU; return; }
        if (value is IPdurIPduGroup) { Dest = FibexElementSubtypesEnum.PDUR_I_PDU_GROUP; return; }
        if (value is ISecureCommunicationPropsSet) { Dest = FibexElementSubtypesEnum.SECURE_COMMUNICATION_PROPS_SET; return; }
        if (value is ISecuredIPdu) { Dest = FibexElementSubtypesEnum.SECURED_I_PDU; return; }
        if (value is IServiceInstanceCollectionSet) { Dest = FibexElementSubtypesEnum.SERVICE_INSTANCE_COLLECTION_SET; return; }
        if (value is ISoAdRoutingGroup) { Dest = FibexElementSubtypesEnum.SO_AD_ROUTING_GROUP; return; }
        if (value is ISocketConnectionIpduIdentifierSet) { Dest = FibexElementSubtypesEnum.SOCKET_CONNECTION_IPDU_IDENTIFIER_SET; return; }
        if (value is ISomeipTpConfig) { Dest = FibexElementSubtypesEnum.SOMEIP_TP_CONFIG; return; }
        if (value is ITpConfig) { Dest = FibexElementSubtypesEnum.TP_CONFIG; return; }
        if (value is ITtcanCluster) { Dest = FibexElementSubtypesEnum.TTCAN_CLUSTER; return; }
        if (value is IUserDefinedCluster) { Dest = FibexElementSubtypesEnum.USER_DEFINED_CLUSTER; return; }
        if (value is IUserDefinedEthernetFrame) { Dest = FibexElementSubtypesEnum.USER_DEFINED_ETHERNET_FRAME; return; }
        if (value is IUserDefinedIPdu) { Dest = FibexElementSubtypesEnum.USER_DEFINED_I_PDU; return; }
        if (value is IUserDefinedPdu) { Dest = FibexElementSubtypesEnum.USER_DEFINED_PDU; return; }
        if (value is IXcpPdu) { Dest = FibexElementSubtypesEnum.XCP_PDU; return; }
        // The tests from here on are reached only when none of the tests above matched the value.
        if (value is IAbstractCanCluster) { Dest = FibexElementSubtypesEnum.ABSTRACT_CAN_CLUSTER; return; }
        if (value is IAbstractEthernetFrame) { Dest = FibexElementSubtypesEnum.ABSTRACT_ETHERNET_FRAME; return; }
        if (value is IBusMirrorChannelMapping) { Dest = FibexElementSubtypesEnum.BUS_MIRROR_CHANNEL_MAPPING; return; }
        if (value is ICommunicationCluster) { Dest = FibexElementSubtypesEnum.COMMUNICATION_CLUSTER; return; }
        if (value is IPdu) { Dest = FibexElementSubtypesEnum.I_PDU; return; }
        if (value is ILinFrame) { Dest = FibexElementSubtypesEnum.LIN_FRAME; return; }
        if (value is IPdu) { Dest = FibexElementSubtypesEnum.PDU; return; }
        if (value is IFrame) { Dest = FibexElementSubtypesEnum.FRAME; return; }
        // Any non-null value still unmatched is tagged FIBEX_ELEMENT. A null value matches no is
        // test, so the stored target is cleared while Dest keeps its earlier value.
        if (value != null) { Dest = FibexElementSubtypesEnum.FIBEX_ELEMENT; return; }
        if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
      }
    }

    /// <summary>
    /// TargetAsBusMirrorChannelMappingCan
    /// </summary>
    public IBusMirrorChannelMappingCan TargetAsBusMirrorChannelMappingCan
    {
      // Each typed view below works the same way. The getter casts Target with as, so it returns
      // null when there is no target, when Dest is not an accepted kind, or when the target is of
      // another type. Example: after an ICanFrame is stored, TargetAsCanCluster reads null unless
      // that same object also implements ICanCluster.
      get
      {
        return Target as IBusMirrorChannelMappingCan;
      }
      set
      {
        // The setter passes the value to Target, which sets Dest again from the value's
        // interfaces. Assigning null clears the target but leaves Dest as it was.
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsBusMirrorChannelMappingFlexray
    /// </summary>
    public IBusMirrorChannelMappingFlexray TargetAsBusMirrorChannelMappingFlexray
    {
      get
      {
        return Target as IBusMirrorChannelMappingFlexray;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsBusMirrorChannelMappingIp
    /// </summary>
    public IBusMirrorChannelMappingIp TargetAsBusMirrorChannelMappingIp
    {
      get
      {
        return Target as IBusMirrorChannelMappingIp;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsBusMirrorChannelMappingUserDefined
    /// </summary>
    public IBusMirrorChannelMappingUserDefined TargetAsBusMirrorChannelMappingUserDefined
    {
      get
      {
        return Target as IBusMirrorChannelMappingUserDefined;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsCanCluster
    /// </summary>
    public ICanCluster TargetAsCanCluster
    {
      get
      {
        return Target as ICanCluster;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsCanFrame
    /// </summary>
    public ICanFrame TargetAsCanFrame
    {
      get
      {
        // Reads through Target, so it returns the frame only while Dest is one of the kinds the
        // Target getter accepts.
        return Target as ICanFrame;
      }
      set
      {
        // The value runs through every test in the Target setter, so Dest ends up as the first
        // kind that matches, not necessarily CAN_FRAME.
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsCanTpConfig
    /// </summary>
    public ICanTpConfig TargetAsCanTpConfig
    {
      get
      {
        return Target as ICanTpConfig;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsConsumedProvidedServiceInstanceGroup
    /// </summary>
    public IConsumedProvidedServiceInstanceGroup TargetAsConsumedProvidedServiceInstanceGroup
    {
      get
      {
        return Target as IConsumedProvidedServiceInstanceGroup;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsContainerIPdu
    /// </summary>
    public IContainerIPdu TargetAsContainerIPdu
    {
      get
      {
        return Target as IContainerIPdu;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsCouplingElement
    /// </summary>
    public ICouplingElement TargetAsCouplingElement
    {
      get
      {
        return Target as ICouplingElement;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsDcmIPdu
    /// </summary>
    public IDcmIPdu TargetAsDcmIPdu
    {
      get
      {
        return Target as IDcmIPdu;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsDltMessageCollectionSet
    /// </summary>
    public IDltMessageCollectionSet TargetAsDltMessageCollectionSet
    {
      get
      {
        return Target as IDltMessageCollectionSet;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsDoIpTpConfig
    /// </summary>
    public IDoIpTpConfig TargetAsDoIpTpConfig
    {
      get
      {
        return Target as IDoIpTpConfig;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsEcuInstance
    /// </summary>
    public IEcuInstance TargetAsEcuInstance
    {
      get
      {
        // Returns null when the stored object is not an IEcuInstance, even if Dest is an accepted
        // kind.
        return Target as IEcuInstance;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsEthTpConfig
    /// </summary>
    public IEthTpConfig TargetAsEthTpConfig
    {
      get
      {
        return Target as IEthTpConfig;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsEthernetCluster
    /// </summary>
    public IEthernetCluster TargetAsEthernetCluster
    {
      get
      {
        return Target as IEthernetCluster;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsEthernetFrame
    /// </summary>
    public IEthernetFrame TargetAsEthernetFrame
    {
      get
      {
        // The cast depends on the object, not on Dest. An object stored under another accepted
        // kind is still returned here if it also implements IEthernetFrame.
        return Target as IEthernetFrame;
      }
      set
      {
        // A value typed as IEthernetFrame can still get a different Dest when it also implements
        // an interface that the Target setter tests earlier.
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsEthernetWakeupSleepOnDatalineConfigSet
    /// </summary>
    public IEthernetWakeupSleepOnDatalineConfigSet TargetAsEthernetWakeupSleepOnDatalineConfigSet
    {
      get
      {
        return Target as IEthernetWakeupSleepOnDatalineConfigSet;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsFlexrayArTpConfig
    /// </summary>
    public IFlexrayArTpConfig TargetAsFlexrayArTpConfig
    {
      get
      {
        return Target as IFlexrayArTpConfig;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsFlexrayCluster
    /// </summary>
    public IFlexrayCluster TargetAsFlexrayCluster
    {
      get
      {
        return Target as IFlexrayCluster;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsFlexrayFrame
    /// </summary>
    public IFlexrayFrame TargetAsFlexrayFrame
    {
      get
      {
        return Target as IFlexrayFrame;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsFlexrayTpConfig
    /// </summary>
    public IFlexrayTpConfig TargetAsFlexrayTpConfig
    {
      get
      {
        return Target as IFlexrayTpConfig;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsGateway
    /// </summary>
    public IGateway TargetAsGateway
    {
      get
      {
        return Target as IGateway;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsGeneralPurposeIPdu
    /// </summary>
    public IGeneralPurposeIPdu TargetAsGeneralPurposeIPdu
    {
      get
      {
        return Target as IGeneralPurposeIPdu;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsGeneralPurposePdu
    /// </summary>
    public IGeneralPurposePdu TargetAsGeneralPurposePdu
    {
      get
      {
        // An object that implements both IGeneralPurposeIPdu and IGeneralPurposePdu is tagged
        // GENERAL_PURPOSE_I_PDU, because that test runs first. This getter still returns it, since
        // the as cast checks only the object.
        return Target as IGeneralPurposePdu;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsGenericEthernetFrame
    /// </summary>
    public IGenericEthernetFrame TargetAsGenericEthernetFrame
    {
      get
      {
        return Target as IGenericEthernetFrame;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsGlobalTimeDomain
    /// </summary>
    public IGlobalTimeDomain TargetAsGlobalTimeDomain
    {
      get
      {
        return Target as IGlobalTimeDomain;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsISignal
    /// </summary>
    public IISignal TargetAsISignal
    {
      get
      {
        // The view's type is IISignal, matching the I_SIGNAL test in the Target setter.
        return Target as IISignal;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsISignalGroup
    /// </summary>
    public IISignalGroup TargetAsISignalGroup
    {
      get
      {
        return Target as IISignalGroup;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsISignalIPdu
    /// </summary>
    public IISignalIPdu TargetAsISignalIPdu
    {
      get
      {
        return Target as IISignalIPdu;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsISignalIPduGroup
    /// </summary>
    public IISignalIPduGroup TargetAsISignalIPduGroup
    {
      get
      {
        return Target as IISignalIPduGroup;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsIeee1722TpConfig
    /// </summary>
    public IIeee1722TpConfig TargetAsIeee1722TpConfig
    {
      get
      {
        return Target as IIeee1722TpConfig;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsIeee1722TpEthernetFrame
    /// </summary>
    public IIeee1722TpEthernetFrame TargetAsIeee1722TpEthernetFrame
    {
      get
      {
        return Target as IIeee1722TpEthernetFrame;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsJ1939Cluster
    /// </summary>
    public IJ1939Cluster TargetAsJ1939Cluster
    {
      get
      {
        return Target as IJ1939Cluster;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsJ1939DcmIPdu
    /// </summary>
    public IJ1939DcmIPdu TargetAsJ1939DcmIPdu
    {
      get
      {
        return Target as IJ1939DcmIPdu;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsJ1939ProtectedIPdu
    /// </summary>
    public IJ1939ProtectedIPdu TargetAsJ1939ProtectedIPdu
    {
      get
      {
        return Target as IJ1939ProtectedIPdu;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsJ1939TpConfig
    /// </summary>
    public IJ1939TpConfig TargetAsJ1939TpConfig
    {
      get
      {
        return Target as IJ1939TpConfig;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsLinCluster
    /// </summary>
    public ILinCluster TargetAsLinCluster
    {
      get
      {
        return Target as ILinCluster;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsLinEventTriggeredFrame
    /// </summary>
    public ILinEventTriggeredFrame TargetAsLinEventTriggeredFrame
    {
      get
      {
        return Target as ILinEventTriggeredFrame;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsLinSporadicFrame
    /// </summary>
    public ILinSporadicFrame TargetAsLinSporadicFrame
    {
      get
      {
        return Target as ILinSporadicFrame;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsLinTpConfig
    /// </summary>
    public ILinTpConfig TargetAsLinTpConfig
    {
      get
      {
        return Target as ILinTpConfig;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsLinUnconditionalFrame
    /// </summary>
    public ILinUnconditionalFrame TargetAsLinUnconditionalFrame
    {
      get
      {
        return Target as ILinUnconditionalFrame;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsMachineDesign
    /// </summary>
    public IMachineDesign TargetAsMachineDesign
    {
      get
      {
        return Target as IMachineDesign;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsMultiplexedIPdu
    /// </summary>
    public IMultiplexedIPdu TargetAsMultiplexedIPdu
    {
      get
      {
        return Target as IMultiplexedIPdu;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsNPdu
    /// </summary>
    public INPdu TargetAsNPdu
    {
      get
      {
        return Target as INPdu;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsNmConfig
    /// </summary>
    public INmConfig TargetAsNmConfig
    {
      get
      {
        return Target as INmConfig;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsNmPdu
    /// </summary>
    public INmPdu TargetAsNmPdu
    {
      get
      {
        return Target as INmPdu;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsPdurIPduGroup
    /// </summary>
    public IPdurIPduGroup TargetAsPdurIPduGroup
    {
      get
      {
        return Target as IPdurIPduGroup;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsSecureCommunicationPropsSet
    /// </summary>
    public ISecureCommunicationPropsSet TargetAsSecureCommunicationPropsSet
    {
      get
      {
        return Target as ISecureCommunicationPropsSet;
      }
      set
      {
        // Assigning through this view sets Dest to SECURE_COMMUNICATION_PROPS_SET only if no
        // earlier test in the Target setter matched the same object.
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsSecuredIPdu
    /// </summary>
    public ISecuredIPdu TargetAsSecuredIPdu
    {
      get
      {
        return Target as ISecuredIPdu;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsServiceInstanceCollectionSet
    /// </summary>
    public IServiceInstanceCollectionSet TargetAsServiceInstanceCollectionSet
    {
      get
      {
        return Target as IServiceInstanceCollectionSet;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsSoAdRoutingGroup
    /// </summary>
    public ISoAdRoutingGroup TargetAsSoAdRoutingGroup
    {
      get
      {
        return Target as ISoAdRoutingGroup;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsSocketConnectionIpduIdentifierSet
    /// </summary>
    public ISocketConnectionIpduIdentifierSet TargetAsSocketConnectionIpduIdentifierSet
    {
      get
      {
        return Target as ISocketConnectionIpduIdentifierSet;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsSomeipTpConfig
    /// </summary>
    public ISomeipTpConfig TargetAsSomeipTpConfig
    {
      get
      {
        return Target as ISomeipTpConfig;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsTtcanCluster
    /// </summary>
    public ITtcanCluster TargetAsTtcanCluster
    {
      get
      {
        return Target as ITtcanCluster;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsUserDefinedCluster
    /// </summary>
    public IUserDefinedCluster TargetAsUserDefinedCluster
    {
      get
      {
        return Target as IUserDefinedCluster;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsUserDefinedEthernetFrame
    /// </summary>
    public IUserDefinedEthernetFrame TargetAsUserDefinedEthernetFrame
    {
      get
      {
        // As with the other frame views, the getter returns the object only if it implements
        // IUserDefinedEthernetFrame, whatever frame kind Dest records.
        return Target as IUserDefinedEthernetFrame;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsUserDefinedIPdu
    /// </summary>
    public IUserDefinedIPdu TargetAsUserDefinedIPdu
    {
      get
      {
        return Target as IUserDefinedIPdu;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsUserDefinedPdu
    /// </summary>
    public IUserDefinedPdu TargetAsUserDefinedPdu
    {
      get
      {
        return Target as IUserDefinedPdu;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// TargetAsXcpPdu
    /// </summary>
    public IXcpPdu TargetAsXcpPdu
    {
      get
      {
        return Target as IXcpPdu;
      }
      set
      {
        // The XCP_PDU test is the last of the named kinds in the setter, so an object that also
        // matches any earlier interface is tagged with that earlier kind instead.
        Target = value;
      }
    }    

    /// <summary>
    /// AcceptVisitor
    /// </summary>
    /// <param name="visitor">Visitor</param>
    /// <param name="role">Role</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted references are skipped completely, so a visitor walking the model never receives
      // them.
      if (IsDeleted) return;
      // The visitor is called with the concrete class as its type argument and with the role the
      // caller passed, which is null by default.
      visitor.Visit<FibexElementObjectRef>(this, role);
    }

    /// <summary>
    /// TypeDescriptor
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      // Hides the base class's static member with new. Instance code reaches this descriptor
      // through the virtual GetTypeDescriptor.
      get
      {
        // Built on the first read only. Later reads return the cached object without changing it.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(FibexElementObjectRef));
          _typeDescriptor.XsdName = "FibexElementObjectRef";
          _typeDescriptor.QualifiedName = "FibexElementObjectRef";
          // The description repeats the class summary. Entries are joined with leading spaces
          // only, so the result is one line with no line breaks.
          _typeDescriptor.Description = "Object reference class. Valid target types are:" + 
            "     BusMirrorChannelMappingCan" + 
            "     BusMirrorChannelMappingFlexray" + 
            "     BusMirrorChannelMappingIp" + 
            "     BusMirrorChannelMappingUserDefined" + 
            "     CanCluster" + 
            "     CanFrame" + 
            "     CanTpConfig" + 
            "     ConsumedProvidedServiceInstanceGroup" + 
            "     ContainerIPdu" + 
            "     CouplingElement" + 
            "     DcmIPdu" + 
            "     DltMessageCollectionSet" + 
            "     DoIpTpConfig" + 
            "     EcuInstance" + 
            "     EthTpConfig" + 
            "     EthernetCluster" + 
            "     EthernetFrame" + 
            "     EthernetWakeupSleepOnDatalineConfigSet" + 
            "     FlexrayArTpConfig" + 
            "     FlexrayCluster" + 
            "     FlexrayFrame" + 
            "     FlexrayTpConfig" + 
            "     Gateway" + 
            "     GeneralPurposeIPdu" + 
            "     GeneralPurposePdu" + 
            "     GenericEthernetFrame" + 
            "     GlobalTimeDomain" + 
            "     ISignal" + 
            "     ISignalGroup" + 
            "     ISignalIPdu" + 
            "     ISignalIPduGroup" + 
            "     Ieee1722TpConfig" + 
            "     Ieee1722TpEthernetFrame" + 
            "     J1939Cluster" + 
            "     J1939DcmIPdu" + 
            "     J1939ProtectedIPdu" + 
            "     J1939TpConfig" + 
            "     LinCluster" + 
            "     LinEventTriggeredFrame" + 
            "     LinSporadicFrame" + 
            "     LinTpConfig" + 
            "     LinUnconditionalFrame" + 
            "     MachineDesign" + 
            "     MultiplexedIPdu" + 
            "     NPdu" + 
            "     NmConfig" + 
            "     NmPdu" + 
            "     PdurIPduGroup" + 
            "     SecureCommunicationPropsSet" + 
            "     SecuredIPdu" + 
            "     ServiceInstanceCollectionSet" + 
            "     SoAdRoutingGroup" + 
            "     SocketConnectionIpduIdentifierSet" + 
            "     SomeipTpConfig" + 
            "     TtcanCluster" + 
            "     UserDefinedCluster" + 
            "     UserDefinedEthernetFrame" + 
            "     UserDefinedIPdu" + 
            "     UserDefinedPdu" + 
            "     XcpPdu";
          // Linking the base descriptor places this type under the general object-reference
          // descriptor.
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          // The lifecycle status is stored as the literal text valid.
          _typeDescriptor.LifeCycleStatus = "valid";
          // Registers the descriptors of the four interfaces this class realizes, so type queries
          // can find them from this descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // The Dest and BlueprintValue descriptors are taken by name from the interface helpers,
          // not created here. These names match the keys used in GetPropertyValue and
          // SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IFibexElementObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// GetTypeDescriptor
    /// </summary>
    /// <returns>Type descriptor</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the shared static descriptor, so every instance reports the same object.
      return TypeDescriptor;
    }
    
    /// <summary>
    /// GetPropertyValue
    /// </summary>
    /// <param name="propertyName">Name of property</param>
    /// <param name="found">True, if property was found</param>
    /// <returns>Property value</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are checked first, so a base property with the same name wins over the two
      // handled here.
      var propertyValue = base.GetPropertyValue(propertyName, ref found);
      if (found) return propertyValue;            
      // Dest is returned as a boxed enum value, not as its hyphenated XML text.
      if (propertyName == "Dest") { found = true; return Dest; }
      if (propertyName == "BlueprintValue") { found = true; return BlueprintValue; }      
      // Sets found back to false, so callers see false when neither the base class nor this class
      // knows the name.
      found = false;
      return null;
    }

    /// <summary>
    /// SetPropertyValue
    /// </summary>
    /// <param name="propertyName">Name of property</param>
    /// <param name="value">Property value</param>
    /// <returns>True, if property is supported</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance, and a true result from it ends the call.
      if (base.SetPropertyValue(propertyName, value)) return true;      
      // The value must be a boxed FibexElementSubtypesEnum. Any other type, or null, makes the
      // unboxing cast throw. Setting Dest this way does not change the stored target.
      if (propertyName == "Dest") { Dest = (FibexElementSubtypesEnum)value; return true; }
      // as string turns a non-string value into null, which then keeps the attribute out of the
      // XML. The call still reports true.
      if (propertyName == "BlueprintValue") { BlueprintValue = value as string; return true; }
      // False tells the caller that the name is not a property of this reference or its base.
      return false;
    }

    /// <summary>
    /// WriteAttributesAsXml
    /// </summary>
    /// <param name="xmlWriter">Writer</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      // Base attributes are written first, then DEST, then BLUEPRINT-VALUE when there is one.
      base.WriteAttributesAsXml(xmlWriter);      
      xmlWriter.WriteStartAttribute("DEST");
      // The enum name is turned into XML text by replacing every underscore with a hyphen, so
      // I_SIGNAL_I_PDU is written as I-SIGNAL-I-PDU. ReadAttributesFromXml does the reverse
      // replacement.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();      
      // A null value skips the attribute, but an empty string is still written as an empty
      // attribute.
      if (BlueprintValue != null) 
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }     
    }

    /// <summary>
    /// ReadAttributesFromXml
    /// </summary>
    /// <param name="xmlReader">Reader</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      // The reader is expected to sit on a single attribute, and its LocalName picks the branch.
      // The base class handles its own attributes first, then the two names below are checked.
      base.ReadAttributesFromXml(xmlReader);
      if (xmlReader.LocalName == "DEST") 
      { 
        FibexElementSubtypesEnum val;
        // Hyphens are turned back into underscores before parsing, so CAN-TP-CONFIG becomes
        // CAN_TP_CONFIG. Dest is assigned only when TryParseEnum reports success, so text it
        // cannot parse leaves the earlier Dest in place.
        if (XmlFormatUtilities.TryParseEnum<FibexElementSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "Dest")) Dest = val;
        // Returning here keeps a DEST attribute from also reaching the BLUEPRINT-VALUE check.
        return;
      }
      // The text is stored as it is, with no hyphen conversion. Any other attribute name is
      // ignored by this class.
      if (xmlReader.LocalName == "BLUEPRINT-VALUE") { BlueprintValue = xmlReader.ReadContentAsString(); return; }            
    }
  }
}
