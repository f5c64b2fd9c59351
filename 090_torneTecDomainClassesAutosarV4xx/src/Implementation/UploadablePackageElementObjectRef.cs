/*
 * Holds a reference to an uploadable package element together with a Dest value naming the
 * element's kind. Assigning Target stores the object in the inherited TargetAsReferrable and then
 * sets Dest from the first type test in a fixed chain that the object passes. Reading Target gives
 * the stored object back only when Dest is one of the listed kinds. The TargetAs properties are
 * typed views that go through Target both ways, so Dest follows every assignment. Generic property
 * access, XML attribute reading and writing, and a lazily cached static type descriptor handle
 * Dest and BlueprintValue after the base class has had its turn.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Object reference class. Valid target types are:
	///     AdaptiveFirewallToPortPrototypeMapping
	///     ApmcDefinitionCollection
	///     ApmcFunctionalClusterDef
	///     ApmcFunctionalClusterValue
	///     ApmcValueCollection
	///     ArtifactChecksumToCryptoProviderMapping
	///     CanCluster
	///     CanXlProps
	///     ComCertificateToCryptoCertificateMapping
	///     ComEventGrant
	///     ComFieldGrant
	///     ComFindServiceGrant
	///     ComKeyToCryptoKeySlotMapping
	///     ComMethodGrant
	///     ComOfferServiceGrant
	///     ComSecOcToCryptoKeySlotMapping
	///     ComTriggerGrant
	///     ContainerIPdu
	///     CryptoCertificateToPortPrototypeMapping
	///     CryptoKeySlotToClientPortPrototypeMapping
	///     CryptoKeySlotToPortPrototypeMapping
	///     CryptoKeySlotUsageDesignMapping
	///     CryptoKeySlotUserDesign
	///     CryptoKeySlotUserDesignMapping
	///     CryptoProviderToPortPrototypeMapping
	///     CryptoServiceCertificate
	///     CryptoServiceKey
	///     CryptoServicePrimitive
	///     DcmIPdu
	///     DdsProvidedServiceInstance
	///     DdsRequiredServiceInstance
	///     DdsSecureComProps
	///     DdsSecureGovernance
	///     DdsServiceInstanceToMachineMapping
	///     DdsServiceInterfaceDeployment
	///     DdsTopicAccessRule
	///     DltApplicationToProcessMapping
	///     DltContext
	///     DltEcu
	///     DltLogSink
	///     DltLogSinkToPortPrototypeMapping
	///     Documentation
	///     E2EProfileCompatibilityProps
	///     E2EProfileConfigurationSet
	///     EthIpProps
	///     EthTcpIpIcmpProps
	///     EthTcpIpProps
	///     EthernetCluster
	///     EthernetRawDataStreamClientMapping
	///     EthernetRawDataStreamGrant
	///     EthernetRawDataStreamServerMapping
	///     Executable
	///     FirewallRule
	///     FlexrayCluster
	///     FunctionGroupPortMapping
	///     FunctionGroupSet
	///     FunctionalClusterInteractsWithDiagnosticEventMapping
	///     FunctionalClusterInteractsWithPersistencyDeploymentMapping
	///     FunctionalClusterToSecurityEventDefinitionMapping
	///     GeneralPurposeIPdu
	///     GeneralPurposePdu
	///     GenericTpConnection
	///     GlobalTimeDomain
	///     ISignal
	///     ISignalGroup
	///     ISignalIPdu
	///     IdsDesign
	///     IdsmContextProviderMapping
	///     IdsmInstance
	///     IdsmProperties
	///     IdsmQualifiedEventReceiverMapping
	///     IdsmReportingModeProviderMapping
	///     IdsmTimestampProviderMapping
	///     Ieee1722AcfBusPartRawDataStreamConsumerMapping
	///     Ieee1722AcfBusRawDataStreamConsumerMapping
	///     Ieee1722RawDataStreamConsumerMapping
	///     Ieee1722RawDataStreamProducerMapping
	///     IpIamRemoteSubject
	///     IpSecConfigProps
	///     IpSecIamRemoteSubject
	///     J1939Cluster
	///     J1939DcmIPdu
	///     J1939ProtectedIPdu
	///     LinCluster
	///     LogAndTraceMessageCollectionSet
	///     MacSecGlobalKayProps
	///     MacSecParticipantSet
	///     Machine
	///     MachineDesign
	///     ModeDeclarationGroup
	///     MultiplexedIPdu
	///     NPdu
	///     NetworkHandlePortMapping
	///     NmConfig
	///     NmHandleToFunctionGroupStateMapping
	///     NmInteractsWithSmMapping
	///     NmPdu
	///     PersistencyDeploymentElementToCryptoKeySlotMapping
	///     PersistencyDeploymentToCryptoKeySlotMapping
	///     PersistencyDeploymentToDltLogSinkMapping
	///     PersistencyFileStorage
	///     PersistencyKeyValueStorage
	///     PersistencyPortPrototypeToFileStorageMapping
	///     PersistencyPortPrototypeToKeyValueStorageMapping
	///     PhmContributionToMachineMapping
	///     PlatformHealthManagementContribution
	///     Process
	///     ProcessExecutionError
	///     ProcessToMachineMappingSet
	///     ProvidedSomeipServiceInstance
	///     ProvidedUserDefinedServiceInstance
	///     RawDataStreamDeployment
	///     RecoveryNotification
	///     RecoveryNotificationToPPortPrototypeMapping
	///     RequiredSomeipServiceInstance
	///     RequiredUserDefinedServiceInstance
	///     SecOcSecureComProps
	///     SecuredIPdu
	///     SecurityEventContextDataDefinition
	///     SecurityEventContextMappingApplication
	///     SecurityEventContextMappingBswModule
	///     SecurityEventContextMappingCommConnector
	///     SecurityEventContextMappingFunctionalCluster
	///     SecurityEventDefinition
	///     SecurityEventFilterChain
	///     SecurityEventMapping
	///     SecurityEventReportInstanceDefinition
	///     SecurityEventReportInstanceValue
	///     SecurityEventReportToSecurityEventDefinitionMapping
	///     ServiceInstanceToPortPrototypeMapping
	///     ServiceInstanceToSignalMapping
	///     SignalServiceTranslationPropsSet
	///     SmInteractsWithNmMapping
	///     SocketConnectionIpduIdentifierSet
	///     SoftwareCluster
	///     SoftwareClusterDiagnosticDeploymentProps
	///     SoftwarePackage
	///     SomeipDataPrototypeTransformationProps
	///     SomeipRemoteMulticastConfig
	///     SomeipRemoteUnicastConfig
	///     SomeipSdClientEventGroupTimingConfig
	///     SomeipSdClientServiceInstanceConfig
	///     SomeipSdServerEventGroupTimingConfig
	///     SomeipSdServerServiceInstanceConfig
	///     SomeipServiceInstanceToMachineMapping
	///     SomeipServiceInterfaceDeployment
	///     StartupConfig
	///     StateDependentFirewall
	///     ArSystem
	///     TimeBaseProviderToPersistencyMapping
	///     TimeSyncPortPrototypeToTimeBaseMapping
	///     TlsIamRemoteSubject
	///     TlsSecureComProps
	///     TlvDataIdDefinitionSet
	///     TransformationPropsSet
	///     TransformationPropsToServiceInterfaceElementMapping
	///     TtcanCluster
	///     UcmToTimeBaseResourceMapping
	///     UserDefinedCluster
	///     UserDefinedIPdu
	///     UserDefinedPdu
	///     UserDefinedServiceInstanceToMachineMapping
	///     UserDefinedServiceInterfaceDeployment
	///     VehiclePackage
	///     XcpPdu
  /// </summary>
  public class UploadablePackageElementObjectRef : AutosarObjectRef, IUploadablePackageElementObjectRef
  {
    /// <summary>
    /// Shared by all instances of this class. It stays null until the static TypeDescriptor
    /// property is first read, which builds it once; every later read reuses that same object.
    /// </summary>
    private static DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Records which kind of uploadable package element the stored target is. The Target getter
    /// reads it to decide whether to hand the stored object back, and the Target setter overwrites
    /// it. Until something assigns it, it holds the enum's default value, and it is still written
    /// to XML as DEST in that state.
    /// </summary>
    private UploadablePackageElementSubtypesEnum _dest;
    /// <summary>
    /// Optional text that is emitted as the BLUEPRINT-VALUE attribute only while it is non-null. A
    /// freshly constructed reference leaves it null, so no attribute is written.
    /// </summary>
    private string _blueprintValue;
		
    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="UploadablePackageElementObjectRef"/> class.
    /// </summary>
    public UploadablePackageElementObjectRef()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="UploadablePackageElementObjectRef"/> class.
    /// </summary>
    /// <param name="parent">
    /// The parent.
    /// </param>
    public UploadablePackageElementObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Id: _4254d2ae-0491-4215-bb0c-b1239528b1f1
    /// </summary>
    public UploadablePackageElementSubtypesEnum Dest
    {
      // Returns the stored kind as is; it is not recomputed from the stored object. If
      // TargetAsReferrable is assigned without going through Target, this value can still describe
      // the object held before.
      get { return _dest; }
      // Plain assignment with no check that the new kind fits the stored object. Setting a kind
      // that the Target getter's switch does not list makes Target read as null even while an
      // object is stored. SetPropertyValue and ReadAttributesFromXml also use this setter to
      // restore the kind from outside data.
      set { _dest = value; }
    }

    /// <summary>
    /// Id: _34b1192c-ed98-4b98-9846-e7cd34306bf4
    /// </summary>
    public string BlueprintValue
    {
      // Returned exactly as stored; null means no BLUEPRINT-VALUE attribute was read and no value
      // was set.
      get { return _blueprintValue; }
      // Accepts any string, including an empty one. An empty string is still written as an
      // attribute, because the writer tests only for null.
      set { _blueprintValue = value; }
    }

    /// <summary>
    /// Id: _b8007e5c-2c23-4556-b3ed-17038f367da6
    /// </summary>
    public IUploadablePackageElement Target
    {
      // Resolves the target in two steps. The switch on Dest decides whether any value is returned
      // at all. The as cast then turns the inherited TargetAsReferrable into
      // IUploadablePackageElement, giving null when the stored object does not implement that
      // interface. Example: with Dest = CAN_CLUSTER and a cluster stored, the cluster comes back;
      // with the same Dest and nothing stored, the result is null.
      get
      {
        // Dest works as a gate here, not as a selector. No case casts to its own specific
        // interface, so the stored object always comes back typed as IUploadablePackageElement,
        // whichever listed kind Dest names.
        switch (Dest)
        {
          // Every case label in this switch returns the same expression, so the order of the
          // labels has no effect on the result, and regrouping them changes nothing. C# rejects
          // duplicate case labels, so each Dest value appears at most once.
          case UploadablePackageElementSubtypesEnum.ADAPTIVE_FIREWALL_TO_PORT_PROTOTYPE_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.APMC_DEFINITION_COLLECTION:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.APMC_FUNCTIONAL_CLUSTER_DEF:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.APMC_FUNCTIONAL_CLUSTER_VALUE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.APMC_VALUE_COLLECTION:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.ARTIFACT_CHECKSUM_TO_CRYPTO_PROVIDER_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.CAN_CLUSTER:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.CAN_XL_PROPS:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.COM_EVENT_GRANT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.COM_FIELD_GRANT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.COM_FIND_SERVICE_GRANT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.COM_METHOD_GRANT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.COM_OFFER_SERVICE_GRANT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.COM_TRIGGER_GRANT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.CONTAINER_I_PDU:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.CRYPTO_KEY_SLOT_TO_CLIENT_PORT_PROTOTYPE_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.CRYPTO_KEY_SLOT_USAGE_DESIGN_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.CRYPTO_KEY_SLOT_USER_DESIGN:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.CRYPTO_KEY_SLOT_USER_DESIGN_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.CRYPTO_SERVICE_CERTIFICATE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.CRYPTO_SERVICE_KEY:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.CRYPTO_SERVICE_PRIMITIVE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.DCM_I_PDU:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.DDS_PROVIDED_SERVICE_INSTANCE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.DDS_REQUIRED_SERVICE_INSTANCE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.DDS_SECURE_COM_PROPS:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.DDS_SECURE_GOVERNANCE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.DDS_SERVICE_INTERFACE_DEPLOYMENT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.DDS_TOPIC_ACCESS_RULE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.DLT_APPLICATION_TO_PROCESS_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.DLT_CONTEXT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.DLT_ECU:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.DLT_LOG_SINK:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.DLT_LOG_SINK_TO_PORT_PROTOTYPE_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.DOCUMENTATION:
            return TargetAsReferrable as IUploadablePackageElement;
          // Enum names put digits into their own segments, as in E_2_E. The XML writer turns each
          // underscore into a hyphen, so this value is written as
          // E-2-E-PROFILE-COMPATIBILITY-PROPS and is read back through the reverse replacement.
          case UploadablePackageElementSubtypesEnum.E_2_E_PROFILE_COMPATIBILITY_PROPS:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.E_2_E_PROFILE_CONFIGURATION_SET:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.ETH_IP_PROPS:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.ETH_TCP_IP_ICMP_PROPS:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.ETH_TCP_IP_PROPS:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.ETHERNET_CLUSTER:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.ETHERNET_RAW_DATA_STREAM_CLIENT_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.ETHERNET_RAW_DATA_STREAM_GRANT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.ETHERNET_RAW_DATA_STREAM_SERVER_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.EXECUTABLE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.FIREWALL_RULE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.FLEXRAY_CLUSTER:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.FUNCTION_GROUP_PORT_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.FUNCTION_GROUP_SET:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.FUNCTIONAL_CLUSTER_INTERACTS_WITH_DIAGNOSTIC_EVENT_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.FUNCTIONAL_CLUSTER_INTERACTS_WITH_PERSISTENCY_DEPLOYMENT_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.FUNCTIONAL_CLUSTER_TO_SECURITY_EVENT_DEFINITION_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.GENERAL_PURPOSE_I_PDU:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.GENERAL_PURPOSE_PDU:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.GENERIC_TP_CONNECTION:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.GLOBAL_TIME_DOMAIN:
            return TargetAsReferrable as IUploadablePackageElement;
          // I_SIGNAL, I_SIGNAL_GROUP and I_SIGNAL_I_PDU are separate labels with identical bodies.
          // A reference whose Dest is I_SIGNAL_GROUP therefore still returns the stored object
          // even if that object is a plain signal. Only Dest gates the result; the getter does not
          // check that Dest matches the object's type.
          case UploadablePackageElementSubtypesEnum.I_SIGNAL:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.I_SIGNAL_GROUP:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.I_SIGNAL_I_PDU:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.IDS_DESIGN:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.IDSM_CONTEXT_PROVIDER_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.IDSM_INSTANCE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.IDSM_PROPERTIES:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.IDSM_QUALIFIED_EVENT_RECEIVER_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.IDSM_REPORTING_MODE_PROVIDER_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.IDSM_TIMESTAMP_PROVIDER_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.IEEE_1722_ACF_BUS_PART_RAW_DATA_STREAM_CONSUMER_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.IEEE_1722_ACF_BUS_RAW_DATA_STREAM_CONSUMER_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_CONSUMER_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_PRODUCER_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.IP_IAM_REMOTE_SUBJECT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.IP_SEC_CONFIG_PROPS:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.IP_SEC_IAM_REMOTE_SUBJECT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.J_1939_CLUSTER:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.J_1939_DCM_I_PDU:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.J_1939_PROTECTED_I_PDU:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.LIN_CLUSTER:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.LOG_AND_TRACE_MESSAGE_COLLECTION_SET:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.MAC_SEC_GLOBAL_KAY_PROPS:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.MAC_SEC_PARTICIPANT_SET:
            return TargetAsReferrable as IUploadablePackageElement;
          // MACHINE and MACHINE_DESIGN are distinct kinds, but both return the same stored object.
          // Which one Dest holds depends only on the order of the tests in the setter.
          case UploadablePackageElementSubtypesEnum.MACHINE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.MACHINE_DESIGN:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.MODE_DECLARATION_GROUP:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.MULTIPLEXED_I_PDU:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.N_PDU:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.NETWORK_HANDLE_PORT_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.NM_CONFIG:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.NM_HANDLE_TO_FUNCTION_GROUP_STATE_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.NM_INTERACTS_WITH_SM_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.NM_PDU:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_SINK_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.PERSISTENCY_FILE_STORAGE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.PHM_CONTRIBUTION_TO_MACHINE_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.PROCESS:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.PROCESS_EXECUTION_ERROR:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.PROCESS_TO_MACHINE_MAPPING_SET:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.PROVIDED_SOMEIP_SERVICE_INSTANCE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.PROVIDED_USER_DEFINED_SERVICE_INSTANCE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.RAW_DATA_STREAM_DEPLOYMENT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.RAW_DATA_STREAM_GRANT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.RECOVERY_NOTIFICATION:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.REQUIRED_SOMEIP_SERVICE_INSTANCE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.REQUIRED_USER_DEFINED_SERVICE_INSTANCE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SEC_OC_SECURE_COM_PROPS:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SECURED_I_PDU:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SECURITY_EVENT_CONTEXT_DATA_DEFINITION:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_APPLICATION:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTOR:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTER:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SECURITY_EVENT_DEFINITION:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SECURITY_EVENT_FILTER_CHAIN:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SECURITY_EVENT_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SECURITY_EVENT_REPORT_INSTANCE_DEFINITION:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SECURITY_EVENT_REPORT_INSTANCE_VALUE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SERVICE_INSTANCE_TO_SIGNAL_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SIGNAL_SERVICE_TRANSLATION_PROPS_SET:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SM_INTERACTS_WITH_NM_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SOCKET_CONNECTION_IPDU_IDENTIFIER_SET:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SOFTWARE_CLUSTER:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SOFTWARE_CLUSTER_DIAGNOSTIC_DEPLOYMENT_PROPS:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SOFTWARE_PACKAGE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPS:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SOMEIP_REMOTE_MULTICAST_CONFIG:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SOMEIP_REMOTE_UNICAST_CONFIG:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SOMEIP_SERVICE_INTERFACE_DEPLOYMENT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.STARTUP_CONFIG:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.STATE_DEPENDENT_FIREWALL:
            return TargetAsReferrable as IUploadablePackageElement;
          // The SYSTEM label pairs with the setter's GalroDorSystem test and with
          // TargetAsArSystem. Like every other label, it returns the stored object without any
          // further check.
          case UploadablePackageElementSubtypesEnum.SYSTEM:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.TLS_IAM_REMOTE_SUBJECT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.TLS_SECURE_COM_PROPS:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.TLV_DATA_ID_DEFINITION_SET:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.TRANSFORMATION_PROPS_SET:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.TTCAN_CLUSTER:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.UCM_TO_TIME_BASE_RESOURCE_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.USER_DEFINED_CLUSTER:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.USER_DEFINED_I_PDU:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.USER_DEFINED_PDU:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.VEHICLE_PACKAGE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.XCP_PDU:
            return TargetAsReferrable as IUploadablePackageElement;
          // The labels from here to the end of the switch name kinds that have no TargetAs
          // property. A reference with one of these Dest values still resolves through this
          // getter. The setter reaches these kinds only after every more specific test above them
          // has failed.
          case UploadablePackageElementSubtypesEnum.ABSTRACT_CAN_CLUSTER:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.ABSTRACT_CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.ABSTRACT_EXECUTION_CONTEXT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.ABSTRACT_IAM_REMOTE_SUBJECT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.COM_GRANT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.COMMUNICATION_CLUSTER:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.ETHERNET_RAW_DATA_STREAM_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.FUNCTIONAL_CLUSTER_INTERACTS_WITH_FUNCTIONAL_CLUSTER_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          // GRANT comes after COM_GRANT here. In the setter, both are tested after the individual
          // Com...Grant and EthernetRawDataStreamGrant tests.
          case UploadablePackageElementSubtypesEnum.GRANT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.I_PDU:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.IDS_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.PDU:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.PERSISTENCY_DEPLOYMENT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.PERSISTENCY_PORT_PROTOTYPE_TO_DEPLOYMENT_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.PROVIDED_AP_SERVICE_INSTANCE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.REQUIRED_AP_SERVICE_INSTANCE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SECURE_COM_PROPS:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SERVICE_INSTANCE_TO_MACHINE_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.SERVICE_INTERFACE_DEPLOYMENT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.UPLOADABLE_EXCLUSIVE_PACKAGE_ELEMENT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.ADAPTIVE_PLATFORM_SERVICE_INSTANCE:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.ETHERNET_MAC_RAW_DATA_STREAM_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.IDS_COMMON_ELEMENT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.RAW_DATA_STREAM_MAPPING:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.UPLOADABLE_DEPLOYMENT_ELEMENT:
            return TargetAsReferrable as IUploadablePackageElement;
          case UploadablePackageElementSubtypesEnum.UPLOADABLE_DESIGN_ELEMENT:
            return TargetAsReferrable as IUploadablePackageElement;
          // This is the kind the setter assigns to any non-null object that passes none of its
          // specific tests. Because the kind is listed here, such objects remain readable through
          // Target.
          case UploadablePackageElementSubtypesEnum.UPLOADABLE_PACKAGE_ELEMENT:
            return TargetAsReferrable as IUploadablePackageElement;
          // Reached for any Dest value not listed above. Target then reads as null even though
          // TargetAsReferrable may still hold an object. Every TargetAs property also reads null
          // in that case, because they all go through Target.
          default:
            return null;
        }
      }
      // Stores first and classifies second. The object is written to TargetAsReferrable before any
      // type test, and the first test in the chain that succeeds sets Dest and returns. Because
      // one object can pass several tests, the order of the tests decides its kind. Example: an
      // object implementing IEthernetCluster fails every earlier test, matches at IEthernetCluster
      // and leaves Dest = ETHERNET_CLUSTER.
      set
      {
        // The explicit cast runs before Dest changes. An object that does not implement
        // IAutosarReferrableObject makes the cast throw InvalidCastException, which leaves both
        // the stored object and Dest unchanged. A null value passes the cast and clears the stored
        // object, then matches no is test and fails both value != null checks. Dest therefore
        // keeps its previous kind, while Target reads null.
        TargetAsReferrable = (IAutosarReferrableObject)value;

        // An is test is false for null, so none of the tests in this chain fires for a null value.
        // Each successful test returns at once, which stops a later, broader test from overwriting
        // the kind chosen earlier.
        if (value is IAdaptiveFirewallToPortPrototypeMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.ADAPTIVE_FIREWALL_TO_PORT_PROTOTYPE_MAPPING;
          return;
        }
        // Of the four Apmc tests that follow, the earliest one an object satisfies decides its
        // kind; no later Apmc test is consulted once one succeeds.
        if (value is IApmcDefinitionCollection)
        {
          Dest = UploadablePackageElementSubtypesEnum.APMC_DEFINITION_COLLECTION;
          return;
        }
        if (value is IApmcFunctionalClusterDef)
        {
          Dest = UploadablePackageElementSubtypesEnum.APMC_FUNCTIONAL_CLUSTER_DEF;
          return;
        }
        if (value is IApmcFunctionalClusterValue)
        {
          Dest = UploadablePackageElementSubtypesEnum.APMC_FUNCTIONAL_CLUSTER_VALUE;
          return;
        }
        if (value is IApmcValueCollection)
        {
          Dest = UploadablePackageElementSubtypesEnum.APMC_VALUE_COLLECTION;
          return;
        }
        if (value is IArtifactChecksumToCryptoProviderMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.ARTIFACT_CHECKSUM_TO_CRYPTO_PROVIDER_MAPPING;
          return;
        }
        // Tested long before IAbstractCanCluster near the end of the chain. An object implementing
        // both interfaces is therefore recorded as CAN_CLUSTER, not ABSTRACT_CAN_CLUSTER.
        if (value is ICanCluster)
        {
          Dest = UploadablePackageElementSubtypesEnum.CAN_CLUSTER;
          return;
        }
        if (value is ICanXlProps)
        {
          Dest = UploadablePackageElementSubtypesEnum.CAN_XL_PROPS;
          return;
        }
        if (value is IComCertificateToCryptoCertificateMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPING;
          return;
        }
        // The individual Com...Grant tests here run before the IComGrant and IGrant tests at the
        // end. An object implementing a specific grant interface and one of those broader ones is
        // recorded with the specific kind.
        if (value is IComEventGrant)
        {
          Dest = UploadablePackageElementSubtypesEnum.COM_EVENT_GRANT;
          return;
        }
        if (value is IComFieldGrant)
        {
          Dest = UploadablePackageElementSubtypesEnum.COM_FIELD_GRANT;
          return;
        }
        if (value is IComFindServiceGrant)
        {
          Dest = UploadablePackageElementSubtypesEnum.COM_FIND_SERVICE_GRANT;
          return;
        }
        if (value is IComKeyToCryptoKeySlotMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPING;
          return;
        }
        if (value is IComMethodGrant)
        {
          Dest = UploadablePackageElementSubtypesEnum.COM_METHOD_GRANT;
          return;
        }
        if (value is IComOfferServiceGrant)
        {
          Dest = UploadablePackageElementSubtypesEnum.COM_OFFER_SERVICE_GRANT;
          return;
        }
        if (value is IComSecOcToCryptoKeySlotMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPING;
          return;
        }
        if (value is IComTriggerGrant)
        {
          Dest = UploadablePackageElementSubtypesEnum.COM_TRIGGER_GRANT;
          return;
        }
        if (value is IContainerIPdu)
        {
          Dest = UploadablePackageElementSubtypesEnum.CONTAINER_I_PDU;
          return;
        }
        if (value is ICryptoCertificateToPortPrototypeMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING;
          return;
        }
        // Tested before ICryptoKeySlotToPortPrototypeMapping in the next branch, so an object
        // implementing both interfaces gets the client kind. Both tests come before
        // IAbstractCryptoKeySlotToPortPrototypeMapping near the end.
        if (value is ICryptoKeySlotToClientPortPrototypeMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.CRYPTO_KEY_SLOT_TO_CLIENT_PORT_PROTOTYPE_MAPPING;
          return;
        }
        if (value is ICryptoKeySlotToPortPrototypeMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPING;
          return;
        }
        if (value is ICryptoKeySlotUsageDesignMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.CRYPTO_KEY_SLOT_USAGE_DESIGN_MAPPING;
          return;
        }
        if (value is ICryptoKeySlotUserDesign)
        {
          Dest = UploadablePackageElementSubtypesEnum.CRYPTO_KEY_SLOT_USER_DESIGN;
          return;
        }
        if (value is ICryptoKeySlotUserDesignMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.CRYPTO_KEY_SLOT_USER_DESIGN_MAPPING;
          return;
        }
        if (value is ICryptoProviderToPortPrototypeMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING;
          return;
        }
        if (value is ICryptoServiceCertificate)
        {
          Dest = UploadablePackageElementSubtypesEnum.CRYPTO_SERVICE_CERTIFICATE;
          return;
        }
        if (value is ICryptoServiceKey)
        {
          Dest = UploadablePackageElementSubtypesEnum.CRYPTO_SERVICE_KEY;
          return;
        }
        if (value is ICryptoServicePrimitive)
        {
          Dest = UploadablePackageElementSubtypesEnum.CRYPTO_SERVICE_PRIMITIVE;
          return;
        }
        if (value is IDcmIPdu)
        {
          Dest = UploadablePackageElementSubtypesEnum.DCM_I_PDU;
          return;
        }
        // The provided and required service instance tests run before IProvidedApServiceInstance,
        // IRequiredApServiceInstance and IAdaptivePlatformServiceInstance, which appear near the
        // end in that order. This covers the Dds tests here and the Someip and UserDefined ones
        // further down.
        if (value is IDdsProvidedServiceInstance)
        {
          Dest = UploadablePackageElementSubtypesEnum.DDS_PROVIDED_SERVICE_INSTANCE;
          return;
        }
        if (value is IDdsRequiredServiceInstance)
        {
          Dest = UploadablePackageElementSubtypesEnum.DDS_REQUIRED_SERVICE_INSTANCE;
          return;
        }
        if (value is IDdsSecureComProps)
        {
          Dest = UploadablePackageElementSubtypesEnum.DDS_SECURE_COM_PROPS;
          return;
        }
        if (value is IDdsSecureGovernance)
        {
          Dest = UploadablePackageElementSubtypesEnum.DDS_SECURE_GOVERNANCE;
          return;
        }
        if (value is IDdsServiceInstanceToMachineMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPING;
          return;
        }
        // Runs ahead of the IServiceInterfaceDeployment test near the end, as do the Someip and
        // UserDefined deployment tests. An object implementing both a specific and the broad
        // interface keeps the specific kind.
        if (value is IDdsServiceInterfaceDeployment)
        {
          Dest = UploadablePackageElementSubtypesEnum.DDS_SERVICE_INTERFACE_DEPLOYMENT;
          return;
        }
        if (value is IDdsTopicAccessRule)
        {
          Dest = UploadablePackageElementSubtypesEnum.DDS_TOPIC_ACCESS_RULE;
          return;
        }
        if (value is IDltApplicationToProcessMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.DLT_APPLICATION_TO_PROCESS_MAPPING;
          return;
        }
        if (value is IDltContext)
        {
          Dest = UploadablePackageElementSubtypesEnum.DLT_CONTEXT;
          return;
        }
        if (value is IDltEcu)
        {
          Dest = UploadablePackageElementSubtypesEnum.DLT_ECU;
          return;
        }
        if (value is IDltLogSink)
        {
          Dest = UploadablePackageElementSubtypesEnum.DLT_LOG_SINK;
          return;
        }
        if (value is IDltLogSinkToPortPrototypeMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.DLT_LOG_SINK_TO_PORT_PROTOTYPE_MAPPING;
          return;
        }
        if (value is IDocumentation)
        {
          Dest = UploadablePackageElementSubtypesEnum.DOCUMENTATION;
          return;
        }
        if (value is IE2EProfileCompatibilityProps)
        {
          Dest = UploadablePackageElementSubtypesEnum.E_2_E_PROFILE_COMPATIBILITY_PROPS;
          return;
        }
        if (value is IE2EProfileConfigurationSet)
        {
          Dest = UploadablePackageElementSubtypesEnum.E_2_E_PROFILE_CONFIGURATION_SET;
          return;
        }
        // The three Eth...Props tests run in the order IEthIpProps, IEthTcpIpIcmpProps,
        // IEthTcpIpProps. An object implementing more than one of them is recorded by the first it
        // passes.
        if (value is IEthIpProps)
        {
          Dest = UploadablePackageElementSubtypesEnum.ETH_IP_PROPS;
          return;
        }
        if (value is IEthTcpIpIcmpProps)
        {
          Dest = UploadablePackageElementSubtypesEnum.ETH_TCP_IP_ICMP_PROPS;
          return;
        }
        if (value is IEthTcpIpProps)
        {
          Dest = UploadablePackageElementSubtypesEnum.ETH_TCP_IP_PROPS;
          return;
        }
        // Each cluster kind is tested on its own before ICommunicationCluster near the end. That
        // covers the Can, Ethernet, Flexray, J1939, Lin, Ttcan and UserDefined clusters.
        if (value is IEthernetCluster)
        {
          Dest = UploadablePackageElementSubtypesEnum.ETHERNET_CLUSTER;
          return;
        }
        // The Ethernet raw data stream client and server mapping tests come before
        // IEthernetRawDataStreamMapping, IEthernetMacRawDataStreamMapping and
        // IRawDataStreamMapping. Those three are tested later, in that order.
        if (value is IEthernetRawDataStreamClientMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.ETHERNET_RAW_DATA_STREAM_CLIENT_MAPPING;
          return;
        }
        if (value is IEthernetRawDataStreamGrant)
        {
          Dest = UploadablePackageElementSubtypesEnum.ETHERNET_RAW_DATA_STREAM_GRANT;
          return;
        }
        if (value is IEthernetRawDataStreamServerMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.ETHERNET_RAW_DATA_STREAM_SERVER_MAPPING;
          return;
        }
        if (value is IExecutable)
        {
          Dest = UploadablePackageElementSubtypesEnum.EXECUTABLE;
          return;
        }
        if (value is IFirewallRule)
        {
          Dest = UploadablePackageElementSubtypesEnum.FIREWALL_RULE;
          return;
        }
        if (value is IFlexrayCluster)
        {
          Dest = UploadablePackageElementSubtypesEnum.FLEXRAY_CLUSTER;
          return;
        }
        if (value is IFunctionGroupPortMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.FUNCTION_GROUP_PORT_MAPPING;
          return;
        }
        if (value is IFunctionGroupSet)
        {
          Dest = UploadablePackageElementSubtypesEnum.FUNCTION_GROUP_SET;
          return;
        }
        if (value is IFunctionalClusterInteractsWithDiagnosticEventMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.FUNCTIONAL_CLUSTER_INTERACTS_WITH_DIAGNOSTIC_EVENT_MAPPING;
          return;
        }
        if (value is IFunctionalClusterInteractsWithPersistencyDeploymentMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.FUNCTIONAL_CLUSTER_INTERACTS_WITH_PERSISTENCY_DEPLOYMENT_MAPPING;
          return;
        }
        if (value is IFunctionalClusterToSecurityEventDefinitionMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.FUNCTIONAL_CLUSTER_TO_SECURITY_EVENT_DEFINITION_MAPPING;
          return;
        }
        // Tested before IGeneralPurposePdu in the next branch, so an object satisfying both tests
        // is recorded as GENERAL_PURPOSE_I_PDU.
        if (value is IGeneralPurposeIPdu)
        {
          Dest = UploadablePackageElementSubtypesEnum.GENERAL_PURPOSE_I_PDU;
          return;
        }
        if (value is IGeneralPurposePdu)
        {
          Dest = UploadablePackageElementSubtypesEnum.GENERAL_PURPOSE_PDU;
          return;
        }
        if (value is IGenericTpConnection)
        {
          Dest = UploadablePackageElementSubtypesEnum.GENERIC_TP_CONNECTION;
          return;
        }
        if (value is IGlobalTimeDomain)
        {
          Dest = UploadablePackageElementSubtypesEnum.GLOBAL_TIME_DOMAIN;
          return;
        }
        // Tested before IISignalGroup and IISignalIPdu. An object implementing IISignal together
        // with either of them is recorded as I_SIGNAL.
        if (value is IISignal)
        {
          Dest = UploadablePackageElementSubtypesEnum.I_SIGNAL;
          return;
        }
        if (value is IISignalGroup)
        {
          Dest = UploadablePackageElementSubtypesEnum.I_SIGNAL_GROUP;
          return;
        }
        if (value is IISignalIPdu)
        {
          Dest = UploadablePackageElementSubtypesEnum.I_SIGNAL_I_PDU;
          return;
        }
        if (value is IIdsDesign)
        {
          Dest = UploadablePackageElementSubtypesEnum.IDS_DESIGN;
          return;
        }
        if (value is IIdsmContextProviderMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.IDSM_CONTEXT_PROVIDER_MAPPING;
          return;
        }
        if (value is IIdsmInstance)
        {
          Dest = UploadablePackageElementSubtypesEnum.IDSM_INSTANCE;
          return;
        }
        if (value is IIdsmProperties)
        {
          Dest = UploadablePackageElementSubtypesEnum.IDSM_PROPERTIES;
          return;
        }
        if (value is IIdsmQualifiedEventReceiverMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.IDSM_QUALIFIED_EVENT_RECEIVER_MAPPING;
          return;
        }
        if (value is IIdsmReportingModeProviderMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.IDSM_REPORTING_MODE_PROVIDER_MAPPING;
          return;
        }
        if (value is IIdsmTimestampProviderMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.IDSM_TIMESTAMP_PROVIDER_MAPPING;
          return;
        }
        // The four Ieee1722 mapping tests that start here all come before
        // IIeee1722RawDataStreamMapping near the end. Among the four, the AcfBusPart test runs
        // first.
        if (value is IIeee1722AcfBusPartRawDataStreamConsumerMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.IEEE_1722_ACF_BUS_PART_RAW_DATA_STREAM_CONSUMER_MAPPING;
          return;
        }
        if (value is IIeee1722AcfBusRawDataStreamConsumerMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.IEEE_1722_ACF_BUS_RAW_DATA_STREAM_CONSUMER_MAPPING;
          return;
        }
        if (value is IIeee1722RawDataStreamConsumerMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_CONSUMER_MAPPING;
          return;
        }
        if (value is IIeee1722RawDataStreamProducerMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_PRODUCER_MAPPING;
          return;
        }
        // This test, IIpSecIamRemoteSubject and ITlsIamRemoteSubject all run before
        // IAbstractIamRemoteSubject at the end of the chain.
        if (value is IIpIamRemoteSubject)
        {
          Dest = UploadablePackageElementSubtypesEnum.IP_IAM_REMOTE_SUBJECT;
          return;
        }
        if (value is IIpSecConfigProps)
        {
          Dest = UploadablePackageElementSubtypesEnum.IP_SEC_CONFIG_PROPS;
          return;
        }
        if (value is IIpSecIamRemoteSubject)
        {
          Dest = UploadablePackageElementSubtypesEnum.IP_SEC_IAM_REMOTE_SUBJECT;
          return;
        }
        if (value is IJ1939Cluster)
        {
          Dest = UploadablePackageElementSubtypesEnum.J_1939_CLUSTER;
          return;
        }
        if (value is IJ1939DcmIPdu)
        {
          Dest = UploadablePackageElementSubtypesEnum.J_1939_DCM_I_PDU;
          return;
        }
        if (value is IJ1939ProtectedIPdu)
        {
          Dest = UploadablePackageElementSubtypesEnum.J_1939_PROTECTED_I_PDU;
          return;
        }
        if (value is ILinCluster)
        {
          Dest = UploadablePackageElementSubtypesEnum.LIN_CLUSTER;
          return;
        }
        if (value is ILogAndTraceMessageCollectionSet)
        {
          Dest = UploadablePackageElementSubtypesEnum.LOG_AND_TRACE_MESSAGE_COLLECTION_SET;
          return;
        }
        if (value is IMacSecGlobalKayProps)
        {
          Dest = UploadablePackageElementSubtypesEnum.MAC_SEC_GLOBAL_KAY_PROPS;
          return;
        }
        if (value is IMacSecParticipantSet)
        {
          Dest = UploadablePackageElementSubtypesEnum.MAC_SEC_PARTICIPANT_SET;
          return;
        }
        // Tested before IMachineDesign. An object that implements both is recorded as MACHINE;
        // otherwise the two tests never interact.
        if (value is IMachine)
        {
          Dest = UploadablePackageElementSubtypesEnum.MACHINE;
          return;
        }
        if (value is IMachineDesign)
        {
          Dest = UploadablePackageElementSubtypesEnum.MACHINE_DESIGN;
          return;
        }
        if (value is IModeDeclarationGroup)
        {
          Dest = UploadablePackageElementSubtypesEnum.MODE_DECLARATION_GROUP;
          return;
        }
        // The PDU kinds spread through the chain are all tested before the IPdu test near the end.
        // These include this one, INPdu, INmPdu, ISecuredIPdu, IUserDefinedIPdu and IXcpPdu.
        if (value is IMultiplexedIPdu)
        {
          Dest = UploadablePackageElementSubtypesEnum.MULTIPLEXED_I_PDU;
          return;
        }
        if (value is INPdu)
        {
          Dest = UploadablePackageElementSubtypesEnum.N_PDU;
          return;
        }
        if (value is INetworkHandlePortMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.NETWORK_HANDLE_PORT_MAPPING;
          return;
        }
        if (value is INmConfig)
        {
          Dest = UploadablePackageElementSubtypesEnum.NM_CONFIG;
          return;
        }
        if (value is INmHandleToFunctionGroupStateMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.NM_HANDLE_TO_FUNCTION_GROUP_STATE_MAPPING;
          return;
        }
        if (value is INmInteractsWithSmMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.NM_INTERACTS_WITH_SM_MAPPING;
          return;
        }
        if (value is INmPdu)
        {
          Dest = UploadablePackageElementSubtypesEnum.NM_PDU;
          return;
        }
        // The persistency mapping and storage tests in this stretch run before
        // IPersistencyDeployment and IPersistencyPortPrototypeToDeploymentMapping near the end.
        if (value is IPersistencyDeploymentElementToCryptoKeySlotMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPING;
          return;
        }
        if (value is IPersistencyDeploymentToCryptoKeySlotMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING;
          return;
        }
        if (value is IPersistencyDeploymentToDltLogSinkMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_SINK_MAPPING;
          return;
        }
        if (value is IPersistencyFileStorage)
        {
          Dest = UploadablePackageElementSubtypesEnum.PERSISTENCY_FILE_STORAGE;
          return;
        }
        if (value is IPersistencyKeyValueStorage)
        {
          Dest = UploadablePackageElementSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE;
          return;
        }
        if (value is IPersistencyPortPrototypeToFileStorageMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPING;
          return;
        }
        if (value is IPersistencyPortPrototypeToKeyValueStorageMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPING;
          return;
        }
        if (value is IPhmContributionToMachineMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.PHM_CONTRIBUTION_TO_MACHINE_MAPPING;
          return;
        }
        if (value is IPlatformHealthManagementContribution)
        {
          Dest = UploadablePackageElementSubtypesEnum.PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION;
          return;
        }
        // Tested before IProcessExecutionError and IProcessToMachineMappingSet. An object
        // implementing IProcess together with either of them is recorded as PROCESS.
        if (value is IProcess)
        {
          Dest = UploadablePackageElementSubtypesEnum.PROCESS;
          return;
        }
        if (value is IProcessExecutionError)
        {
          Dest = UploadablePackageElementSubtypesEnum.PROCESS_EXECUTION_ERROR;
          return;
        }
        if (value is IProcessToMachineMappingSet)
        {
          Dest = UploadablePackageElementSubtypesEnum.PROCESS_TO_MACHINE_MAPPING_SET;
          return;
        }
        if (value is IProvidedSomeipServiceInstance)
        {
          Dest = UploadablePackageElementSubtypesEnum.PROVIDED_SOMEIP_SERVICE_INSTANCE;
          return;
        }
        if (value is IProvidedUserDefinedServiceInstance)
        {
          Dest = UploadablePackageElementSubtypesEnum.PROVIDED_USER_DEFINED_SERVICE_INSTANCE;
          return;
        }
        if (value is IRawDataStreamDeployment)
        {
          Dest = UploadablePackageElementSubtypesEnum.RAW_DATA_STREAM_DEPLOYMENT;
          return;
        }
        if (value is IRawDataStreamGrant)
        {
          Dest = UploadablePackageElementSubtypesEnum.RAW_DATA_STREAM_GRANT;
          return;
        }
        if (value is IRecoveryNotification)
        {
          Dest = UploadablePackageElementSubtypesEnum.RECOVERY_NOTIFICATION;
          return;
        }
        if (value is IRecoveryNotificationToPPortPrototypeMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPING;
          return;
        }
        if (value is IRequiredSomeipServiceInstance)
        {
          Dest = UploadablePackageElementSubtypesEnum.REQUIRED_SOMEIP_SERVICE_INSTANCE;
          return;
        }
        if (value is IRequiredUserDefinedServiceInstance)
        {
          Dest = UploadablePackageElementSubtypesEnum.REQUIRED_USER_DEFINED_SERVICE_INSTANCE;
          return;
        }
        if (value is ISecOcSecureComProps)
        {
          Dest = UploadablePackageElementSubtypesEnum.SEC_OC_SECURE_COM_PROPS;
          return;
        }
        if (value is ISecuredIPdu)
        {
          Dest = UploadablePackageElementSubtypesEnum.SECURED_I_PDU;
          return;
        }
        if (value is ISecurityEventContextDataDefinition)
        {
          Dest = UploadablePackageElementSubtypesEnum.SECURITY_EVENT_CONTEXT_DATA_DEFINITION;
          return;
        }
        // The four SecurityEventContextMapping tests that start here run before the
        // ISecurityEventContextMapping test near the end.
        if (value is ISecurityEventContextMappingApplication)
        {
          Dest = UploadablePackageElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_APPLICATION;
          return;
        }
        if (value is ISecurityEventContextMappingBswModule)
        {
          Dest = UploadablePackageElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULE;
          return;
        }
        if (value is ISecurityEventContextMappingCommConnector)
        {
          Dest = UploadablePackageElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTOR;
          return;
        }
        if (value is ISecurityEventContextMappingFunctionalCluster)
        {
          Dest = UploadablePackageElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTER;
          return;
        }
        if (value is ISecurityEventDefinition)
        {
          Dest = UploadablePackageElementSubtypesEnum.SECURITY_EVENT_DEFINITION;
          return;
        }
        if (value is ISecurityEventFilterChain)
        {
          Dest = UploadablePackageElementSubtypesEnum.SECURITY_EVENT_FILTER_CHAIN;
          return;
        }
        if (value is ISecurityEventMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.SECURITY_EVENT_MAPPING;
          return;
        }
        if (value is ISecurityEventReportInstanceDefinition)
        {
          Dest = UploadablePackageElementSubtypesEnum.SECURITY_EVENT_REPORT_INSTANCE_DEFINITION;
          return;
        }
        if (value is ISecurityEventReportInstanceValue)
        {
          Dest = UploadablePackageElementSubtypesEnum.SECURITY_EVENT_REPORT_INSTANCE_VALUE;
          return;
        }
        if (value is ISecurityEventReportToSecurityEventDefinitionMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPING;
          return;
        }
        if (value is IServiceInstanceToPortPrototypeMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING;
          return;
        }
        if (value is IServiceInstanceToSignalMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.SERVICE_INSTANCE_TO_SIGNAL_MAPPING;
          return;
        }
        if (value is ISignalServiceTranslationPropsSet)
        {
          Dest = UploadablePackageElementSubtypesEnum.SIGNAL_SERVICE_TRANSLATION_PROPS_SET;
          return;
        }
        if (value is ISmInteractsWithNmMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.SM_INTERACTS_WITH_NM_MAPPING;
          return;
        }
        if (value is ISocketConnectionIpduIdentifierSet)
        {
          Dest = UploadablePackageElementSubtypesEnum.SOCKET_CONNECTION_IPDU_IDENTIFIER_SET;
          return;
        }
        // Tested before ISoftwareClusterDiagnosticDeploymentProps, so an object implementing both
        // is recorded as SOFTWARE_CLUSTER.
        if (value is ISoftwareCluster)
        {
          Dest = UploadablePackageElementSubtypesEnum.SOFTWARE_CLUSTER;
          return;
        }
        if (value is ISoftwareClusterDiagnosticDeploymentProps)
        {
          Dest = UploadablePackageElementSubtypesEnum.SOFTWARE_CLUSTER_DIAGNOSTIC_DEPLOYMENT_PROPS;
          return;
        }
        if (value is ISoftwarePackage)
        {
          Dest = UploadablePackageElementSubtypesEnum.SOFTWARE_PACKAGE;
          return;
        }
        if (value is ISomeipDataPrototypeTransformationProps)
        {
          Dest = UploadablePackageElementSubtypesEnum.SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPS;
          return;
        }
        if (value is ISomeipRemoteMulticastConfig)
        {
          Dest = UploadablePackageElementSubtypesEnum.SOMEIP_REMOTE_MULTICAST_CONFIG;
          return;
        }
        if (value is ISomeipRemoteUnicastConfig)
        {
          Dest = UploadablePackageElementSubtypesEnum.SOMEIP_REMOTE_UNICAST_CONFIG;
          return;
        }
        if (value is ISomeipSdClientEventGroupTimingConfig)
        {
          Dest = UploadablePackageElementSubtypesEnum.SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG;
          return;
        }
        if (value is ISomeipSdClientServiceInstanceConfig)
        {
          Dest = UploadablePackageElementSubtypesEnum.SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG;
          return;
        }
        if (value is ISomeipSdServerEventGroupTimingConfig)
        {
          Dest = UploadablePackageElementSubtypesEnum.SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG;
          return;
        }
        if (value is ISomeipSdServerServiceInstanceConfig)
        {
          Dest = UploadablePackageElementSubtypesEnum.SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG;
          return;
        }
        if (value is ISomeipServiceInstanceToMachineMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING;
          return;
        }
        if (value is ISomeipServiceInterfaceDeployment)
        {
          Dest = UploadablePackageElementSubtypesEnum.SOMEIP_SERVICE_INTERFACE_DEPLOYMENT;
          return;
        }
        if (value is IStartupConfig)
        {
          Dest = UploadablePackageElementSubtypesEnum.STARTUP_CONFIG;
          return;
        }
        if (value is IStateDependentFirewall)
        {
          Dest = UploadablePackageElementSubtypesEnum.STATE_DEPENDENT_FIREWALL;
          return;
        }
        // The SYSTEM kind is chosen by a test against GalroDorSystem, the same type
        // TargetAsArSystem casts to. A non-null object assigned through TargetAsArSystem passes
        // this test unless an earlier test in the chain matches it first.
        if (value is GalroDorSystem)
        {
          Dest = UploadablePackageElementSubtypesEnum.SYSTEM;
          return;
        }
        if (value is ITimeBaseProviderToPersistencyMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPING;
          return;
        }
        if (value is ITimeSyncPortPrototypeToTimeBaseMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPING;
          return;
        }
        if (value is ITlsIamRemoteSubject)
        {
          Dest = UploadablePackageElementSubtypesEnum.TLS_IAM_REMOTE_SUBJECT;
          return;
        }
        // The Tls, SecOc and Dds secure com props tests all come before ISecureComProps near the
        // end.
        if (value is ITlsSecureComProps)
        {
          Dest = UploadablePackageElementSubtypesEnum.TLS_SECURE_COM_PROPS;
          return;
        }
        if (value is ITlvDataIdDefinitionSet)
        {
          Dest = UploadablePackageElementSubtypesEnum.TLV_DATA_ID_DEFINITION_SET;
          return;
        }
        if (value is ITransformationPropsSet)
        {
          Dest = UploadablePackageElementSubtypesEnum.TRANSFORMATION_PROPS_SET;
          return;
        }
        if (value is ITransformationPropsToServiceInterfaceElementMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING;
          return;
        }
        if (value is ITtcanCluster)
        {
          Dest = UploadablePackageElementSubtypesEnum.TTCAN_CLUSTER;
          return;
        }
        if (value is IUcmToTimeBaseResourceMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.UCM_TO_TIME_BASE_RESOURCE_MAPPING;
          return;
        }
        if (value is IUserDefinedCluster)
        {
          Dest = UploadablePackageElementSubtypesEnum.USER_DEFINED_CLUSTER;
          return;
        }
        if (value is IUserDefinedIPdu)
        {
          Dest = UploadablePackageElementSubtypesEnum.USER_DEFINED_I_PDU;
          return;
        }
        if (value is IUserDefinedPdu)
        {
          Dest = UploadablePackageElementSubtypesEnum.USER_DEFINED_PDU;
          return;
        }
        if (value is IUserDefinedServiceInstanceToMachineMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPING;
          return;
        }
        if (value is IUserDefinedServiceInterfaceDeployment)
        {
          Dest = UploadablePackageElementSubtypesEnum.USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENT;
          return;
        }
        if (value is IVehiclePackage)
        {
          Dest = UploadablePackageElementSubtypesEnum.VEHICLE_PACKAGE;
          return;
        }
        if (value is IXcpPdu)
        {
          Dest = UploadablePackageElementSubtypesEnum.XCP_PDU;
          return;
        }
        // From here on, the chain tests kinds that have no TargetAs property. They sit after all
        // the specific tests, so only objects that match none of those reach them.
        if (value is IAbstractCanCluster)
        {
          Dest = UploadablePackageElementSubtypesEnum.ABSTRACT_CAN_CLUSTER;
          return;
        }
        if (value is IAbstractCryptoKeySlotToPortPrototypeMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.ABSTRACT_CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPING;
          return;
        }
        if (value is IAbstractExecutionContext)
        {
          Dest = UploadablePackageElementSubtypesEnum.ABSTRACT_EXECUTION_CONTEXT;
          return;
        }
        if (value is IAbstractIamRemoteSubject)
        {
          Dest = UploadablePackageElementSubtypesEnum.ABSTRACT_IAM_REMOTE_SUBJECT;
          return;
        }
        if (value is IComGrant)
        {
          Dest = UploadablePackageElementSubtypesEnum.COM_GRANT;
          return;
        }
        if (value is ICommunicationCluster)
        {
          Dest = UploadablePackageElementSubtypesEnum.COMMUNICATION_CLUSTER;
          return;
        }
        if (value is IEthernetRawDataStreamMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.ETHERNET_RAW_DATA_STREAM_MAPPING;
          return;
        }
        if (value is IFunctionalClusterInteractsWithFunctionalClusterMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.FUNCTIONAL_CLUSTER_INTERACTS_WITH_FUNCTIONAL_CLUSTER_MAPPING;
          return;
        }
        if (value is IGrant)
        {
          Dest = UploadablePackageElementSubtypesEnum.GRANT;
          return;
        }
        if (value is IPdu)
        {
          Dest = UploadablePackageElementSubtypesEnum.I_PDU;
          return;
        }
        if (value is IIdsMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.IDS_MAPPING;
          return;
        }
        if (value is IIeee1722RawDataStreamMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_MAPPING;
          return;
        }
        if (value is IPdu)
        {
          Dest = UploadablePackageElementSubtypesEnum.PDU;
          return;
        }
        if (value is IPersistencyDeployment)
        {
          Dest = UploadablePackageElementSubtypesEnum.PERSISTENCY_DEPLOYMENT;
          return;
        }
        if (value is IPersistencyPortPrototypeToDeploymentMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.PERSISTENCY_PORT_PROTOTYPE_TO_DEPLOYMENT_MAPPING;
          return;
        }
        if (value is IProvidedApServiceInstance)
        {
          Dest = UploadablePackageElementSubtypesEnum.PROVIDED_AP_SERVICE_INSTANCE;
          return;
        }
        if (value is IRequiredApServiceInstance)
        {
          Dest = UploadablePackageElementSubtypesEnum.REQUIRED_AP_SERVICE_INSTANCE;
          return;
        }
        if (value is ISecureComProps)
        {
          Dest = UploadablePackageElementSubtypesEnum.SECURE_COM_PROPS;
          return;
        }
        if (value is ISecurityEventContextMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING;
          return;
        }
        if (value is IServiceInstanceToMachineMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.SERVICE_INSTANCE_TO_MACHINE_MAPPING;
          return;
        }
        if (value is IServiceInterfaceDeployment)
        {
          Dest = UploadablePackageElementSubtypesEnum.SERVICE_INTERFACE_DEPLOYMENT;
          return;
        }
        if (value is IUploadableExclusivePackageElement)
        {
          Dest = UploadablePackageElementSubtypesEnum.UPLOADABLE_EXCLUSIVE_PACKAGE_ELEMENT;
          return;
        }
        if (value is IAdaptivePlatformServiceInstance)
        {
          Dest = UploadablePackageElementSubtypesEnum.ADAPTIVE_PLATFORM_SERVICE_INSTANCE;
          return;
        }
        if (value is IEthernetMacRawDataStreamMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.ETHERNET_MAC_RAW_DATA_STREAM_MAPPING;
          return;
        }
        // An object of type IIdraleZaElement is recorded as IDS_COMMON_ELEMENT. The getter has a
        // case for that value, so the object is returned through Target like any other.
        if (value is IIdraleZaElement)
        {
          Dest = UploadablePackageElementSubtypesEnum.IDS_COMMON_ELEMENT;
          return;
        }
        if (value is IRawDataStreamMapping)
        {
          Dest = UploadablePackageElementSubtypesEnum.RAW_DATA_STREAM_MAPPING;
          return;
        }
        // These two Uploadable...Element tests are the last type tests in the chain. An object
        // passing neither falls through to the catch-all below.
        if (value is IUploadableDeploymentElement)
        {
          Dest = UploadablePackageElementSubtypesEnum.UPLOADABLE_DEPLOYMENT_ELEMENT;
          return;
        }
        if (value is IUploadableDesignElement)
        {
          Dest = UploadablePackageElementSubtypesEnum.UPLOADABLE_DESIGN_ELEMENT;
          return;
        }
        // Catch-all for any non-null object that failed every test above. It is recorded as
        // UPLOADABLE_PACKAGE_ELEMENT, a kind the getter lists, so it stays reachable through
        // Target. A null value skips this branch and leaves Dest unchanged.
        if (value != null)
        {
          Dest = UploadablePackageElementSubtypesEnum.UPLOADABLE_PACKAGE_ELEMENT;
          return;
        }
        
        if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
      }
    }

    /// <summary>
    /// Target as AdaptiveFirewallToPortPrototypeMapping.
    /// </summary>
    public IAdaptiveFirewallToPortPrototypeMapping TargetAsAdaptiveFirewallToPortPrototypeMapping
    {
      // Reads through Target, so the result passes two filters: Dest must be a listed kind, and
      // the stored object must implement IAdaptiveFirewallToPortPrototypeMapping. If Target holds
      // some other kind of element, the as cast gives null instead of throwing.
      get { return Target as IAdaptiveFirewallToPortPrototypeMapping; }
      // Writes through Target, so the stored object and Dest change together. Assigning a firewall
      // mapping leaves Dest = ADAPTIVE_FIREWALL_TO_PORT_PROTOTYPE_MAPPING. Assigning null clears
      // the stored object but leaves Dest as it was.
      set { Target = value; }
    }

    /// <summary>
    /// Target as ApmcDefinitionCollection.
    /// </summary>
    public IApmcDefinitionCollection TargetAsApmcDefinitionCollection
    {
      get { return Target as IApmcDefinitionCollection; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ApmcFunctionalClusterDef.
    /// </summary>
    public IApmcFunctionalClusterDef TargetAsApmcFunctionalClusterDef
    {
      get { return Target as IApmcFunctionalClusterDef; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ApmcFunctionalClusterValue.
    /// </summary>
    public IApmcFunctionalClusterValue TargetAsApmcFunctionalClusterValue
    {
      get { return Target as IApmcFunctionalClusterValue; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ApmcValueCollection.
    /// </summary>
    public IApmcValueCollection TargetAsApmcValueCollection
    {
      get { return Target as IApmcValueCollection; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ArtifactChecksumToCryptoProviderMapping.
    /// </summary>
    public IArtifactChecksumToCryptoProviderMapping TargetAsArtifactChecksumToCryptoProviderMapping
    {
      get { return Target as IArtifactChecksumToCryptoProviderMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as CanCluster.
    /// </summary>
    public ICanCluster TargetAsCanCluster
    {
      // The cast checks the object, not Dest. Example: after TargetAsEthernetCluster is assigned a
      // cluster, Dest is ETHERNET_CLUSTER, and this getter returns null unless that same object
      // also implements ICanCluster.
      get { return Target as ICanCluster; }
      // Routed through the Target setter, where ICanCluster is tested before IAbstractCanCluster.
      // A CAN cluster assigned here is therefore recorded as CAN_CLUSTER.
      set { Target = value; }
    }

    /// <summary>
    /// Target as CanXlProps.
    /// </summary>
    public ICanXlProps TargetAsCanXlProps
    {
      get { return Target as ICanXlProps; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ComCertificateToCryptoCertificateMapping.
    /// </summary>
    public IComCertificateToCryptoCertificateMapping TargetAsComCertificateToCryptoCertificateMapping
    {
      get { return Target as IComCertificateToCryptoCertificateMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ComEventGrant.
    /// </summary>
    public IComEventGrant TargetAsComEventGrant
    {
      // Returns null when nothing is stored and also when Dest holds a value the Target getter
      // does not list. Both paths make Target null before the cast.
      get { return Target as IComEventGrant; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ComFieldGrant.
    /// </summary>
    public IComFieldGrant TargetAsComFieldGrant
    {
      get { return Target as IComFieldGrant; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ComFindServiceGrant.
    /// </summary>
    public IComFindServiceGrant TargetAsComFindServiceGrant
    {
      get { return Target as IComFindServiceGrant; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ComKeyToCryptoKeySlotMapping.
    /// </summary>
    public IComKeyToCryptoKeySlotMapping TargetAsComKeyToCryptoKeySlotMapping
    {
      get { return Target as IComKeyToCryptoKeySlotMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ComMethodGrant.
    /// </summary>
    public IComMethodGrant TargetAsComMethodGrant
    {
      get { return Target as IComMethodGrant; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ComOfferServiceGrant.
    /// </summary>
    public IComOfferServiceGrant TargetAsComOfferServiceGrant
    {
      get { return Target as IComOfferServiceGrant; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ComSecOcToCryptoKeySlotMapping.
    /// </summary>
    public IComSecOcToCryptoKeySlotMapping TargetAsComSecOcToCryptoKeySlotMapping
    {
      get { return Target as IComSecOcToCryptoKeySlotMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ComTriggerGrant.
    /// </summary>
    public IComTriggerGrant TargetAsComTriggerGrant
    {
      get { return Target as IComTriggerGrant; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ContainerIPdu.
    /// </summary>
    public IContainerIPdu TargetAsContainerIPdu
    {
      get { return Target as IContainerIPdu; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as CryptoCertificateToPortPrototypeMapping.
    /// </summary>
    public ICryptoCertificateToPortPrototypeMapping TargetAsCryptoCertificateToPortPrototypeMapping
    {
      get { return Target as ICryptoCertificateToPortPrototypeMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as CryptoKeySlotToClientPortPrototypeMapping.
    /// </summary>
    public ICryptoKeySlotToClientPortPrototypeMapping TargetAsCryptoKeySlotToClientPortPrototypeMapping
    {
      // Returns null unless Target yields an object implementing the client mapping interface. A
      // plain port prototype key slot mapping stored earlier reads as null here.
      get { return Target as ICryptoKeySlotToClientPortPrototypeMapping; }
      // If the object also implements ICryptoKeySlotToPortPrototypeMapping, it is still recorded
      // as the client kind, because the Target setter tests the client interface first.
      set { Target = value; }
    }

    /// <summary>
    /// Target as CryptoKeySlotToPortPrototypeMapping.
    /// </summary>
    public ICryptoKeySlotToPortPrototypeMapping TargetAsCryptoKeySlotToPortPrototypeMapping
    {
      // This view and TargetAsCryptoKeySlotToClientPortPrototypeMapping can return the same object
      // when it implements both interfaces. Dest does not restrict which typed view succeeds.
      get { return Target as ICryptoKeySlotToPortPrototypeMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as CryptoKeySlotUsageDesignMapping.
    /// </summary>
    public ICryptoKeySlotUsageDesignMapping TargetAsCryptoKeySlotUsageDesignMapping
    {
      get { return Target as ICryptoKeySlotUsageDesignMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as CryptoKeySlotUserDesign.
    /// </summary>
    public ICryptoKeySlotUserDesign TargetAsCryptoKeySlotUserDesign
    {
      get { return Target as ICryptoKeySlotUserDesign; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as CryptoKeySlotUserDesignMapping.
    /// </summary>
    public ICryptoKeySlotUserDesignMapping TargetAsCryptoKeySlotUserDesignMapping
    {
      get { return Target as ICryptoKeySlotUserDesignMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as CryptoProviderToPortPrototypeMapping.
    /// </summary>
    public ICryptoProviderToPortPrototypeMapping TargetAsCryptoProviderToPortPrototypeMapping
    {
      get { return Target as ICryptoProviderToPortPrototypeMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as CryptoServiceCertificate.
    /// </summary>
    public ICryptoServiceCertificate TargetAsCryptoServiceCertificate
    {
      get { return Target as ICryptoServiceCertificate; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as CryptoServiceKey.
    /// </summary>
    public ICryptoServiceKey TargetAsCryptoServiceKey
    {
      get { return Target as ICryptoServiceKey; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as CryptoServicePrimitive.
    /// </summary>
    public ICryptoServicePrimitive TargetAsCryptoServicePrimitive
    {
      get { return Target as ICryptoServicePrimitive; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as DcmIPdu.
    /// </summary>
    public IDcmIPdu TargetAsDcmIPdu
    {
      get { return Target as IDcmIPdu; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as DdsProvidedServiceInstance.
    /// </summary>
    public IDdsProvidedServiceInstance TargetAsDdsProvidedServiceInstance
    {
      get { return Target as IDdsProvidedServiceInstance; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as DdsRequiredServiceInstance.
    /// </summary>
    public IDdsRequiredServiceInstance TargetAsDdsRequiredServiceInstance
    {
      get { return Target as IDdsRequiredServiceInstance; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as DdsSecureComProps.
    /// </summary>
    public IDdsSecureComProps TargetAsDdsSecureComProps
    {
      get { return Target as IDdsSecureComProps; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as DdsSecureGovernance.
    /// </summary>
    public IDdsSecureGovernance TargetAsDdsSecureGovernance
    {
      get { return Target as IDdsSecureGovernance; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as DdsServiceInstanceToMachineMapping.
    /// </summary>
    public IDdsServiceInstanceToMachineMapping TargetAsDdsServiceInstanceToMachineMapping
    {
      get { return Target as IDdsServiceInstanceToMachineMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as DdsServiceInterfaceDeployment.
    /// </summary>
    public IDdsServiceInterfaceDeployment TargetAsDdsServiceInterfaceDeployment
    {
      get { return Target as IDdsServiceInterfaceDeployment; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as DdsTopicAccessRule.
    /// </summary>
    public IDdsTopicAccessRule TargetAsDdsTopicAccessRule
    {
      get { return Target as IDdsTopicAccessRule; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as DltApplicationToProcessMapping.
    /// </summary>
    public IDltApplicationToProcessMapping TargetAsDltApplicationToProcessMapping
    {
      get { return Target as IDltApplicationToProcessMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as DltContext.
    /// </summary>
    public IDltContext TargetAsDltContext
    {
      get { return Target as IDltContext; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as DltEcu.
    /// </summary>
    public IDltEcu TargetAsDltEcu
    {
      get { return Target as IDltEcu; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as DltLogSink.
    /// </summary>
    public IDltLogSink TargetAsDltLogSink
    {
      get { return Target as IDltLogSink; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as DltLogSinkToPortPrototypeMapping.
    /// </summary>
    public IDltLogSinkToPortPrototypeMapping TargetAsDltLogSinkToPortPrototypeMapping
    {
      get { return Target as IDltLogSinkToPortPrototypeMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as Documentation.
    /// </summary>
    public IDocumentation TargetAsDocumentation
    {
      // No caching takes place: each read re-runs the Target switch and the as cast. The result
      // therefore reflects any later change to Dest or to TargetAsReferrable.
      get { return Target as IDocumentation; }
      // Assigning a documentation object runs the Target setter chain until its IDocumentation
      // test matches, stopping there with Dest = DOCUMENTATION unless an earlier test matched
      // first.
      set { Target = value; }
    }

    /// <summary>
    /// Target as E2EProfileCompatibilityProps.
    /// </summary>
    public IE2EProfileCompatibilityProps TargetAsE2EProfileCompatibilityProps
    {
      get { return Target as IE2EProfileCompatibilityProps; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as E2EProfileConfigurationSet.
    /// </summary>
    public IE2EProfileConfigurationSet TargetAsE2EProfileConfigurationSet
    {
      get { return Target as IE2EProfileConfigurationSet; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as EthIpProps.
    /// </summary>
    public IEthIpProps TargetAsEthIpProps
    {
      get { return Target as IEthIpProps; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as EthTcpIpIcmpProps.
    /// </summary>
    public IEthTcpIpIcmpProps TargetAsEthTcpIpIcmpProps
    {
      get { return Target as IEthTcpIpIcmpProps; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as EthTcpIpProps.
    /// </summary>
    public IEthTcpIpProps TargetAsEthTcpIpProps
    {
      get { return Target as IEthTcpIpProps; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as EthernetCluster.
    /// </summary>
    public IEthernetCluster TargetAsEthernetCluster
    {
      // An Ethernet cluster recorded as ETHERNET_CLUSTER comes back here. Any object stored under
      // an unlisted Dest reads as null, even if it implements IEthernetCluster.
      get { return Target as IEthernetCluster; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as EthernetRawDataStreamClientMapping.
    /// </summary>
    public IEthernetRawDataStreamClientMapping TargetAsEthernetRawDataStreamClientMapping
    {
      get { return Target as IEthernetRawDataStreamClientMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as EthernetRawDataStreamGrant.
    /// </summary>
    public IEthernetRawDataStreamGrant TargetAsEthernetRawDataStreamGrant
    {
      get { return Target as IEthernetRawDataStreamGrant; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as EthernetRawDataStreamServerMapping.
    /// </summary>
    public IEthernetRawDataStreamServerMapping TargetAsEthernetRawDataStreamServerMapping
    {
      get { return Target as IEthernetRawDataStreamServerMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as Executable.
    /// </summary>
    public IExecutable TargetAsExecutable
    {
      // Example: after an executable is assigned through the setter below, Dest is EXECUTABLE, and
      // TargetAsProcess reads null unless the same object also implements IProcess.
      get { return Target as IExecutable; }
      // The typed parameter has no effect on classification. The Target setter tests the object in
      // its fixed order and stops at the first interface it implements.
      set { Target = value; }
    }

    /// <summary>
    /// Target as FirewallRule.
    /// </summary>
    public IFirewallRule TargetAsFirewallRule
    {
      get { return Target as IFirewallRule; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as FlexrayCluster.
    /// </summary>
    public IFlexrayCluster TargetAsFlexrayCluster
    {
      get { return Target as IFlexrayCluster; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as FunctionGroupPortMapping.
    /// </summary>
    public IFunctionGroupPortMapping TargetAsFunctionGroupPortMapping
    {
      get { return Target as IFunctionGroupPortMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as FunctionGroupSet.
    /// </summary>
    public IFunctionGroupSet TargetAsFunctionGroupSet
    {
      get { return Target as IFunctionGroupSet; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as FunctionalClusterInteractsWithDiagnosticEventMapping.
    /// </summary>
    public IFunctionalClusterInteractsWithDiagnosticEventMapping TargetAsFunctionalClusterInteractsWithDiagnosticEventMapping
    {
      get { return Target as IFunctionalClusterInteractsWithDiagnosticEventMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as FunctionalClusterInteractsWithPersistencyDeploymentMapping.
    /// </summary>
    public IFunctionalClusterInteractsWithPersistencyDeploymentMapping TargetAsFunctionalClusterInteractsWithPersistencyDeploymentMapping
    {
      get { return Target as IFunctionalClusterInteractsWithPersistencyDeploymentMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as FunctionalClusterToSecurityEventDefinitionMapping.
    /// </summary>
    public IFunctionalClusterToSecurityEventDefinitionMapping TargetAsFunctionalClusterToSecurityEventDefinitionMapping
    {
      get { return Target as IFunctionalClusterToSecurityEventDefinitionMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as GeneralPurposeIPdu.
    /// </summary>
    public IGeneralPurposeIPdu TargetAsGeneralPurposeIPdu
    {
      // If the stored object implements both IGeneralPurposeIPdu and IGeneralPurposePdu, this view
      // and TargetAsGeneralPurposePdu both return it, while Dest names only GENERAL_PURPOSE_I_PDU.
      get { return Target as IGeneralPurposeIPdu; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as GeneralPurposePdu.
    /// </summary>
    public IGeneralPurposePdu TargetAsGeneralPurposePdu
    {
      get { return Target as IGeneralPurposePdu; }
      // Assigning through this property an object that also implements IGeneralPurposeIPdu still
      // records GENERAL_PURPOSE_I_PDU. The Target setter ignores which typed view was used.
      set { Target = value; }
    }

    /// <summary>
    /// Target as GenericTpConnection.
    /// </summary>
    public IGenericTpConnection TargetAsGenericTpConnection
    {
      get { return Target as IGenericTpConnection; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as GlobalTimeDomain.
    /// </summary>
    public IGlobalTimeDomain TargetAsGlobalTimeDomain
    {
      get { return Target as IGlobalTimeDomain; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ISignal.
    /// </summary>
    public IISignal TargetAsISignal
    {
      // Returns the stored object when it implements IISignal, whatever listed kind Dest names.
      // With Dest = I_SIGNAL_GROUP and a signal stored, this still returns the signal.
      get { return Target as IISignal; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ISignalGroup.
    /// </summary>
    public IISignalGroup TargetAsISignalGroup
    {
      get { return Target as IISignalGroup; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ISignalIPdu.
    /// </summary>
    public IISignalIPdu TargetAsISignalIPdu
    {
      get { return Target as IISignalIPdu; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as IdsDesign.
    /// </summary>
    public IIdsDesign TargetAsIdsDesign
    {
      get { return Target as IIdsDesign; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as IdsmContextProviderMapping.
    /// </summary>
    public IIdsmContextProviderMapping TargetAsIdsmContextProviderMapping
    {
      get { return Target as IIdsmContextProviderMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as IdsmInstance.
    /// </summary>
    public IIdsmInstance TargetAsIdsmInstance
    {
      get { return Target as IIdsmInstance; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as IdsmProperties.
    /// </summary>
    public IIdsmProperties TargetAsIdsmProperties
    {
      get { return Target as IIdsmProperties; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as IdsmQualifiedEventReceiverMapping.
    /// </summary>
    public IIdsmQualifiedEventReceiverMapping TargetAsIdsmQualifiedEventReceiverMapping
    {
      get { return Target as IIdsmQualifiedEventReceiverMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as IdsmReportingModeProviderMapping.
    /// </summary>
    public IIdsmReportingModeProviderMapping TargetAsIdsmReportingModeProviderMapping
    {
      get { return Target as IIdsmReportingModeProviderMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as IdsmTimestampProviderMapping.
    /// </summary>
    public IIdsmTimestampProviderMapping TargetAsIdsmTimestampProviderMapping
    {
      get { return Target as IIdsmTimestampProviderMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as Ieee1722AcfBusPartRawDataStreamConsumerMapping.
    /// </summary>
    public IIeee1722AcfBusPartRawDataStreamConsumerMapping TargetAsIeee1722AcfBusPartRawDataStreamConsumerMapping
    {
      get { return Target as IIeee1722AcfBusPartRawDataStreamConsumerMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as Ieee1722AcfBusRawDataStreamConsumerMapping.
    /// </summary>
    public IIeee1722AcfBusRawDataStreamConsumerMapping TargetAsIeee1722AcfBusRawDataStreamConsumerMapping
    {
      get { return Target as IIeee1722AcfBusRawDataStreamConsumerMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as Ieee1722RawDataStreamConsumerMapping.
    /// </summary>
    public IIeee1722RawDataStreamConsumerMapping TargetAsIeee1722RawDataStreamConsumerMapping
    {
      get { return Target as IIeee1722RawDataStreamConsumerMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as Ieee1722RawDataStreamProducerMapping.
    /// </summary>
    public IIeee1722RawDataStreamProducerMapping TargetAsIeee1722RawDataStreamProducerMapping
    {
      get { return Target as IIeee1722RawDataStreamProducerMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as IpIamRemoteSubject.
    /// </summary>
    public IIpIamRemoteSubject TargetAsIpIamRemoteSubject
    {
      get { return Target as IIpIamRemoteSubject; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as IpSecConfigProps.
    /// </summary>
    public IIpSecConfigProps TargetAsIpSecConfigProps
    {
      get { return Target as IIpSecConfigProps; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as IpSecIamRemoteSubject.
    /// </summary>
    public IIpSecIamRemoteSubject TargetAsIpSecIamRemoteSubject
    {
      get { return Target as IIpSecIamRemoteSubject; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as J1939Cluster.
    /// </summary>
    public IJ1939Cluster TargetAsJ1939Cluster
    {
      get { return Target as IJ1939Cluster; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as J1939DcmIPdu.
    /// </summary>
    public IJ1939DcmIPdu TargetAsJ1939DcmIPdu
    {
      get { return Target as IJ1939DcmIPdu; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as J1939ProtectedIPdu.
    /// </summary>
    public IJ1939ProtectedIPdu TargetAsJ1939ProtectedIPdu
    {
      get { return Target as IJ1939ProtectedIPdu; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as LinCluster.
    /// </summary>
    public ILinCluster TargetAsLinCluster
    {
      get { return Target as ILinCluster; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as LogAndTraceMessageCollectionSet.
    /// </summary>
    public ILogAndTraceMessageCollectionSet TargetAsLogAndTraceMessageCollectionSet
    {
      get { return Target as ILogAndTraceMessageCollectionSet; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as MacSecGlobalKayProps.
    /// </summary>
    public IMacSecGlobalKayProps TargetAsMacSecGlobalKayProps
    {
      get { return Target as IMacSecGlobalKayProps; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as MacSecParticipantSet.
    /// </summary>
    public IMacSecParticipantSet TargetAsMacSecParticipantSet
    {
      get { return Target as IMacSecParticipantSet; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as Machine.
    /// </summary>
    public IMachine TargetAsMachine
    {
      // Returns the stored object only if it implements IMachine. A machine design stored through
      // TargetAsMachineDesign gives null here unless the same object implements IMachine too.
      get { return Target as IMachine; }
      // Through the Target setter, an object implementing both IMachine and IMachineDesign is
      // recorded as MACHINE, because that test comes first.
      set { Target = value; }
    }

    /// <summary>
    /// Target as MachineDesign.
    /// </summary>
    public IMachineDesign TargetAsMachineDesign
    {
      get { return Target as IMachineDesign; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ModeDeclarationGroup.
    /// </summary>
    public IModeDeclarationGroup TargetAsModeDeclarationGroup
    {
      get { return Target as IModeDeclarationGroup; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as MultiplexedIPdu.
    /// </summary>
    public IMultiplexedIPdu TargetAsMultiplexedIPdu
    {
      get { return Target as IMultiplexedIPdu; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as NPdu.
    /// </summary>
    public INPdu TargetAsNPdu
    {
      // The Target setter tests INPdu well before the IPdu test near the end, so an object
      // assigned here keeps the N_PDU kind even if it satisfies both.
      get { return Target as INPdu; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as NetworkHandlePortMapping.
    /// </summary>
    public INetworkHandlePortMapping TargetAsNetworkHandlePortMapping
    {
      get { return Target as INetworkHandlePortMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as NmConfig.
    /// </summary>
    public INmConfig TargetAsNmConfig
    {
      get { return Target as INmConfig; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as NmHandleToFunctionGroupStateMapping.
    /// </summary>
    public INmHandleToFunctionGroupStateMapping TargetAsNmHandleToFunctionGroupStateMapping
    {
      get { return Target as INmHandleToFunctionGroupStateMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as NmInteractsWithSmMapping.
    /// </summary>
    public INmInteractsWithSmMapping TargetAsNmInteractsWithSmMapping
    {
      get { return Target as INmInteractsWithSmMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as NmPdu.
    /// </summary>
    public INmPdu TargetAsNmPdu
    {
      get { return Target as INmPdu; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as PersistencyDeploymentElementToCryptoKeySlotMapping.
    /// </summary>
    public IPersistencyDeploymentElementToCryptoKeySlotMapping TargetAsPersistencyDeploymentElementToCryptoKeySlotMapping
    {
      get { return Target as IPersistencyDeploymentElementToCryptoKeySlotMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as PersistencyDeploymentToCryptoKeySlotMapping.
    /// </summary>
    public IPersistencyDeploymentToCryptoKeySlotMapping TargetAsPersistencyDeploymentToCryptoKeySlotMapping
    {
      get { return Target as IPersistencyDeploymentToCryptoKeySlotMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as PersistencyDeploymentToDltLogSinkMapping.
    /// </summary>
    public IPersistencyDeploymentToDltLogSinkMapping TargetAsPersistencyDeploymentToDltLogSinkMapping
    {
      get { return Target as IPersistencyDeploymentToDltLogSinkMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as PersistencyFileStorage.
    /// </summary>
    public IPersistencyFileStorage TargetAsPersistencyFileStorage
    {
      get { return Target as IPersistencyFileStorage; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as PersistencyKeyValueStorage.
    /// </summary>
    public IPersistencyKeyValueStorage TargetAsPersistencyKeyValueStorage
    {
      get { return Target as IPersistencyKeyValueStorage; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as PersistencyPortPrototypeToFileStorageMapping.
    /// </summary>
    public IPersistencyPortPrototypeToFileStorageMapping TargetAsPersistencyPortPrototypeToFileStorageMapping
    {
      get { return Target as IPersistencyPortPrototypeToFileStorageMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as PersistencyPortPrototypeToKeyValueStorageMapping.
    /// </summary>
    public IPersistencyPortPrototypeToKeyValueStorageMapping TargetAsPersistencyPortPrototypeToKeyValueStorageMapping
    {
      get { return Target as IPersistencyPortPrototypeToKeyValueStorageMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as PhmContributionToMachineMapping.
    /// </summary>
    public IPhmContributionToMachineMapping TargetAsPhmContributionToMachineMapping
    {
      get { return Target as IPhmContributionToMachineMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as PlatformHealthManagementContribution.
    /// </summary>
    public IPlatformHealthManagementContribution TargetAsPlatformHealthManagementContribution
    {
      get { return Target as IPlatformHealthManagementContribution; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as Process.
    /// </summary>
    public IProcess TargetAsProcess
    {
      // Reads null when the stored object is a process execution error or a process to machine
      // mapping set that does not itself implement IProcess.
      get { return Target as IProcess; }
      // An object implementing IProcess and one of the other Process interfaces is recorded as
      // PROCESS, since the Target setter reaches that test first.
      set { Target = value; }
    }

    /// <summary>
    /// Target as ProcessExecutionError.
    /// </summary>
    public IProcessExecutionError TargetAsProcessExecutionError
    {
      get { return Target as IProcessExecutionError; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ProcessToMachineMappingSet.
    /// </summary>
    public IProcessToMachineMappingSet TargetAsProcessToMachineMappingSet
    {
      get { return Target as IProcessToMachineMappingSet; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ProvidedSomeipServiceInstance.
    /// </summary>
    public IProvidedSomeipServiceInstance TargetAsProvidedSomeipServiceInstance
    {
      get { return Target as IProvidedSomeipServiceInstance; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ProvidedUserDefinedServiceInstance.
    /// </summary>
    public IProvidedUserDefinedServiceInstance TargetAsProvidedUserDefinedServiceInstance
    {
      get { return Target as IProvidedUserDefinedServiceInstance; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as RawDataStreamDeployment.
    /// </summary>
    public IRawDataStreamDeployment TargetAsRawDataStreamDeployment
    {
      // Returns the stored object only when Target is non-null and the object implements
      // IRawDataStreamDeployment. A stored raw data stream mapping gives null here.
      get { return Target as IRawDataStreamDeployment; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as RecoveryNotification.
    /// </summary>
    public IRecoveryNotification TargetAsRecoveryNotification
    {
      get { return Target as IRecoveryNotification; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as RecoveryNotificationToPPortPrototypeMapping.
    /// </summary>
    public IRecoveryNotificationToPPortPrototypeMapping TargetAsRecoveryNotificationToPPortPrototypeMapping
    {
      get { return Target as IRecoveryNotificationToPPortPrototypeMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as RequiredSomeipServiceInstance.
    /// </summary>
    public IRequiredSomeipServiceInstance TargetAsRequiredSomeipServiceInstance
    {
      get { return Target as IRequiredSomeipServiceInstance; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as RequiredUserDefinedServiceInstance.
    /// </summary>
    public IRequiredUserDefinedServiceInstance TargetAsRequiredUserDefinedServiceInstance
    {
      get { return Target as IRequiredUserDefinedServiceInstance; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SecOcSecureComProps.
    /// </summary>
    public ISecOcSecureComProps TargetAsSecOcSecureComProps
    {
      get { return Target as ISecOcSecureComProps; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SecuredIPdu.
    /// </summary>
    public ISecuredIPdu TargetAsSecuredIPdu
    {
      get { return Target as ISecuredIPdu; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SecurityEventContextDataDefinition.
    /// </summary>
    public ISecurityEventContextDataDefinition TargetAsSecurityEventContextDataDefinition
    {
      get { return Target as ISecurityEventContextDataDefinition; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SecurityEventContextMappingApplication.
    /// </summary>
    public ISecurityEventContextMappingApplication TargetAsSecurityEventContextMappingApplication
    {
      get { return Target as ISecurityEventContextMappingApplication; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SecurityEventContextMappingBswModule.
    /// </summary>
    public ISecurityEventContextMappingBswModule TargetAsSecurityEventContextMappingBswModule
    {
      get { return Target as ISecurityEventContextMappingBswModule; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SecurityEventContextMappingCommConnector.
    /// </summary>
    public ISecurityEventContextMappingCommConnector TargetAsSecurityEventContextMappingCommConnector
    {
      get { return Target as ISecurityEventContextMappingCommConnector; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SecurityEventContextMappingFunctionalCluster.
    /// </summary>
    public ISecurityEventContextMappingFunctionalCluster TargetAsSecurityEventContextMappingFunctionalCluster
    {
      get { return Target as ISecurityEventContextMappingFunctionalCluster; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SecurityEventDefinition.
    /// </summary>
    public ISecurityEventDefinition TargetAsSecurityEventDefinition
    {
      // Shares the Target path with the other SecurityEvent views. Several of them can return the
      // same object when it implements more than one of their interfaces.
      get { return Target as ISecurityEventDefinition; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SecurityEventFilterChain.
    /// </summary>
    public ISecurityEventFilterChain TargetAsSecurityEventFilterChain
    {
      get { return Target as ISecurityEventFilterChain; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SecurityEventMapping.
    /// </summary>
    public ISecurityEventMapping TargetAsSecurityEventMapping
    {
      get { return Target as ISecurityEventMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SecurityEventReportInstanceDefinition.
    /// </summary>
    public ISecurityEventReportInstanceDefinition TargetAsSecurityEventReportInstanceDefinition
    {
      get { return Target as ISecurityEventReportInstanceDefinition; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SecurityEventReportInstanceValue.
    /// </summary>
    public ISecurityEventReportInstanceValue TargetAsSecurityEventReportInstanceValue
    {
      get { return Target as ISecurityEventReportInstanceValue; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SecurityEventReportToSecurityEventDefinitionMapping.
    /// </summary>
    public ISecurityEventReportToSecurityEventDefinitionMapping TargetAsSecurityEventReportToSecurityEventDefinitionMapping
    {
      get { return Target as ISecurityEventReportToSecurityEventDefinitionMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ServiceInstanceToPortPrototypeMapping.
    /// </summary>
    public IServiceInstanceToPortPrototypeMapping TargetAsServiceInstanceToPortPrototypeMapping
    {
      get { return Target as IServiceInstanceToPortPrototypeMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ServiceInstanceToSignalMapping.
    /// </summary>
    public IServiceInstanceToSignalMapping TargetAsServiceInstanceToSignalMapping
    {
      get { return Target as IServiceInstanceToSignalMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SignalServiceTranslationPropsSet.
    /// </summary>
    public ISignalServiceTranslationPropsSet TargetAsSignalServiceTranslationPropsSet
    {
      get { return Target as ISignalServiceTranslationPropsSet; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SmInteractsWithNmMapping.
    /// </summary>
    public ISmInteractsWithNmMapping TargetAsSmInteractsWithNmMapping
    {
      get { return Target as ISmInteractsWithNmMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SocketConnectionIpduIdentifierSet.
    /// </summary>
    public ISocketConnectionIpduIdentifierSet TargetAsSocketConnectionIpduIdentifierSet
    {
      get { return Target as ISocketConnectionIpduIdentifierSet; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SoftwareCluster.
    /// </summary>
    public ISoftwareCluster TargetAsSoftwareCluster
    {
      get { return Target as ISoftwareCluster; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SoftwareClusterDiagnosticDeploymentProps.
    /// </summary>
    public ISoftwareClusterDiagnosticDeploymentProps TargetAsSoftwareClusterDiagnosticDeploymentProps
    {
      get { return Target as ISoftwareClusterDiagnosticDeploymentProps; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SoftwarePackage.
    /// </summary>
    public ISoftwarePackage TargetAsSoftwarePackage
    {
      // Assigning null through the setter below clears the stored target but keeps the earlier
      // Dest, for example SOFTWARE_PACKAGE. A following read here returns null, because the cast
      // of a null stored object is null.
      get { return Target as ISoftwarePackage; }
      // Writes through Target, so assigning a software package sets Dest to SOFTWARE_PACKAGE
      // unless the object passes an earlier test in the chain.
      set { Target = value; }
    }

    /// <summary>
    /// Target as SomeipDataPrototypeTransformationProps.
    /// </summary>
    public ISomeipDataPrototypeTransformationProps TargetAsSomeipDataPrototypeTransformationProps
    {
      get { return Target as ISomeipDataPrototypeTransformationProps; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SomeipRemoteMulticastConfig.
    /// </summary>
    public ISomeipRemoteMulticastConfig TargetAsSomeipRemoteMulticastConfig
    {
      get { return Target as ISomeipRemoteMulticastConfig; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SomeipRemoteUnicastConfig.
    /// </summary>
    public ISomeipRemoteUnicastConfig TargetAsSomeipRemoteUnicastConfig
    {
      get { return Target as ISomeipRemoteUnicastConfig; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SomeipSdClientEventGroupTimingConfig.
    /// </summary>
    public ISomeipSdClientEventGroupTimingConfig TargetAsSomeipSdClientEventGroupTimingConfig
    {
      get { return Target as ISomeipSdClientEventGroupTimingConfig; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SomeipSdClientServiceInstanceConfig.
    /// </summary>
    public ISomeipSdClientServiceInstanceConfig TargetAsSomeipSdClientServiceInstanceConfig
    {
      get { return Target as ISomeipSdClientServiceInstanceConfig; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SomeipSdServerEventGroupTimingConfig.
    /// </summary>
    public ISomeipSdServerEventGroupTimingConfig TargetAsSomeipSdServerEventGroupTimingConfig
    {
      get { return Target as ISomeipSdServerEventGroupTimingConfig; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SomeipSdServerServiceInstanceConfig.
    /// </summary>
    public ISomeipSdServerServiceInstanceConfig TargetAsSomeipSdServerServiceInstanceConfig
    {
      get { return Target as ISomeipSdServerServiceInstanceConfig; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SomeipServiceInstanceToMachineMapping.
    /// </summary>
    public ISomeipServiceInstanceToMachineMapping TargetAsSomeipServiceInstanceToMachineMapping
    {
      get { return Target as ISomeipServiceInstanceToMachineMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as SomeipServiceInterfaceDeployment.
    /// </summary>
    public ISomeipServiceInterfaceDeployment TargetAsSomeipServiceInterfaceDeployment
    {
      get { return Target as ISomeipServiceInterfaceDeployment; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as StartupConfig.
    /// </summary>
    public IStartupConfig TargetAsStartupConfig
    {
      get { return Target as IStartupConfig; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as StateDependentFirewall.
    /// </summary>
    public IStateDependentFirewall TargetAsStateDependentFirewall
    {
      get { return Target as IStateDependentFirewall; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as ArSystem.
    /// </summary>
    public GalroDorSystem TargetAsArSystem
    {
      // Casts to GalroDorSystem, the same type the Target setter tests to choose SYSTEM. Any other
      // stored object gives null here.
      get { return Target as GalroDorSystem; }
      // An object assigned here reaches the GalroDorSystem test in the Target setter unless an
      // earlier test in the chain matches it first.
      set { Target = value; }
    }

    /// <summary>
    /// Target as TimeBaseProviderToPersistencyMapping.
    /// </summary>
    public ITimeBaseProviderToPersistencyMapping TargetAsTimeBaseProviderToPersistencyMapping
    {
      get { return Target as ITimeBaseProviderToPersistencyMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as TimeSyncPortPrototypeToTimeBaseMapping.
    /// </summary>
    public ITimeSyncPortPrototypeToTimeBaseMapping TargetAsTimeSyncPortPrototypeToTimeBaseMapping
    {
      get { return Target as ITimeSyncPortPrototypeToTimeBaseMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as TlsIamRemoteSubject.
    /// </summary>
    public ITlsIamRemoteSubject TargetAsTlsIamRemoteSubject
    {
      get { return Target as ITlsIamRemoteSubject; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as TlsSecureComProps.
    /// </summary>
    public ITlsSecureComProps TargetAsTlsSecureComProps
    {
      get { return Target as ITlsSecureComProps; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as TlvDataIdDefinitionSet.
    /// </summary>
    public ITlvDataIdDefinitionSet TargetAsTlvDataIdDefinitionSet
    {
      get { return Target as ITlvDataIdDefinitionSet; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as TransformationPropsSet.
    /// </summary>
    public ITransformationPropsSet TargetAsTransformationPropsSet
    {
      get { return Target as ITransformationPropsSet; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as TransformationPropsToServiceInterfaceElementMapping.
    /// </summary>
    public ITransformationPropsToServiceInterfaceElementMapping TargetAsTransformationPropsToServiceInterfaceElementMapping
    {
      get { return Target as ITransformationPropsToServiceInterfaceElementMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as TtcanCluster.
    /// </summary>
    public ITtcanCluster TargetAsTtcanCluster
    {
      get { return Target as ITtcanCluster; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as UcmToTimeBaseResourceMapping.
    /// </summary>
    public IUcmToTimeBaseResourceMapping TargetAsUcmToTimeBaseResourceMapping
    {
      get { return Target as IUcmToTimeBaseResourceMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as UserDefinedCluster.
    /// </summary>
    public IUserDefinedCluster TargetAsUserDefinedCluster
    {
      get { return Target as IUserDefinedCluster; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as UserDefinedIPdu.
    /// </summary>
    public IUserDefinedIPdu TargetAsUserDefinedIPdu
    {
      get { return Target as IUserDefinedIPdu; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as UserDefinedPdu.
    /// </summary>
    public IUserDefinedPdu TargetAsUserDefinedPdu
    {
      // Returns null when Target resolves to a user defined I-PDU that does not also implement
      // IUserDefinedPdu. The two kinds are tested separately, I-PDU first.
      get { return Target as IUserDefinedPdu; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as UserDefinedServiceInstanceToMachineMapping.
    /// </summary>
    public IUserDefinedServiceInstanceToMachineMapping TargetAsUserDefinedServiceInstanceToMachineMapping
    {
      get { return Target as IUserDefinedServiceInstanceToMachineMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as UserDefinedServiceInterfaceDeployment.
    /// </summary>
    public IUserDefinedServiceInterfaceDeployment TargetAsUserDefinedServiceInterfaceDeployment
    {
      get { return Target as IUserDefinedServiceInterfaceDeployment; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as VehiclePackage.
    /// </summary>
    public IVehiclePackage TargetAsVehiclePackage
    {
      get { return Target as IVehiclePackage; }
      set { Target = value; }
    }

    /// <summary>
    /// Target as XcpPdu.
    /// </summary>
    public IXcpPdu TargetAsXcpPdu
    {
      // Last of the typed views. Like the rest, it reads null when Dest is unlisted or the stored
      // object is of another kind.
      get { return Target as IXcpPdu; }
      // An Xcp PDU assigned here is recorded as XCP_PDU, because that test comes before the IPdu
      // test in the Target setter.
      set { Target = value; }
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Accepts a visitor by calling the appropriate method on the visitor interface to visit this instance.
    /// </summary>
    /// <param name="visitor">
    /// The visitor that is accepted.
    /// </param>
    /// <param name="role">
    /// The role in which this instance is accepted.
    /// </param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted reference is skipped entirely, so the visitor never sees it. IsDeleted is
      // inherited from the base class.
      if (IsDeleted)
      {
        // do nothing if deleted.
        return;
      }
      // Passes the role on unchanged, as null when the caller gave none. The Visit overload is
      // bound at compile time with this class as the argument type.
      visitor.Visit(this, role);
    }

    #endregion

    #region XML support

    /// <summary>
    /// Gets a ITypeDescriptor for just this type.
    /// </summary>
    public static DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      // Builds the descriptor on first read and returns the cached instance afterwards. The null
      // check is the only gate, so the descriptor is filled in completely before the first read
      // returns it.
      get
      {
        if (_typeDescriptor == null)
        {
          // typeof ties the descriptor to this class. The XSD name and the qualified name below
          // are both set to the class name.
          _typeDescriptor = new TypeDescriptor(typeof(UploadablePackageElementObjectRef));
          _typeDescriptor.XsdName = "UploadablePackageElementObjectRef";
          _typeDescriptor.QualifiedName = "UploadablePackageElementObjectRef";
          // Carries the same list of target kinds as the class summary, flattened onto one line.
          // It is descriptive text only; the Target setter never reads it.
          _typeDescriptor.Description = "Object reference class. Valid target types are:     AdaptiveFirewallToPortPrototypeMapping     ApmcDefinitionCollection     ApmcFunctionalClusterDef     ApmcFunctionalClusterValue     ApmcValueCollection     ArtifactChecksumToCryptoProviderMapping     CanCluster     CanXlProps     ComCertificateToCryptoCertificateMapping     ComEventGrant     ComFieldGrant     ComFindServiceGrant     ComKeyToCryptoKeySlotMapping     ComMethodGrant     ComOfferServiceGrant     ComSecOcToCryptoKeySlotMapping     ComTriggerGrant     ContainerIPdu     CryptoCertificateToPortPrototypeMapping     CryptoKeySlotToClientPortPrototypeMapping     CryptoKeySlotToPortPrototypeMapping     CryptoKeySlotUsageDesignMapping     CryptoKeySlotUserDesign     CryptoKeySlotUserDesignMapping     CryptoProviderToPortPrototypeMapping     CryptoServiceCertificate     CryptoServiceKey     CryptoServicePrimitive     DcmIPdu     DdsProvidedServiceInstance     DdsRequiredServiceInstance     DdsSecureComProps     DdsSecureGovernance     DdsServiceInstanceToMachineMapping     DdsServiceInterfaceDeployment     DdsTopicAccessRule     DltApplicationToProcessMapping     DltContext     DltEcu     DltLogSink     DltLogSinkToPortPrototypeMapping     Documentation     E2EProfileCompatibilityProps     E2EProfileConfigurationSet     EthIpProps     EthTcpIpIcmpProps     EthTcpIpProps     EthernetCluster     EthernetRawDataStreamClientMapping     EthernetRawDataStreamGrant     EthernetRawDataStreamServerMapping     Executable     FirewallRule     FlexrayCluster     FunctionGroupPortMapping     FunctionGroupSet     FunctionalClusterInteractsWithDiagnosticEventMapping     FunctionalClusterInteractsWithPersistencyDeploymentMapping     FunctionalClusterToSecurityEventDefinitionMapping     GeneralPurposeIPdu     GeneralPurposePdu     GenericTpConnection     GlobalTimeDomain     ISignal     ISignalGroup     ISignalIPdu     IdsDesign     IdsmContextProviderMapping     IdsmInstance     IdsmProperties     IdsmQualifiedEventReceiverMapping     IdsmReportingModeProviderMapping     IdsmTimestampProviderMapping     Ieee1722AcfBusPartRawDataStreamConsumerMapping     Ieee1722AcfBusRawDataStreamConsumerMapping     Ieee1722RawDataStreamConsumerMapping     Ieee1722RawDataStreamProducerMapping     IpIamRemoteSubject     IpSecConfigProps     IpSecIamRemoteSubject     J1939Cluster     J1939DcmIPdu     J1939ProtectedIPdu     LinCluster     LogAndTraceMessageCollectionSet     MacSecGlobalKayProps     MacSecParticipantSet     Machine     MachineDesign     ModeDeclarationGroup     MultiplexedIPdu     NPdu     NetworkHandlePortMapping     NmConfig     NmHandleToFunctionGroupStateMapping     NmInteractsWithSmMapping     NmPdu     PersistencyDeploymentElementToCryptoKeySlotMapping     PersistencyDeploymentToCryptoKeySlotMapping     PersistencyDeploymentToDltLogSinkMapping     PersistencyFileStorage     PersistencyKeyValueStorage     PersistencyPortPrototypeToFileStorageMapping     PersistencyPortPrototypeToKeyValueStorageMapping     PhmContributionToMachineMapping     PlatformHealthManagementContribution     Process     ProcessExecutionError     ProcessToMachineMappingSet     ProvidedSomeipServiceInstance     ProvidedUserDefinedServiceInstance     RawDataStreamDeployment     RecoveryNotification     RecoveryNotificationToPPortPrototypeMapping     RequiredSomeipServiceInstance     RequiredUserDefinedServiceInstance     SecOcSecureComProps     SecuredIPdu     SecurityEventContextDataDefinition     SecurityEventContextMappingApplication     SecurityEventContextMappingBswModule     SecurityEventContextMappingCommConnector     SecurityEventContextMappingFunctionalCluster     SecurityEventDefinition     SecurityEventFilterChain     SecurityEventMapping     SecurityEventReportInstanceDefinition     SecurityEventReportInstanceValue     SecurityEventReportToSecurityEventDefinitionMapping     ServiceInstanceToPortPrototypeMapping     ServiceInstanceToSignalMapping     SignalServiceTranslationPropsSet     SmInteractsWithNmMapping     SocketConnectionIpduIdentifierSet     SoftwareCluster     SoftwareClusterDiagnosticDeploymentProps     SoftwarePackage     SomeipDataPrototypeTransformationProps     SomeipRemoteMulticastConfig     SomeipRemoteUnicastConfig     SomeipSdClientEventGroupTimingConfig     SomeipSdClientServiceInstanceConfig     SomeipSdServerEventGroupTimingConfig     SomeipSdServerServiceInstanceConfig     SomeipServiceInstanceToMachineMapping     SomeipServiceInterfaceDeployment     StartupConfig     StateDependentFirewall     ArSystem     TimeBaseProviderToPersistencyMapping     TimeSyncPortPrototypeToTimeBaseMapping     TlsIamRemoteSubject     TlsSecureComProps     TlvDataIdDefinitionSet     TransformationPropsSet     TransformationPropsToServiceInterfaceElementMapping     TtcanCluster     UcmToTimeBaseResourceMapping     UserDefinedCluster     UserDefinedIPdu     UserDefinedPdu     UserDefinedServiceInstanceToMachineMapping     UserDefinedServiceInterfaceDeployment     VehiclePackage     XcpPdu";
          
          // Chains to the base reference class's descriptor, so anything walking base descriptors
          // also reaches what AutosarObjectRef declares.
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          // Lists the interface descriptors this class realizes: its own object reference
          // interface first, then the more general reference and object ones.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          
          // Only Dest and BlueprintValue are added as this class's own properties, matching the
          // two names handled in GetPropertyValue and SetPropertyValue. The descriptors are looked
          // up by name from the helpers rather than created here.
          _typeDescriptor.PropertyDescriptors.Add(IUploadablePackageElementObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          // The BlueprintValue descriptor is taken from IRefHelper, whereas the Dest descriptor
          // comes from the helper for this reference interface.
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets an ITypeDescriptor for this instance.
    /// </summary>
    /// <returns>
    /// ITypeDescriptor.
    /// </returns>
    public override DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      // Instance route to the static descriptor, so every instance returns the same shared object.
      return TypeDescriptor;
    }

    /// <summary>
    /// Generic property value getter.
    /// </summary>
    /// <param name="propertyName">
    /// The property name.
    /// </param>
    /// <param name="found">
    /// The found flag will be set if there exists a property with the given name.
    /// </param>
    /// <returns>
    /// The property value.
    /// </returns>
    public override Object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first. If it recognises the name, its value is returned and the
      // local switch is never reached, so a base property with the same name would take precedence
      // over the ones below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      switch (propertyName)
      {
        case "Dest":
          found = true;
          // Returns the enum boxed as an object; callers unbox it to
          // UploadablePackageElementSubtypesEnum.
          return Dest;
        case "BlueprintValue":
          found = true;
          return BlueprintValue;
        default:
          // found is set explicitly on this path too, so the flag is definite whichever branch
          // returns.
          found = false;
          return null;
      }
    }

    /// <summary>
    /// Generic property value setter.
    /// </summary>
    /// <param name="propertyName">
    /// The property name.
    /// </param>
    /// <param name="value">
    /// The value.
    /// </param>
    /// <returns>
    /// True if a property with the given name was set, otherwise false.
    /// </returns>
    public override bool SetPropertyValue(string propertyName, Object value)
    {
      // Same order as the getter: the base class gets the first chance, and a true result from it
      // ends the call before the local names are checked.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName)
      {
        case "Dest":
          // Unboxing cast: a null value throws NullReferenceException, and a value boxed from an
          // unrelated type such as a string throws InvalidCastException, in both cases before Dest
          // changes. The stored target is never touched here.
          Dest = (UploadablePackageElementSubtypesEnum)value;
          return true;
        case "BlueprintValue":
          // as string turns any non-string value into null instead of throwing, and true is still
          // returned, so such a call clears BlueprintValue.
          BlueprintValue = value as string;
          return true;
        default:
          // Unknown names report false, so the caller can tell that nothing was set.
          return false;
      }
    }

    /// <summary>
    /// Writes all attributes as XML using the given writer.
    /// </summary>
    /// <param name="xmlWriter">
    /// The XmlWriter to use.
    /// </param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      // Base attributes are written first, so they come before DEST and BLUEPRINT-VALUE on the
      // element.
      base.WriteAttributesAsXml(xmlWriter);
      
      xmlWriter.WriteStartAttribute("DEST");
      // The enum name becomes the attribute text, with each underscore replaced by a hyphen. For
      // example, SOFTWARE_CLUSTER is written as SOFTWARE-CLUSTER and I_SIGNAL_I_PDU as
      // I-SIGNAL-I-PDU. DEST is written on every call, even while Dest still holds its default
      // value. A Dest with no enum name is written as the digits ToString produces.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // Only null suppresses the attribute; an empty string is written as an empty attribute
      // value.
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Read an attribute for this class.
    /// </summary>
    /// <param name="xmlReader">
    /// The XmlReader to use.
    /// </param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      // The base class reads its own attributes first. This method then acts on the attribute the
      // reader is positioned on, chosen by its local name, and ignores any name it does not know.
      base.ReadAttributesFromXml(xmlReader);
      
      switch (xmlReader.LocalName)
      {
        case "DEST":
          UploadablePackageElementSubtypesEnum dEST;
          // Reverses the writer's mapping by turning hyphens back into underscores, so DCM-I-PDU
          // becomes DCM_I_PDU before parsing. Enum member names cannot contain hyphens, so the
          // round trip is exact for every named value. When TryParseEnum reports failure, Dest
          // keeps its previous value.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dEST, this, "Dest"))
          {
            Dest = dEST;
          }
          break;
        case "BLUEPRINT-VALUE":
          // The attribute text is taken as is, so an empty attribute yields an empty string rather
          // than null, and the writer will emit it again.
          BlueprintValue = xmlReader.ReadContentAsString();
          break;
      }
    }

    #endregion
  }
}
