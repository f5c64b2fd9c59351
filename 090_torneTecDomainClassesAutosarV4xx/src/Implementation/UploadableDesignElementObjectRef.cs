/*
 * Holds a reference from a model element to one target object of many possible design-element
 * kinds, recording the target's kind in Dest next to the object stored by the base reference
 * class. Assigning Target, directly or through any TargetAs property, stores the object and then
 * picks Dest by testing interfaces in a fixed order. Reading Target returns the stored object only
 * while Dest is one of the kinds the getter names. Dest and BlueprintValue reach generic tooling
 * through the cached type descriptor and the name-based GetPropertyValue and SetPropertyValue, and
 * move to and from XML as the DEST and BLUEPRINT-VALUE attributes. Every override hands work to
 * the base class first.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Object reference class. Valid target types are: 
  ///   CanCluster 
  ///   CanXlProps 
  ///   ContainerIPdu 
  ///   CryptoKeySlotUsageDesignMapping 
  ///   CryptoKeySlotUserDesign 
  ///   CryptoKeySlotUserDesignMapping 
  ///   CryptoServiceCertificate 
  ///   CryptoServiceKey 
  ///   CryptoServicePrimitive 
  ///   DcmIPdu 
  ///   DdsProvidedServiceInstance 
  ///   DdsRequiredServiceInstance 
  ///   DdsSecureComProps 
  ///   DdsSecureGovernance 
  ///   DdsServiceInstanceToMachineMapping 
  ///   DdsServiceInterfaceDeployment 
  ///   DdsTopicAccessRule 
  ///   DltContext 
  ///   DltEcu 
  ///   Documentation 
  ///   E2EProfileCompatibilityProps 
  ///   E2EProfileConfigurationSet 
  ///   EthIpProps 
  ///   EthTcpIpIcmpProps 
  ///   EthTcpIpProps 
  ///   EthernetCluster 
  ///   Executable 
  ///   FirewallRule 
  ///   FlexrayCluster 
  ///   FunctionGroupSet 
  ///   GeneralPurposeIPdu 
  ///   GeneralPurposePdu 
  ///   GenericTpConnection 
  ///   GlobalTimeDomain 
  ///   ISignal 
  ///   ISignalGroup 
  ///   ISignalIPdu 
  ///   IdsDesign 
  ///   IdsmInstance 
  ///   IdsmProperties 
  ///   IpSecConfigProps 
  ///   J1939Cluster 
  ///   J1939DcmIPdu 
  ///   J1939ProtectedIPdu 
  ///   LinCluster 
  ///   LogAndTraceMessageCollectionSet 
  ///   MacSecGlobalKayProps 
  ///   MacSecParticipantSet 
  ///   MachineDesign 
  ///   ModeDeclarationGroup 
  ///   MultiplexedIPdu 
  ///   NPdu 
  ///   NmConfig 
  ///   NmPdu 
  ///   ProvidedSomeipServiceInstance 
  ///   ProvidedUserDefinedServiceInstance 
  ///   RequiredSomeipServiceInstance 
  ///   RequiredUserDefinedServiceInstance 
  ///   SecOcSecureComProps 
  ///   SecuredIPdu 
  ///   SecurityEventContextDataDefinition 
  ///   SecurityEventContextMappingApplication 
  ///   SecurityEventContextMappingBswModule 
  ///   SecurityEventContextMappingCommConnector 
  ///   SecurityEventContextMappingFunctionalCluster 
  ///   SecurityEventDefinition 
  ///   SecurityEventFilterChain 
  ///   SecurityEventReportInstanceDefinition 
  ///   SecurityEventReportInstanceValue 
  ///   SecurityEventReportToSecurityEventDefinitionMapping 
  ///   ServiceInstanceToPortPrototypeMapping 
  ///   ServiceInstanceToSignalMapping 
  ///   SignalServiceTranslationPropsSet 
  ///   SocketConnectionIpduIdentifierSet 
  ///   SomeipDataPrototypeTransformationProps 
  ///   SomeipRemoteMulticastConfig 
  ///   SomeipRemoteUnicastConfig 
  ///   SomeipSdClientEventGroupTimingConfig 
  ///   SomeipSdClientServiceInstanceConfig 
  ///   SomeipSdServerEventGroupTimingConfig 
  ///   SomeipSdServerServiceInstanceConfig 
  ///   SomeipServiceInstanceToMachineMapping 
  ///   SomeipServiceInterfaceDeployment 
  ///   StateDependentFirewall 
  ///   ArSystem 
  ///   TlsSecureComProps 
  ///   TlvDataIdDefinitionSet 
  ///   TransformationPropsSet 
  ///   TransformationPropsToServiceInterfaceElementMapping 
  ///   TtcanCluster 
  ///   UserDefinedCluster 
  ///   UserDefinedIPdu 
  ///   UserDefinedPdu 
  ///   UserDefinedServiceInstanceToMachineMapping 
  ///   UserDefinedServiceInterfaceDeployment 
  ///   XcpPdu
  /// </summary>
  public class UploadableDesignElementObjectRef : AutosarObjectRef, IUploadableDesignElementObjectRef
  {
    #region Fields

    /// <summary>
    /// Kind of the referenced target. The Target setter fills it automatically, and it can also be
    /// set directly through Dest, SetPropertyValue or DEST parsing. Until one of those runs it
    /// holds the enum's default value. The Target getter reads it on every access, so it decides
    /// whether the stored object is handed back at all.
    /// </summary>
    private UploadableDesignElementSubtypesEnum _dest;
    /// <summary>
    /// Optional text carried with the reference. Null means absent, and WriteAttributesAsXml then
    /// leaves out the BLUEPRINT-VALUE attribute. An empty string still counts as present and is
    /// written as an empty attribute.
    /// </summary>
    private String _blueprintValue;
    /// <summary>
    /// Static, so every instance shares it. The TypeDescriptor property fills it on first access
    /// and reuses it afterwards.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors

    /// <summary>
    /// Creates a reference with no parent. Dest stays at the enum default and BlueprintValue at
    /// null until they are assigned.
    /// </summary>
    public UploadableDesignElementObjectRef()
      : base()
    {
    }

    /// <summary>
    /// Hands the owning object to the base reference class. No target or kind is chosen here, so
    /// Dest stays at its default until Target or Dest is assigned.
    /// </summary>
    public UploadableDesignElementObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Setting Dest on its own does not touch the stored target object, so the two can disagree.
    /// Only the Target setter derives Dest from the object's actual type.
    /// </summary>
    public UploadableDesignElementSubtypesEnum Dest
    {
      get
      {
        return _dest;
      }
      set
      {
        // Any enum value is accepted without checks, including one the Target getter does not
        // name, which would make Target read as null.
        _dest = value;
      }
    }

    /// <summary>
    /// Stored text with no validation. The XML and property methods below treat null as "not
    /// present".
    /// </summary>
    public String BlueprintValue
    {
      get
      {
        return _blueprintValue;
      }
      set
      {
        _blueprintValue = value;
      }
    }

    /// <summary>
    /// Exposes the base class's referrable target typed as IUploadableDesignElement. Dest acts as a
    /// gate on reads and is recomputed on every write.
    /// </summary>
    public IUploadableDesignElement Target
    {
      get
      {
        // Every branch of this chain performs the same as-cast of TargetAsReferrable. The getter
        // therefore returns the stored object whenever Dest is any listed kind. That result is
        // null if no target is stored or the object is not an IUploadableDesignElement. A kind
        // added to the enum needs its own line here, or Target will read as null for it.
        if (Dest == UploadableDesignElementSubtypesEnum.CAN_CLUSTER) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.CAN_XL_PROPS) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.CONTAINER_I_PDU) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.CRYPTO_KEY_SLOT_USAGE_DESIGN_MAPPING) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.CRYPTO_KEY_SLOT_USER_DESIGN) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.CRYPTO_KEY_SLOT_USER_DESIGN_MAPPING) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.CRYPTO_SERVICE_CERTIFICATE) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.CRYPTO_SERVICE_KEY) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.CRYPTO_SERVICE_PRIMITIVE) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.DCM_I_PDU) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.DDS_PROVIDED_SERVICE_INSTANCE) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.DDS_REQUIRED_SERVICE_INSTANCE) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.DDS_SECURE_COM_PROPS) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.DDS_SECURE_GOVERNANCE) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPING) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.DDS_SERVICE_INTERFACE_DEPLOYMENT) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.DDS_TOPIC_ACCESS_RULE) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.DLT_CONTEXT) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.DLT_ECU) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.DOCUMENTATION) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.E_2_E_PROFILE_COMPATIBILITY_PROPS) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.E_2_E_PROFILE_CONFIGURATION_SET) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.ETH_IP_PROPS) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.ETH_TCP_IP_ICMP_PROPS) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.ETH_TCP_IP_PROPS) { return TargetAsReferrable as IUploadableDesignElement; }
        // Example: after an Ethernet cluster object is assigned, the setter leaves Dest at
        // ETHERNET_CLUSTER and this line returns the object. TargetAsEthernetCluster then casts
        // that result again to IEthernetCluster.
        if (Dest == UploadableDesignElementSubtypesEnum.ETHERNET_CLUSTER) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.EXECUTABLE) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.FIREWALL_RULE) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.FLEXRAY_CLUSTER) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.FUNCTION_GROUP_SET) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.GENERAL_PURPOSE_I_PDU) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.GENERAL_PURPOSE_PDU) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.GENERIC_TP_CONNECTION) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.GLOBAL_TIME_DOMAIN) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.I_SIGNAL) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.I_SIGNAL_GROUP) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.I_SIGNAL_I_PDU) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.IDS_DESIGN) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.IDSM_INSTANCE) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.IDSM_PROPERTIES) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.IP_SEC_CONFIG_PROPS) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.J_1939_CLUSTER) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.J_1939_DCM_I_PDU) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.J_1939_PROTECTED_I_PDU) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.LIN_CLUSTER) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.LOG_AND_TRACE_MESSAGE_COLLECTION_SET) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.MAC_SEC_GLOBAL_KAY_PROPS) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.MAC_SEC_PARTICIPANT_SET) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.MACHINE_DESIGN) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.MODE_DECLARATION_GROUP) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.MULTIPLEXED_I_PDU) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.N_PDU) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.NM_CONFIG) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.NM_PDU) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.PROVIDED_SOMEIP_SERVICE_INSTANCE) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.PROVIDED_USER_DEFINED_SERVICE_INSTANCE) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.REQUIRED_SOMEIP_SERVICE_INSTANCE) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.REQUIRED_USER_DEFINED_SERVICE_INSTANCE) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SEC_OC_SECURE_COM_PROPS) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SECURED_I_PDU) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SECURITY_EVENT_CONTEXT_DATA_DEFINITION) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_APPLICATION) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULE) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTOR) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTER) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SECURITY_EVENT_DEFINITION) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SECURITY_EVENT_FILTER_CHAIN) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SECURITY_EVENT_REPORT_INSTANCE_DEFINITION) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SECURITY_EVENT_REPORT_INSTANCE_VALUE) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPING) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SERVICE_INSTANCE_TO_SIGNAL_MAPPING) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SIGNAL_SERVICE_TRANSLATION_PROPS_SET) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SOCKET_CONNECTION_IPDU_IDENTIFIER_SET) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPS) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SOMEIP_REMOTE_MULTICAST_CONFIG) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SOMEIP_REMOTE_UNICAST_CONFIG) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SOMEIP_SERVICE_INTERFACE_DEPLOYMENT) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.STATE_DEPENDENT_FIREWALL) { return TargetAsReferrable as IUploadableDesignElement; }
        // SYSTEM is the kind the setter assigns to GalroDorSystem values. Like every other kind
        // here, it unlocks the same cast.
        if (Dest == UploadableDesignElementSubtypesEnum.SYSTEM) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.TLS_SECURE_COM_PROPS) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.TLV_DATA_ID_DEFINITION_SET) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.TRANSFORMATION_PROPS_SET) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.TTCAN_CLUSTER) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.USER_DEFINED_CLUSTER) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.USER_DEFINED_I_PDU) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.USER_DEFINED_PDU) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPING) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENT) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.XCP_PDU) { return TargetAsReferrable as IUploadableDesignElement; }
        // The remaining values are the broader kinds the setter assigns only after all concrete
        // interface tests fail, such as ABSTRACT_CAN_CLUSTER or COMMUNICATION_CLUSTER. They unlock
        // the same cast as the concrete kinds.
        if (Dest == UploadableDesignElementSubtypesEnum.ABSTRACT_CAN_CLUSTER) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.COMMUNICATION_CLUSTER) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.I_PDU) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.IDS_MAPPING) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.PDU) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.PROVIDED_AP_SERVICE_INSTANCE) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.REQUIRED_AP_SERVICE_INSTANCE) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SECURE_COM_PROPS) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SERVICE_INSTANCE_TO_MACHINE_MAPPING) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.SERVICE_INTERFACE_DEPLOYMENT) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.ADAPTIVE_PLATFORM_SERVICE_INSTANCE) { return TargetAsReferrable as IUploadableDesignElement; }
        if (Dest == UploadableDesignElementSubtypesEnum.IDS_COMMON_ELEMENT) { return TargetAsReferrable as IUploadableDesignElement; }
        // UPLOADABLE_DESIGN_ELEMENT is the kind the setter gives any non-null value that matched
        // no specific test, so such targets can still be read back.
        if (Dest == UploadableDesignElementSubtypesEnum.UPLOADABLE_DESIGN_ELEMENT) { return TargetAsReferrable as IUploadableDesignElement; }
        // Reached only when Dest holds a value none of the comparisons above name. The stored
        // object is then hidden from Target and every TargetAs getter, although the base still
        // holds it.
        return null;
      }
      set
      {
        // The object is stored before any type test, using a direct cast. A value that is not an
        // IAutosarReferrableObject throws InvalidCastException here, before Dest changes. A null
        // value passes the cast and clears the stored target.
        TargetAsReferrable = (IAutosarReferrableObject)value;
        // The tests run in a fixed order and the first match returns, so for an object that
        // implements several tested interfaces the earliest test decides Dest. Example: an object
        // implementing IEthernetCluster and none of the interfaces tested before it matches at the
        // ETHERNET_CLUSTER test and stops, so the later ICommunicationCluster test is never
        // reached. Moving a broad test above a concrete one would change the stored kind and the
        // DEST text written to XML.
        if (value is ICanCluster)
        {
          Dest = UploadableDesignElementSubtypesEnum.CAN_CLUSTER;
          return;
        }
        if (value is ICanXlProps)
        {
          Dest = UploadableDesignElementSubtypesEnum.CAN_XL_PROPS;
          return;
        }
        if (value is IContainerIPdu)
        {
          Dest = UploadableDesignElementSubtypesEnum.CONTAINER_I_PDU;
          return;
        }
        if (value is ICryptoKeySlotUsageDesignMapping)
        {
          Dest = UploadableDesignElementSubtypesEnum.CRYPTO_KEY_SLOT_USAGE_DESIGN_MAPPING;
          return;
        }
        if (value is ICryptoKeySlotUserDesign)
        {
          Dest = UploadableDesignElementSubtypesEnum.CRYPTO_KEY_SLOT_USER_DESIGN;
          return;
        }
        if (value is ICryptoKeySlotUserDesignMapping)
        {
          Dest = UploadableDesignElementSubtypesEnum.CRYPTO_KEY_SLOT_USER_DESIGN_MAPPING;
          return;
        }
        if (value is ICryptoServiceCertificate)
        {
          Dest = UploadableDesignElementSubtypesEnum.CRYPTO_SERVICE_CERTIFICATE;
          return;
        }
        if (value is ICryptoServiceKey)
        {
          Dest = UploadableDesignElementSubtypesEnum.CRYPTO_SERVICE_KEY;
          return;
        }
        if (value is ICryptoServicePrimitive)
        {
          Dest = UploadableDesignElementSubtypesEnum.CRYPTO_SERVICE_PRIMITIVE;
          return;
        }
        if (value is IDcmIPdu)
        {
          Dest = UploadableDesignElementSubtypesEnum.DCM_I_PDU;
          return;
        }
        if (value is IDdsProvidedServiceInstance)
        {
          Dest = UploadableDesignElementSubtypesEnum.DDS_PROVIDED_SERVICE_INSTANCE;
          return;
        }
        if (value is IDdsRequiredServiceInstance)
        {
          Dest = UploadableDesignElementSubtypesEnum.DDS_REQUIRED_SERVICE_INSTANCE;
          return;
        }
        if (value is IDdsSecureComProps)
        {
          Dest = UploadableDesignElementSubtypesEnum.DDS_SECURE_COM_PROPS;
          return;
        }
        if (value is IDdsSecureGovernance)
        {
          Dest = UploadableDesignElementSubtypesEnum.DDS_SECURE_GOVERNANCE;
          return;
        }
        if (value is IDdsServiceInstanceToMachineMapping)
        {
          Dest = UploadableDesignElementSubtypesEnum.DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPING;
          return;
        }
        if (value is IDdsServiceInterfaceDeployment)
        {
          Dest = UploadableDesignElementSubtypesEnum.DDS_SERVICE_INTERFACE_DEPLOYMENT;
          return;
        }
        if (value is IDdsTopicAccessRule)
        {
          Dest = UploadableDesignElementSubtypesEnum.DDS_TOPIC_ACCESS_RULE;
          return;
        }
        if (value is IDltContext)
        {
          Dest = UploadableDesignElementSubtypesEnum.DLT_CONTEXT;
          return;
        }
        if (value is IDltEcu)
        {
          Dest = UploadableDesignElementSubtypesEnum.DLT_ECU;
          return;
        }
        if (value is IDocumentation)
        {
          Dest = UploadableDesignElementSubtypesEnum.DOCUMENTATION;
          return;
        }
        if (value is IE2EProfileCompatibilityProps)
        {
          Dest = UploadableDesignElementSubtypesEnum.E_2_E_PROFILE_COMPATIBILITY_PROPS;
          return;
        }
        if (value is IE2EProfileConfigurationSet)
        {
          Dest = UploadableDesignElementSubtypesEnum.E_2_E_PROFILE_CONFIGURATION_SET;
          return;
        }
        if (value is IEthIpProps)
        {
          Dest = UploadableDesignElementSubtypesEnum.ETH_IP_PROPS;
          return;
        }
        if (value is IEthTcpIpIcmpProps)
        {
          Dest = UploadableDesignElementSubtypesEnum.ETH_TCP_IP_ICMP_PROPS;
          return;
        }
        if (value is IEthTcpIpProps)
        {
          Dest = UploadableDesignElementSubtypesEnum.ETH_TCP_IP_PROPS;
          return;
        }
        if (value is IEthernetCluster)
        {
          Dest = UploadableDesignElementSubtypesEnum.ETHERNET_CLUSTER;
          return;
        }
        if (value is IExecutable)
        {
          Dest = UploadableDesignElementSubtypesEnum.EXECUTABLE;
          return;
        }
        if (value is IFirewallRule)
        {
          Dest = UploadableDesignElementSubtypesEnum.FIREWALL_RULE;
          return;
        }
        if (value is IFlexrayCluster)
        {
          Dest = UploadableDesignElementSubtypesEnum.FLEXRAY_CLUSTER;
          return;
        }
        if (value is IFunctionGroupSet)
        {
          Dest = UploadableDesignElementSubtypesEnum.FUNCTION_GROUP_SET;
          return;
        }
        if (value is IGeneralPurposeIPdu)
        {
          Dest = UploadableDesignElementSubtypesEnum.GENERAL_PURPOSE_I_PDU;
          return;
        }
        if (value is IGeneralPurposePdu)
        {
          Dest = UploadableDesignElementSubtypesEnum.GENERAL_PURPOSE_PDU;
          return;
        }
        if (value is IGenericTpConnection)
        {
          Dest = UploadableDesignElementSubtypesEnum.GENERIC_TP_CONNECTION;
          return;
        }
        if (value is IGlobalTimeDomain)
        {
          Dest = UploadableDesignElementSubtypesEnum.GLOBAL_TIME_DOMAIN;
          return;
        }
        // IISignal, IISignalGroup and IISignalIPdu are separate interfaces, each tested in turn
        // and mapped to its own kind.
        if (value is IISignal)
        {
          Dest = UploadableDesignElementSubtypesEnum.I_SIGNAL;
          return;
        }
        if (value is IISignalGroup)
        {
          Dest = UploadableDesignElementSubtypesEnum.I_SIGNAL_GROUP;
          return;
        }
        if (value is IISignalIPdu)
        {
          Dest = UploadableDesignElementSubtypesEnum.I_SIGNAL_I_PDU;
          return;
        }
        if (value is IIdsDesign)
        {
          Dest = UploadableDesignElementSubtypesEnum.IDS_DESIGN;
          return;
        }
        if (value is IIdsmInstance)
        {
          Dest = UploadableDesignElementSubtypesEnum.IDSM_INSTANCE;
          return;
        }
        if (value is IIdsmProperties)
        {
          Dest = UploadableDesignElementSubtypesEnum.IDSM_PROPERTIES;
          return;
        }
        if (value is IIpSecConfigProps)
        {
          Dest = UploadableDesignElementSubtypesEnum.IP_SEC_CONFIG_PROPS;
          return;
        }
        if (value is IJ1939Cluster)
        {
          Dest = UploadableDesignElementSubtypesEnum.J_1939_CLUSTER;
          return;
        }
        if (value is IJ1939DcmIPdu)
        {
          Dest = UploadableDesignElementSubtypesEnum.J_1939_DCM_I_PDU;
          return;
        }
        if (value is IJ1939ProtectedIPdu)
        {
          Dest = UploadableDesignElementSubtypesEnum.J_1939_PROTECTED_I_PDU;
          return;
        }
        if (value is ILinCluster)
        {
          Dest = UploadableDesignElementSubtypesEnum.LIN_CLUSTER;
          return;
        }
        if (value is ILogAndTraceMessageCollectionSet)
        {
          Dest = UploadableDesignElementSubtypesEnum.LOG_AND_TRACE_MESSAGE_COLLECTION_SET;
          return;
        }
        if (value is IMacSecGlobalKayProps)
        {
          Dest = UploadableDesignElementSubtypesEnum.MAC_SEC_GLOBAL_KAY_PROPS;
          return;
        }
        if (value is IMacSecParticipantSet)
        {
          Dest = UploadableDesignElementSubtypesEnum.MAC_SEC_PARTICIPANT_SET;
          return;
        }
        if (value is IMachineDesign)
        {
          Dest = UploadableDesignElementSubtypesEnum.MACHINE_DESIGN;
          return;
        }
        if (value is IModeDeclarationGroup)
        {
          Dest = UploadableDesignElementSubtypesEnum.MODE_DECLARATION_GROUP;
          return;
        }
        if (value is IMultiplexedIPdu)
        {
          Dest = UploadableDesignElementSubtypesEnum.MULTIPLEXED_I_PDU;
          return;
        }
        if (value is INPdu)
        {
          Dest = UploadableDesignElementSubtypesEnum.N_PDU;
          return;
        }
        if (value is INmConfig)
        {
          Dest = UploadableDesignElementSubtypesEnum.NM_CONFIG;
          return;
        }
        if (value is INmPdu)
        {
          Dest = UploadableDesignElementSubtypesEnum.NM_PDU;
          return;
        }
        // The Someip and user-defined service instance interfaces are tested here. This comes
        // before the general IProvidedApServiceInstance, IRequiredApServiceInstance and
        // IAdaptivePlatformServiceInstance tests near the end, so such instances keep their
        // specific kinds.
        if (value is IProvidedSomeipServiceInstance)
        {
          Dest = UploadableDesignElementSubtypesEnum.PROVIDED_SOMEIP_SERVICE_INSTANCE;
          return;
        }
        if (value is IProvidedUserDefinedServiceInstance)
        {
          Dest = UploadableDesignElementSubtypesEnum.PROVIDED_USER_DEFINED_SERVICE_INSTANCE;
          return;
        }
        if (value is IRequiredSomeipServiceInstance)
        {
          Dest = UploadableDesignElementSubtypesEnum.REQUIRED_SOMEIP_SERVICE_INSTANCE;
          return;
        }
        if (value is IRequiredUserDefinedServiceInstance)
        {
          Dest = UploadableDesignElementSubtypesEnum.REQUIRED_USER_DEFINED_SERVICE_INSTANCE;
          return;
        }
        if (value is ISecOcSecureComProps)
        {
          Dest = UploadableDesignElementSubtypesEnum.SEC_OC_SECURE_COM_PROPS;
          return;
        }
        if (value is ISecuredIPdu)
        {
          Dest = UploadableDesignElementSubtypesEnum.SECURED_I_PDU;
          return;
        }
        // The context data definition and the four SecurityEventContextMapping variants are tested
        // here, ahead of the general ISecurityEventContextMapping test further down. Each variant
        // therefore keeps its own kind.
        if (value is ISecurityEventContextDataDefinition)
        {
          Dest = UploadableDesignElementSubtypesEnum.SECURITY_EVENT_CONTEXT_DATA_DEFINITION;
          return;
        }
        if (value is ISecurityEventContextMappingApplication)
        {
          Dest = UploadableDesignElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_APPLICATION;
          return;
        }
        if (value is ISecurityEventContextMappingBswModule)
        {
          Dest = UploadableDesignElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULE;
          return;
        }
        if (value is ISecurityEventContextMappingCommConnector)
        {
          Dest = UploadableDesignElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTOR;
          return;
        }
        if (value is ISecurityEventContextMappingFunctionalCluster)
        {
          Dest = UploadableDesignElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTER;
          return;
        }
        if (value is ISecurityEventDefinition)
        {
          Dest = UploadableDesignElementSubtypesEnum.SECURITY_EVENT_DEFINITION;
          return;
        }
        if (value is ISecurityEventFilterChain)
        {
          Dest = UploadableDesignElementSubtypesEnum.SECURITY_EVENT_FILTER_CHAIN;
          return;
        }
        if (value is ISecurityEventReportInstanceDefinition)
        {
          Dest = UploadableDesignElementSubtypesEnum.SECURITY_EVENT_REPORT_INSTANCE_DEFINITION;
          return;
        }
        if (value is ISecurityEventReportInstanceValue)
        {
          Dest = UploadableDesignElementSubtypesEnum.SECURITY_EVENT_REPORT_INSTANCE_VALUE;
          return;
        }
        if (value is ISecurityEventReportToSecurityEventDefinitionMapping)
        {
          Dest = UploadableDesignElementSubtypesEnum.SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPING;
          return;
        }
        if (value is IServiceInstanceToPortPrototypeMapping)
        {
          Dest = UploadableDesignElementSubtypesEnum.SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING;
          return;
        }
        if (value is IServiceInstanceToSignalMapping)
        {
          Dest = UploadableDesignElementSubtypesEnum.SERVICE_INSTANCE_TO_SIGNAL_MAPPING;
          return;
        }
        if (value is ISignalServiceTranslationPropsSet)
        {
          Dest = UploadableDesignElementSubtypesEnum.SIGNAL_SERVICE_TRANSLATION_PROPS_SET;
          return;
        }
        if (value is ISocketConnectionIpduIdentifierSet)
        {
          Dest = UploadableDesignElementSubtypesEnum.SOCKET_CONNECTION_IPDU_IDENTIFIER_SET;
          return;
        }
        if (value is ISomeipDataPrototypeTransformationProps)
        {
          Dest = UploadableDesignElementSubtypesEnum.SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPS;
          return;
        }
        if (value is ISomeipRemoteMulticastConfig)
        {
          Dest = UploadableDesignElementSubtypesEnum.SOMEIP_REMOTE_MULTICAST_CONFIG;
          return;
        }
        if (value is ISomeipRemoteUnicastConfig)
        {
          Dest = UploadableDesignElementSubtypesEnum.SOMEIP_REMOTE_UNICAST_CONFIG;
          return;
        }
        if (value is ISomeipSdClientEventGroupTimingConfig)
        {
          Dest = UploadableDesignElementSubtypesEnum.SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG;
          return;
        }
        if (value is ISomeipSdClientServiceInstanceConfig)
        {
          Dest = UploadableDesignElementSubtypesEnum.SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG;
          return;
        }
        if (value is ISomeipSdServerEventGroupTimingConfig)
        {
          Dest = UploadableDesignElementSubtypesEnum.SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG;
          return;
        }
        if (value is ISomeipSdServerServiceInstanceConfig)
        {
          Dest = UploadableDesignElementSubtypesEnum.SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG;
          return;
        }
        // The Dds, Someip and UserDefined machine mappings and interface deployments are all
        // tested before the general IServiceInstanceToMachineMapping and
        // IServiceInterfaceDeployment checks below.
        if (value is ISomeipServiceInstanceToMachineMapping)
        {
          Dest = UploadableDesignElementSubtypesEnum.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING;
          return;
        }
        if (value is ISomeipServiceInterfaceDeployment)
        {
          Dest = UploadableDesignElementSubtypesEnum.SOMEIP_SERVICE_INTERFACE_DEPLOYMENT;
          return;
        }
        if (value is IStateDependentFirewall)
        {
          Dest = UploadableDesignElementSubtypesEnum.STATE_DEPENDENT_FIREWALL;
          return;
        }
        // This test names GalroDorSystem, the same type TargetAsArSystem works with, and maps it
        // to SYSTEM.
        if (value is GalroDorSystem)
        {
          Dest = UploadableDesignElementSubtypesEnum.SYSTEM;
          return;
        }
        if (value is ITlsSecureComProps)
        {
          Dest = UploadableDesignElementSubtypesEnum.TLS_SECURE_COM_PROPS;
          return;
        }
        if (value is ITlvDataIdDefinitionSet)
        {
          Dest = UploadableDesignElementSubtypesEnum.TLV_DATA_ID_DEFINITION_SET;
          return;
        }
        if (value is ITransformationPropsSet)
        {
          Dest = UploadableDesignElementSubtypesEnum.TRANSFORMATION_PROPS_SET;
          return;
        }
        if (value is ITransformationPropsToServiceInterfaceElementMapping)
        {
          Dest = UploadableDesignElementSubtypesEnum.TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING;
          return;
        }
        if (value is ITtcanCluster)
        {
          Dest = UploadableDesignElementSubtypesEnum.TTCAN_CLUSTER;
          return;
        }
        if (value is IUserDefinedCluster)
        {
          Dest = UploadableDesignElementSubtypesEnum.USER_DEFINED_CLUSTER;
          return;
        }
        // The user-defined and other concrete PDU interfaces are all tested above the broad PDU
        // checks further down, so they keep their specific kinds.
        if (value is IUserDefinedIPdu)
        {
          Dest = UploadableDesignElementSubtypesEnum.USER_DEFINED_I_PDU;
          return;
        }
        if (value is IUserDefinedPdu)
        {
          Dest = UploadableDesignElementSubtypesEnum.USER_DEFINED_PDU;
          return;
        }
        if (value is IUserDefinedServiceInstanceToMachineMapping)
        {
          Dest = UploadableDesignElementSubtypesEnum.USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPING;
          return;
        }
        if (value is IUserDefinedServiceInterfaceDeployment)
        {
          Dest = UploadableDesignElementSubtypesEnum.USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENT;
          return;
        }
        if (value is IXcpPdu)
        {
          Dest = UploadableDesignElementSubtypesEnum.XCP_PDU;
          return;
        }
        // From here on the tests cover broader kinds. Only values that matched none of the
        // concrete interfaces above reach them.
        if (value is IAbstractCanCluster)
        {
          Dest = UploadableDesignElementSubtypesEnum.ABSTRACT_CAN_CLUSTER;
          return;
        }
        if (value is ICommunicationCluster)
        {
          Dest = UploadableDesignElementSubtypesEnum.COMMUNICATION_CLUSTER;
          return;
        }
        if (value is IPdu)
        {
          Dest = UploadableDesignElementSubtypesEnum.I_PDU;
          return;
        }
        if (value is IIdsMapping)
        {
          Dest = UploadableDesignElementSubtypesEnum.IDS_MAPPING;
          return;
        }
        if (value is IPdu)
        {
          Dest = UploadableDesignElementSubtypesEnum.PDU;
          return;
        }
        if (value is IProvidedApServiceInstance)
        {
          Dest = UploadableDesignElementSubtypesEnum.PROVIDED_AP_SERVICE_INSTANCE;
          return;
        }
        if (value is IRequiredApServiceInstance)
        {
          Dest = UploadableDesignElementSubtypesEnum.REQUIRED_AP_SERVICE_INSTANCE;
          return;
        }
        // The Dds, SecOc and Tls secure-com interfaces were already tested above, so only other
        // ISecureComProps implementations arrive at this kind.
        if (value is ISecureComProps)
        {
          Dest = UploadableDesignElementSubtypesEnum.SECURE_COM_PROPS;
          return;
        }
        if (value is ISecurityEventContextMapping)
        {
          Dest = UploadableDesignElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING;
          return;
        }
        if (value is IServiceInstanceToMachineMapping)
        {
          Dest = UploadableDesignElementSubtypesEnum.SERVICE_INSTANCE_TO_MACHINE_MAPPING;
          return;
        }
        if (value is IServiceInterfaceDeployment)
        {
          Dest = UploadableDesignElementSubtypesEnum.SERVICE_INTERFACE_DEPLOYMENT;
          return;
        }
        // This test comes after the provided and required Ap instance tests, so objects matching
        // those keep their narrower kinds.
        if (value is IAdaptivePlatformServiceInstance)
        {
          Dest = UploadableDesignElementSubtypesEnum.ADAPTIVE_PLATFORM_SERVICE_INSTANCE;
          return;
        }
        if (value is IIdraleZaElement)
        {
          Dest = UploadableDesignElementSubtypesEnum.IDS_COMMON_ELEMENT;
          return;
        }
        // Any non-null object that matched no test above receives the catch-all kind, so the
        // getter still returns it. A null value fails this test and every other one, so Dest keeps
        // its previous kind while the stored target has already been cleared at the top of the
        // setter.
        if (value != null)
        {
          Dest = UploadableDesignElementSubtypesEnum.UPLOADABLE_DESIGN_ELEMENT;
          return;
        }
        if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
      }
    }

    /// <summary>
    /// Typed shortcut. The getter goes through Target, so it yields null when Dest is outside the
    /// getter's list or the stored object is not an ICanCluster. The setter goes through the Target
    /// setter, so Dest is recomputed from the object's interfaces rather than forced to
    /// CAN_CLUSTER.
    /// </summary>
    public ICanCluster TargetAsCanCluster
    {
      get { return Target as ICanCluster; }
      set { Target = value; }
    }

    public ICanXlProps TargetAsCanXlProps
    {
      get { return Target as ICanXlProps; }
      set { Target = value; }
    }

    public IContainerIPdu TargetAsContainerIPdu
    {
      get { return Target as IContainerIPdu; }
      set { Target = value; }
    }

    public ICryptoKeySlotUsageDesignMapping TargetAsCryptoKeySlotUsageDesignMapping
    {
      get { return Target as ICryptoKeySlotUsageDesignMapping; }
      set { Target = value; }
    }

    public ICryptoKeySlotUserDesign TargetAsCryptoKeySlotUserDesign
    {
      get { return Target as ICryptoKeySlotUserDesign; }
      set { Target = value; }
    }

    public ICryptoKeySlotUserDesignMapping TargetAsCryptoKeySlotUserDesignMapping
    {
      get { return Target as ICryptoKeySlotUserDesignMapping; }
      set { Target = value; }
    }

    public ICryptoServiceCertificate TargetAsCryptoServiceCertificate
    {
      get { return Target as ICryptoServiceCertificate; }
      set { Target = value; }
    }

    public ICryptoServiceKey TargetAsCryptoServiceKey
    {
      get { return Target as ICryptoServiceKey; }
      set { Target = value; }
    }

    public ICryptoServicePrimitive TargetAsCryptoServicePrimitive
    {
      get { return Target as ICryptoServicePrimitive; }
      set { Target = value; }
    }

    public IDcmIPdu TargetAsDcmIPdu
    {
      get { return Target as IDcmIPdu; }
      set { Target = value; }
    }

    public IDdsProvidedServiceInstance TargetAsDdsProvidedServiceInstance
    {
      get { return Target as IDdsProvidedServiceInstance; }
      set { Target = value; }
    }

    public IDdsRequiredServiceInstance TargetAsDdsRequiredServiceInstance
    {
      get { return Target as IDdsRequiredServiceInstance; }
      set { Target = value; }
    }

    public IDdsSecureComProps TargetAsDdsSecureComProps
    {
      get { return Target as IDdsSecureComProps; }
      set { Target = value; }
    }

    public IDdsSecureGovernance TargetAsDdsSecureGovernance
    {
      get { return Target as IDdsSecureGovernance; }
      set { Target = value; }
    }

    public IDdsServiceInstanceToMachineMapping TargetAsDdsServiceInstanceToMachineMapping
    {
      get { return Target as IDdsServiceInstanceToMachineMapping; }
      set { Target = value; }
    }

    public IDdsServiceInterfaceDeployment TargetAsDdsServiceInterfaceDeployment
    {
      get { return Target as IDdsServiceInterfaceDeployment; }
      set { Target = value; }
    }

    public IDdsTopicAccessRule TargetAsDdsTopicAccessRule
    {
      get { return Target as IDdsTopicAccessRule; }
      set { Target = value; }
    }

    public IDltContext TargetAsDltContext
    {
      get { return Target as IDltContext; }
      set { Target = value; }
    }

    public IDltEcu TargetAsDltEcu
    {
      get { return Target as IDltEcu; }
      set { Target = value; }
    }

    /// <summary>
    /// Like the other shortcuts, assigning null here clears the stored target but leaves Dest
    /// unchanged, exactly as assigning null to Target does.
    /// </summary>
    public IDocumentation TargetAsDocumentation
    {
      get { return Target as IDocumentation; }
      set { Target = value; }
    }

    public IE2EProfileCompatibilityProps TargetAsE2EProfileCompatibilityProps
    {
      get { return Target as IE2EProfileCompatibilityProps; }
      set { Target = value; }
    }

    public IE2EProfileConfigurationSet TargetAsE2EProfileConfigurationSet
    {
      get { return Target as IE2EProfileConfigurationSet; }
      set { Target = value; }
    }

    public IEthIpProps TargetAsEthIpProps
    {
      get { return Target as IEthIpProps; }
      set { Target = value; }
    }

    public IEthTcpIpIcmpProps TargetAsEthTcpIpIcmpProps
    {
      get { return Target as IEthTcpIpIcmpProps; }
      set { Target = value; }
    }

    public IEthTcpIpProps TargetAsEthTcpIpProps
    {
      get { return Target as IEthTcpIpProps; }
      set { Target = value; }
    }

    public IEthernetCluster TargetAsEthernetCluster
    {
      get { return Target as IEthernetCluster; }
      set { Target = value; }
    }

    public IExecutable TargetAsExecutable
    {
      get { return Target as IExecutable; }
      set { Target = value; }
    }

    public IFirewallRule TargetAsFirewallRule
    {
      get { return Target as IFirewallRule; }
      set { Target = value; }
    }

    public IFlexrayCluster TargetAsFlexrayCluster
    {
      get { return Target as IFlexrayCluster; }
      set { Target = value; }
    }

    public IFunctionGroupSet TargetAsFunctionGroupSet
    {
      get { return Target as IFunctionGroupSet; }
      set { Target = value; }
    }

    /// <summary>
    /// Separate from TargetAsGeneralPurposePdu below. Each getter casts to its own interface, so
    /// which one returns non-null depends on the stored object's type once Dest passes the Target
    /// gate.
    /// </summary>
    public IGeneralPurposeIPdu TargetAsGeneralPurposeIPdu
    {
      get { return Target as IGeneralPurposeIPdu; }
      set { Target = value; }
    }

    public IGeneralPurposePdu TargetAsGeneralPurposePdu
    {
      get { return Target as IGeneralPurposePdu; }
      set { Target = value; }
    }

    public IGenericTpConnection TargetAsGenericTpConnection
    {
      get { return Target as IGenericTpConnection; }
      set { Target = value; }
    }

    public IGlobalTimeDomain TargetAsGlobalTimeDomain
    {
      get { return Target as IGlobalTimeDomain; }
      set { Target = value; }
    }

    public IISignal TargetAsISignal
    {
      get { return Target as IISignal; }
      set { Target = value; }
    }

    public IISignalGroup TargetAsISignalGroup
    {
      get { return Target as IISignalGroup; }
      set { Target = value; }
    }

    public IISignalIPdu TargetAsISignalIPdu
    {
      get { return Target as IISignalIPdu; }
      set { Target = value; }
    }

    public IIdsDesign TargetAsIdsDesign
    {
      get { return Target as IIdsDesign; }
      set { Target = value; }
    }

    public IIdsmInstance TargetAsIdsmInstance
    {
      get { return Target as IIdsmInstance; }
      set { Target = value; }
    }

    public IIdsmProperties TargetAsIdsmProperties
    {
      get { return Target as IIdsmProperties; }
      set { Target = value; }
    }

    public IIpSecConfigProps TargetAsIpSecConfigProps
    {
      get { return Target as IIpSecConfigProps; }
      set { Target = value; }
    }

    public IJ1939Cluster TargetAsJ1939Cluster
    {
      get { return Target as IJ1939Cluster; }
      set { Target = value; }
    }

    public IJ1939DcmIPdu TargetAsJ1939DcmIPdu
    {
      get { return Target as IJ1939DcmIPdu; }
      set { Target = value; }
    }

    public IJ1939ProtectedIPdu TargetAsJ1939ProtectedIPdu
    {
      get { return Target as IJ1939ProtectedIPdu; }
      set { Target = value; }
    }

    public ILinCluster TargetAsLinCluster
    {
      get { return Target as ILinCluster; }
      set { Target = value; }
    }

    public ILogAndTraceMessageCollectionSet TargetAsLogAndTraceMessageCollectionSet
    {
      get { return Target as ILogAndTraceMessageCollectionSet; }
      set { Target = value; }
    }

    public IMacSecGlobalKayProps TargetAsMacSecGlobalKayProps
    {
      get { return Target as IMacSecGlobalKayProps; }
      set { Target = value; }
    }

    public IMacSecParticipantSet TargetAsMacSecParticipantSet
    {
      get { return Target as IMacSecParticipantSet; }
      set { Target = value; }
    }

    public IMachineDesign TargetAsMachineDesign
    {
      get { return Target as IMachineDesign; }
      set { Target = value; }
    }

    public IModeDeclarationGroup TargetAsModeDeclarationGroup
    {
      get { return Target as IModeDeclarationGroup; }
      set { Target = value; }
    }

    public IMultiplexedIPdu TargetAsMultiplexedIPdu
    {
      get { return Target as IMultiplexedIPdu; }
      set { Target = value; }
    }

    public INPdu TargetAsNPdu
    {
      get { return Target as INPdu; }
      set { Target = value; }
    }

    public INmConfig TargetAsNmConfig
    {
      get { return Target as INmConfig; }
      set { Target = value; }
    }

    public INmPdu TargetAsNmPdu
    {
      get { return Target as INmPdu; }
      set { Target = value; }
    }

    public IProvidedSomeipServiceInstance TargetAsProvidedSomeipServiceInstance
    {
      get { return Target as IProvidedSomeipServiceInstance; }
      set { Target = value; }
    }

    public IProvidedUserDefinedServiceInstance TargetAsProvidedUserDefinedServiceInstance
    {
      get { return Target as IProvidedUserDefinedServiceInstance; }
      set { Target = value; }
    }

    public IRequiredSomeipServiceInstance TargetAsRequiredSomeipServiceInstance
    {
      get { return Target as IRequiredSomeipServiceInstance; }
      set { Target = value; }
    }

    public IRequiredUserDefinedServiceInstance TargetAsRequiredUserDefinedServiceInstance
    {
      get { return Target as IRequiredUserDefinedServiceInstance; }
      set { Target = value; }
    }

    public ISecOcSecureComProps TargetAsSecOcSecureComProps
    {
      get { return Target as ISecOcSecureComProps; }
      set { Target = value; }
    }

    /// <summary>
    /// Returns null for a stored object of the right type if Dest was later changed to a kind the
    /// Target getter does not name.
    /// </summary>
    public ISecuredIPdu TargetAsSecuredIPdu
    {
      get { return Target as ISecuredIPdu; }
      set { Target = value; }
    }

    public ISecurityEventContextDataDefinition TargetAsSecurityEventContextDataDefinition
    {
      get { return Target as ISecurityEventContextDataDefinition; }
      set { Target = value; }
    }

    public ISecurityEventContextMappingApplication TargetAsSecurityEventContextMappingApplication
    {
      get { return Target as ISecurityEventContextMappingApplication; }
      set { Target = value; }
    }

    public ISecurityEventContextMappingBswModule TargetAsSecurityEventContextMappingBswModule
    {
      get { return Target as ISecurityEventContextMappingBswModule; }
      set { Target = value; }
    }

    public ISecurityEventContextMappingCommConnector TargetAsSecurityEventContextMappingCommConnector
    {
      get { return Target as ISecurityEventContextMappingCommConnector; }
      set { Target = value; }
    }

    public ISecurityEventContextMappingFunctionalCluster TargetAsSecurityEventContextMappingFunctionalCluster
    {
      get { return Target as ISecurityEventContextMappingFunctionalCluster; }
      set { Target = value; }
    }

    public ISecurityEventDefinition TargetAsSecurityEventDefinition
    {
      get { return Target as ISecurityEventDefinition; }
      set { Target = value; }
    }

    public ISecurityEventFilterChain TargetAsSecurityEventFilterChain
    {
      get { return Target as ISecurityEventFilterChain; }
      set { Target = value; }
    }

    public ISecurityEventReportInstanceDefinition TargetAsSecurityEventReportInstanceDefinition
    {
      get { return Target as ISecurityEventReportInstanceDefinition; }
      set { Target = value; }
    }

    public ISecurityEventReportInstanceValue TargetAsSecurityEventReportInstanceValue
    {
      get { return Target as ISecurityEventReportInstanceValue; }
      set { Target = value; }
    }

    public ISecurityEventReportToSecurityEventDefinitionMapping TargetAsSecurityEventReportToSecurityEventDefinitionMapping
    {
      get { return Target as ISecurityEventReportToSecurityEventDefinitionMapping; }
      set { Target = value; }
    }

    public IServiceInstanceToPortPrototypeMapping TargetAsServiceInstanceToPortPrototypeMapping
    {
      get { return Target as IServiceInstanceToPortPrototypeMapping; }
      set { Target = value; }
    }

    public IServiceInstanceToSignalMapping TargetAsServiceInstanceToSignalMapping
    {
      get { return Target as IServiceInstanceToSignalMapping; }
      set { Target = value; }
    }

    public ISignalServiceTranslationPropsSet TargetAsSignalServiceTranslationPropsSet
    {
      get { return Target as ISignalServiceTranslationPropsSet; }
      set { Target = value; }
    }

    public ISocketConnectionIpduIdentifierSet TargetAsSocketConnectionIpduIdentifierSet
    {
      get { return Target as ISocketConnectionIpduIdentifierSet; }
      set { Target = value; }
    }

    public ISomeipDataPrototypeTransformationProps TargetAsSomeipDataPrototypeTransformationProps
    {
      get { return Target as ISomeipDataPrototypeTransformationProps; }
      set { Target = value; }
    }

    public ISomeipRemoteMulticastConfig TargetAsSomeipRemoteMulticastConfig
    {
      get { return Target as ISomeipRemoteMulticastConfig; }
      set { Target = value; }
    }

    public ISomeipRemoteUnicastConfig TargetAsSomeipRemoteUnicastConfig
    {
      get { return Target as ISomeipRemoteUnicastConfig; }
      set { Target = value; }
    }

    public ISomeipSdClientEventGroupTimingConfig TargetAsSomeipSdClientEventGroupTimingConfig
    {
      get { return Target as ISomeipSdClientEventGroupTimingConfig; }
      set { Target = value; }
    }

    public ISomeipSdClientServiceInstanceConfig TargetAsSomeipSdClientServiceInstanceConfig
    {
      get { return Target as ISomeipSdClientServiceInstanceConfig; }
      set { Target = value; }
    }

    public ISomeipSdServerEventGroupTimingConfig TargetAsSomeipSdServerEventGroupTimingConfig
    {
      get { return Target as ISomeipSdServerEventGroupTimingConfig; }
      set { Target = value; }
    }

    public ISomeipSdServerServiceInstanceConfig TargetAsSomeipSdServerServiceInstanceConfig
    {
      get { return Target as ISomeipSdServerServiceInstanceConfig; }
      set { Target = value; }
    }

    public ISomeipServiceInstanceToMachineMapping TargetAsSomeipServiceInstanceToMachineMapping
    {
      get { return Target as ISomeipServiceInstanceToMachineMapping; }
      set { Target = value; }
    }

    public ISomeipServiceInterfaceDeployment TargetAsSomeipServiceInterfaceDeployment
    {
      get { return Target as ISomeipServiceInterfaceDeployment; }
      set { Target = value; }
    }

    public IStateDependentFirewall TargetAsStateDependentFirewall
    {
      get { return Target as IStateDependentFirewall; }
      set { Target = value; }
    }

    /// <summary>
    /// Uses GalroDorSystem for both reading and assigning, matching the type the Target setter
    /// tests to choose SYSTEM.
    /// </summary>
    public GalroDorSystem TargetAsArSystem
    {
      get { return Target as GalroDorSystem; }
      set { Target = value; }
    }

    public ITlsSecureComProps TargetAsTlsSecureComProps
    {
      get { return Target as ITlsSecureComProps; }
      set { Target = value; }
    }

    public ITlvDataIdDefinitionSet TargetAsTlvDataIdDefinitionSet
    {
      get { return Target as ITlvDataIdDefinitionSet; }
      set { Target = value; }
    }

    public ITransformationPropsSet TargetAsTransformationPropsSet
    {
      get { return Target as ITransformationPropsSet; }
      set { Target = value; }
    }

    public ITransformationPropsToServiceInterfaceElementMapping TargetAsTransformationPropsToServiceInterfaceElementMapping
    {
      get { return Target as ITransformationPropsToServiceInterfaceElementMapping; }
      set { Target = value; }
    }

    public ITtcanCluster TargetAsTtcanCluster
    {
      get { return Target as ITtcanCluster; }
      set { Target = value; }
    }

    public IUserDefinedCluster TargetAsUserDefinedCluster
    {
      get { return Target as IUserDefinedCluster; }
      set { Target = value; }
    }

    public IUserDefinedIPdu TargetAsUserDefinedIPdu
    {
      get { return Target as IUserDefinedIPdu; }
      set { Target = value; }
    }

    public IUserDefinedPdu TargetAsUserDefinedPdu
    {
      get { return Target as IUserDefinedPdu; }
      set { Target = value; }
    }

    public IUserDefinedServiceInstanceToMachineMapping TargetAsUserDefinedServiceInstanceToMachineMapping
    {
      get { return Target as IUserDefinedServiceInstanceToMachineMapping; }
      set { Target = value; }
    }

    public IUserDefinedServiceInterfaceDeployment TargetAsUserDefinedServiceInterfaceDeployment
    {
      get { return Target as IUserDefinedServiceInterfaceDeployment; }
      set { Target = value; }
    }

    /// <summary>
    /// Last of the typed shortcuts. This class has none for the broad kinds such as IPdu or
    /// ICommunicationCluster, so those targets are read through Target itself.
    /// </summary>
    public IXcpPdu TargetAsXcpPdu
    {
      get { return Target as IXcpPdu; }
      set { Target = value; }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Deleted references return without calling the visitor, so traversals never see them.
    /// Otherwise the visitor receives this object and the role exactly as given. Callers must pass
    /// a non-null visitor whenever the reference is not deleted.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, String role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
    }

    /// <summary>
    /// Uses new to hide the base class's static TypeDescriptor, so which descriptor a static access
    /// yields depends on the class named. Instances report this one through GetTypeDescriptor. It
    /// is built on first access and cached in _typeDescriptor.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The null check makes construction happen once. Later accesses return the cached object,
        // and every caller shares that same instance, so a change made through it is seen by all.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(UploadableDesignElementObjectRef));
          _typeDescriptor.XsdName = "UploadableDesignElementObjectRef";
          _typeDescriptor.QualifiedName = "UploadableDesignElementObjectRef";
          // Repeats the target-kind list as a single string, with the entries separated by runs of
          // spaces instead of line breaks.
          _typeDescriptor.Description = "Object reference class. Valid target types are: " + "  " +
                                        "  CanCluster " + "  " +
                                        "  CanXlProps " + "  " +
                                        "  ContainerIPdu " + "  " +
                                        "  CryptoKeySlotUsageDesignMapping " + "  " +
                                        "  CryptoKeySlotUserDesign " + "  " +
                                        "  CryptoKeySlotUserDesignMapping " + "  " +
                                        "  CryptoServiceCertificate " + "  " +
                                        "  CryptoServiceKey " + "  " +
                                        "  CryptoServicePrimitive " + "  " +
                                        "  DcmIPdu " + "  " +
                                        "  DdsProvidedServiceInstance " + "  " +
                                        "  DdsRequiredServiceInstance " + "  " +
                                        "  DdsSecureComProps " + "  " +
                                        "  DdsSecureGovernance " + "  " +
                                        "  DdsServiceInstanceToMachineMapping " + "  " +
                                        "  DdsServiceInterfaceDeployment " + "  " +
                                        "  DdsTopicAccessRule " + "  " +
                                        "  DltContext " + "  " +
                                        "  DltEcu " + "  " +
                                        "  Documentation " + "  " +
                                        "  E2EProfileCompatibilityProps " + "  " +
                                        "  E2EProfileConfigurationSet " + "  " +
                                        "  EthIpProps " + "  " +
                                        "  EthTcpIpIcmpProps " + "  " +
                                        "  EthTcpIpProps " + "  " +
                                        "  EthernetCluster " + "  " +
                                        "  Executable " + "  " +
                                        "  FirewallRule " + "  " +
                                        "  FlexrayCluster " + "  " +
                                        "  FunctionGroupSet " + "  " +
                                        "  GeneralPurposeIPdu " + "  " +
                                        "  GeneralPurposePdu " + "  " +
                                        "  GenericTpConnection " + "  " +
                                        "  GlobalTimeDomain " + "  " +
                                        "  ISignal " + "  " +
                                        "  ISignalGroup " + "  " +
                                        "  ISignalIPdu " + "  " +
                                        "  IdsDesign " + "  " +
                                        "  IdsmInstance " + "  " +
                                        "  IdsmProperties " + "  " +
                                        "  IpSecConfigProps " + "  " +
                                        "  J1939Cluster " + "  " +
                                        "  J1939DcmIPdu " + "  " +
                                        "  J1939ProtectedIPdu " + "  " +
                                        "  LinCluster " + "  " +
                                        "  LogAndTraceMessageCollectionSet " + "  " +
                                        "  MacSecGlobalKayProps " + "  " +
                                        "  MacSecParticipantSet " + "  " +
                                        "  MachineDesign " + "  " +
                                        "  ModeDeclarationGroup " + "  " +
                                        "  MultiplexedIPdu " + "  " +
                                        "  NPdu " + "  " +
                                        "  NmConfig " + "  " +
                                        "  NmPdu " + "  " +
                                        "  ProvidedSomeipServiceInstance " + "  " +
                                        "  ProvidedUserDefinedServiceInstance " + "  " +
                                        "  RequiredSomeipServiceInstance " + "  " +
                                        "  RequiredUserDefinedServiceInstance " + "  " +
                                        "  SecOcSecureComProps " + "  " +
                                        "  SecuredIPdu " + "  " +
                                        "  SecurityEventContextDataDefinition " + "  " +
                                        "  SecurityEventContextMappingApplication " + "  " +
                                        "  SecurityEventContextMappingBswModule " + "  " +
                                        "  SecurityEventContextMappingCommConnector " + "  " +
                                        "  SecurityEventContextMappingFunctionalCluster " + "  " +
                                        "  SecurityEventDefinition " + "  " +
                                        "  SecurityEventFilterChain " + "  " +
                                        "  SecurityEventReportInstanceDefinition " + "  " +
                                        "  SecurityEventReportInstanceValue " + "  " +
                                        "  SecurityEventReportToSecurityEventDefinitionMapping " + "  " +
                                        "  ServiceInstanceToPortPrototypeMapping " + "  " +
                                        "  ServiceInstanceToSignalMapping " + "  " +
                                        "  SignalServiceTranslationPropsSet " + "  " +
                                        "  SocketConnectionIpduIdentifierSet " + "  " +
                                        "  SomeipDataPrototypeTransformationProps " + "  " +
                                        "  SomeipRemoteMulticastConfig " + "  " +
                                        "  SomeipRemoteUnicastConfig " + "  " +
                                        "  SomeipSdClientEventGroupTimingConfig " + "  " +
                                        "  SomeipSdClientServiceInstanceConfig " + "  " +
                                        "  SomeipSdServerEventGroupTimingConfig " + "  " +
                                        "  SomeipSdServerServiceInstanceConfig " + "  " +
                                        "  SomeipServiceInstanceToMachineMapping " + "  " +
                                        "  SomeipServiceInterfaceDeployment " + "  " +
                                        "  StateDependentFirewall " + "  " +
                                        "  ArSystem " + "  " +
                                        "  TlsSecureComProps " + "  " +
                                        "  TlvDataIdDefinitionSet " + "  " +
                                        "  TransformationPropsSet " + "  " +
                                        "  TransformationPropsToServiceInterfaceElementMapping " + "  " +
                                        "  TtcanCluster " + "  " +
                                        "  UserDefinedCluster " + "  " +
                                        "  UserDefinedIPdu " + "  " +
                                        "  UserDefinedPdu " + "  " +
                                        "  UserDefinedServiceInstanceToMachineMapping " + "  " +
                                        "  UserDefinedServiceInterfaceDeployment " + "  " +
                                        "  XcpPdu";
          // Chains to the base reference descriptor so tooling walking the hierarchy also finds
          // the inherited properties.
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Registers the descriptors of the four helper interfaces this class realizes.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Both property descriptors are taken from the interface helpers by key: Dest from the
          // object-ref helper and BlueprintValue from IRefHelper. The same names are matched in
          // GetPropertyValue and SetPropertyValue below.
          _typeDescriptor.PropertyDescriptors.Add(IUploadableDesignElementObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Instance route to the static descriptor, so code holding a base-typed reference still gets
    /// this class's descriptor.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Asks the base first, and a property the base reports found wins. Only then are Dest and
    /// BlueprintValue checked, by exact case-sensitive name, with Dest returned boxed as the enum.
    /// An unknown name sets found to false and returns null, which callers must tell apart from a
    /// found BlueprintValue that is null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      if (propertyName == "Dest") { found = true; return Dest; }
      if (propertyName == "BlueprintValue") { found = true; return BlueprintValue; }
      found = false;
      return null;
    }

    /// <summary>
    /// Returns true when the base or this class handled the name, so callers learn whether the
    /// property exists. Names the base knows take priority over the two local ones.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      // Dest needs a boxed UploadableDesignElementSubtypesEnum. Unboxing another type throws
      // InvalidCastException, and a null value throws NullReferenceException. Setting Dest this
      // way leaves the stored target untouched.
      if (propertyName == "Dest") { Dest = (UploadableDesignElementSubtypesEnum)value; return true; }
      // The as-cast turns any non-string value into null, so a value of the wrong type clears
      // BlueprintValue instead of throwing.
      if (propertyName == "BlueprintValue") { BlueprintValue = value as String; return true; }
      return false;
    }

    /// <summary>
    /// Writes the base attributes first, then DEST every time, then BLUEPRINT-VALUE only when it is
    /// set. The attributes appear in the output in the order of these calls.
    /// </summary>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute(@"DEST");
      // Enum names use underscores and the attribute uses hyphens. For example,
      // E_2_E_PROFILE_CONFIGURATION_SET is written as E-2-E-PROFILE-CONFIGURATION-SET. DEST is
      // written even when no target is stored, using whatever kind Dest currently holds.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // Null means absent and skips the attribute, while an empty string is still written.
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute(@"BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Called with the reader positioned on one attribute. The base sees it first, then this method
    /// handles DEST or BLUEPRINT-VALUE by local name. Any other name changes nothing here.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      if (xmlReader.LocalName == "DEST")
      {
        UploadableDesignElementSubtypesEnum parsedValue;
        // Reverses the write mapping, so CAN-CLUSTER becomes CAN_CLUSTER before parsing. C# enum
        // names cannot contain hyphens, so every value this class writes maps back to the same
        // member. When TryParseEnum reports failure, Dest keeps its previous value. Only the kind
        // is read here, so Dest and the stored target object are set separately.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue, this, "Dest"))
        {
          Dest = parsedValue;
        }
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        // The attribute text is stored as read, without trimming or checks. A present but empty
        // attribute yields an empty string rather than null, so it is written back on output.
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }

    #endregion
  }
}
