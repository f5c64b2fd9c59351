/*
 * Holds a reference to another model element as a Dest kind tag, an optional BlueprintValue string
 * and, through the inherited TargetAsReferrable, the referenced object itself. The Target setter
 * stores the object and then derives Dest by testing it against an ordered chain of interfaces.
 * The Target getter returns the stored object as IAtpBlueprint only while Dest is one of the kinds
 * it tests, and null otherwise. Every typed TargetAsX property routes through Target, so assigning
 * any of them updates Dest the same way. Dest and BlueprintValue can be read and written by name,
 * and they are written to and read from the DEST and BLUEPRINT-VALUE XML attributes, with
 * underscores in the enum name mapped to hyphens.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Object reference class. Valid target types are:
    /// AclObjectSet
    /// AclOperation
    /// AclPermission
    /// AclRole
    /// AdaptiveApplicationSwComponentType
    /// AliasNameSet
    /// ApmcDefinitionCollection
    /// ApmcFunctionalClusterDef
    /// ApplicationArrayDataType
    /// ApplicationAssocMapDataType
    /// ApplicationDeferredDataType
    /// ApplicationInterface
    /// ApplicationPrimitiveDataType
    /// ApplicationRecordDataType
    /// ApplicationSwComponentType
    /// ArPackage
    /// BswEntryRelationshipSet
    /// BswModuleDescription
    /// BswModuleEntry
    /// BuildAction
    /// BuildActionEnvironment
    /// BuildActionManifest
    /// ClientServerInterface
    /// ClientServerInterfaceMapping
    /// ClientServerInterfaceToBswModuleEntryBlueprintMapping
    /// ComplexDeviceDriverSwComponentType
    /// CompositionSwComponentType
    /// CompuMethod
    /// ConsistencyNeeds
    /// CryptoCertificateInterface
    /// CryptoKeySlotClientInterface
    /// CryptoKeySlotInterface
    /// CryptoProviderInterface
    /// CryptoTrustMasterInterface
    /// CustomCppImplementationDataType
    /// DataConstr
    /// DataTypeMappingSet
    /// DiagnosticAuthenticationInterface
    /// DiagnosticComControlInterface
    /// DiagnosticConditionInterface
    /// DiagnosticDataElementInterface
    /// DiagnosticDataIdentifierGenericInterface
    /// DiagnosticDataIdentifierInterface
    /// DiagnosticDoIpActivationLineInterface
    /// DiagnosticDoIpEntityIdentificationInterface
    /// DiagnosticDoIpGroupIdentificationInterface
    /// DiagnosticDoIpPowerModeInterface
    /// DiagnosticDoIpTriggerVehicleAnnouncementInterface
    /// DiagnosticDownloadInterface
    /// DiagnosticDtcInformationInterface
    /// DiagnosticEcuResetInterface
    /// DiagnosticEventInterface
    /// DiagnosticExternalAuthenticationInterface
    /// DiagnosticGenericUdsInterface
    /// DiagnosticIndicatorInterface
    /// DiagnosticMonitorInterface
    /// DiagnosticMultipleConditionInterface
    /// DiagnosticMultipleEventInterface
    /// DiagnosticMultipleMonitorInterface
    /// DiagnosticOperationCycleInterface
    /// DiagnosticRequestFileTransferInterface
    /// DiagnosticRoutineGenericInterface
    /// DiagnosticRoutineInterface
    /// DiagnosticSecurityLevelInterface
    /// DiagnosticServiceValidationInterface
    /// DiagnosticSovdAuthorizationInterface
    /// DiagnosticSovdBulkDataInterface
    /// DiagnosticSovdConfigurationInterface
    /// DiagnosticSovdProximityChallengeInterface
    /// DiagnosticSovdServiceValidationInterface
    /// DiagnosticSovdUpdateInterface
    /// DiagnosticTransmitCertificateInterface
    /// DiagnosticUploadInterface
    /// EcuAbstractionSwComponentType
    /// EcucDefinitionCollection
    /// EcucDestinationUriDefSet
    /// EcucModuleDef
    /// FirewallStateSwitchInterface
    /// FlatMap
    /// IdsmContextProviderInterface
    /// IdsmQualifiedEventReceiverInterface
    /// IdsmReportingModeProviderInterface
    /// IdsmTimestampProviderInterface
    /// Ieee1722RawDataStreamConsumerInterface
    /// Ieee1722RawDataStreamProducerInterface
    /// ImplementationDataType
    /// ImpositionTime
    /// ImpositionTimeDefinitionGroup
    /// KeywordSet
    /// LifeCycleState
    /// LifeCycleStateDefinitionGroup
    /// LogAndTraceInterface
    /// ModeDeclarationGroup
    /// ModeInterfaceMapping
    /// ModeSwitchInterface
    /// NetworkManagementPortInterface
    /// NvBlockSwComponentType
    /// NvDataInterface
    /// ParameterInterface
    /// ParameterSwComponentType
    /// PersistencyFileStorageInterface
    /// PersistencyKeyValueStorageInterface
    /// PhmHealthChannelInterface
    /// PhmHealthChannelRecoveryNotificationInterface
    /// PhmRecoveryActionInterface
    /// PhmSupervisedEntityInterface
    /// PhmSupervisionRecoveryNotificationInterface
    /// PortInterfaceMappingSet
    /// PortPrototypeBlueprint
    /// RawDataStreamClientInterface
    /// RawDataStreamServerInterface
    /// SecurityEventReportInterface
    /// SenderReceiverInterface
    /// SensorActuatorSwComponentType
    /// ServiceInterface
    /// ServiceInterfaceMapping
    /// ServiceProxySwComponentType
    /// ServiceSwComponentType
    /// StateClientInterface
    /// StateManagementDiagTriggerInterface
    /// StateManagementEmErrorInterface
    /// StateManagementFunctionGroupSwitchNotificationInterface
    /// StateManagementPhmErrorInterface
    /// StdCppImplementationDataType
    /// SwAddrMethod
    /// SwBaseType
    /// SynchronizedTimeBaseConsumerInterface
    /// SynchronizedTimeBaseProviderInterface
    /// TriggerInterface
    /// TriggerInterfaceMapping
    /// VariableAndParameterInterfaceMapping
    /// VfbTiming
    /// </summary>
    public class AtpBlueprintObjectRef : AutosarObjectRef, IAtpBlueprintObjectRef
    {
        /// <summary>
        /// Kind tag of the referenced object. It starts at the enum's zero value and changes only
        /// through the Dest setter, the Target setter, SetPropertyValue or a parsed DEST attribute.
        /// The Target getter reads it to decide whether to hand out the stored object at all.
        /// </summary>
        private AtpBlueprintSubtypesEnum _dest = default(AtpBlueprintSubtypesEnum);
        /// <summary>
        /// Starts as null, so WriteAttributesAsXml leaves out the BLUEPRINT-VALUE attribute until a
        /// value is assigned here or read from XML.
        /// </summary>
        private string _blueprintValue = default(string);
        /// <summary>
        /// Static, so one descriptor is shared by every instance. It stays null until the
        /// TypeDescriptor getter is first called, which builds and caches it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #region Constructors

        /// <summary>
        /// Standard constructor that created an object without initialization.
        /// </summary>
        public AtpBlueprintObjectRef()
        {
        }

        /// <summary>
        /// Constructor to create an object for a specified parent object. It is used by the creation methods in the interfaces instead of the standard constructor. So the returned object is valid.
        /// </summary>
        /// <param name="parent">Object that is the parent of the created object.</param>
        public AtpBlueprintObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion // Constructors

        #region IAtpBlueprintObjectRef

        /// <summary>
        /// Specifies the exact model type of the target object.
        /// </summary>
        public AtpBlueprintSubtypesEnum Dest
        {
            // Plain read of the stored tag. Nothing here checks it against the object actually
            // held in TargetAsReferrable, so the two can drift apart if Dest is assigned directly.
            get { return _dest; }
            // A direct assignment only changes the tag and leaves TargetAsReferrable untouched.
            // The Target getter then decides from this new value whether it still returns the held
            // object.
            set { _dest = value; }
        }

        /// <summary>
        /// This property provides access to the value of the blueprint. 
        /// </summary>
        public string BlueprintValue
        {
            // Returns whatever was last stored, or null if nothing was set, in which case no
            // BLUEPRINT-VALUE attribute is written.
            get { return _blueprintValue; }
            // No validation is done: any string, including null, is accepted. Null suppresses the
            // XML attribute on write.
            set { _blueprintValue = value; }
        }

        /// <summary>
        /// Reference target as IAtpBlueprint or null if the actual type doesn't match
        /// </summary>
        public IAtpBlueprint Target
        {
            get
            {
                // Each branch below compares Dest with one enum value and returns the same
                // expression, TargetAsReferrable cast with 'as' to IAtpBlueprint. Dest therefore
                // only gates whether a target comes back, not which type it has. A held object
                // that is not an IAtpBlueprint still yields null even when Dest matches.
                if (Dest == AtpBlueprintSubtypesEnum.ACL_OBJECT_SET)
                {
                    // For example, after Target is set to an IAclObjectSet, Dest is
                    // ACL_OBJECT_SET, and this branch returns that same object cast to
                    // IAtpBlueprint.
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.ACL_OPERATION)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.ACL_PERMISSION)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.ACL_ROLE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.ALIAS_NAME_SET)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.APMC_DEFINITION_COLLECTION)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.APMC_FUNCTIONAL_CLUSTER_DEF)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.APPLICATION_ASSOC_MAP_DATA_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.APPLICATION_DEFERRED_DATA_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.APPLICATION_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.APPLICATION_RECORD_DATA_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.APPLICATION_SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                // AR_PACKAGE is the value the setter assigns for a GalroDorPackage target, so this
                // branch is what lets such a reference read back through Target.
                if (Dest == AtpBlueprintSubtypesEnum.AR_PACKAGE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.BSW_ENTRY_RELATIONSHIP_SET)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.BSW_MODULE_DESCRIPTION)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.BSW_MODULE_ENTRY)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.BUILD_ACTION)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                // The setter assigns BUILD_ACTION_ENTITY for an IBuildActionEntity target, so this
                // check lets that target be returned again here.
                if (Dest == AtpBlueprintSubtypesEnum.BUILD_ACTION_ENTITY)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.BUILD_ACTION_ENVIRONMENT)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.BUILD_ACTION_MANIFEST)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.CLIENT_SERVER_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.CLIENT_SERVER_INTERFACE_MAPPING)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPING)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.COMPU_METHOD)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.CONSISTENCY_NEEDS)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.CRYPTO_CERTIFICATE_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.CRYPTO_KEY_SLOT_CLIENT_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.CRYPTO_KEY_SLOT_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.CRYPTO_PROVIDER_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.CRYPTO_TRUST_MASTER_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DATA_CONSTR)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DATA_TYPE_MAPPING_SET)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_AUTHENTICATION_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_COM_CONTROL_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_CONDITION_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_DATA_ELEMENT_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_DO_IP_ENTITY_IDENTIFICATION_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_DOWNLOAD_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_DTC_INFORMATION_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_ECU_RESET_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_EVENT_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_EXTERNAL_AUTHENTICATION_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_GENERIC_UDS_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_INDICATOR_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_MONITOR_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_MULTIPLE_CONDITION_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_MULTIPLE_EVENT_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_MULTIPLE_MONITOR_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                // Matches the DIAGNOSTIC_MULTIPLE_RESOURCE_INTERFACE value the setter gives an
                // IDiagnosticMultipleResourceInterface target, so such a reference resolves
                // through Target.
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_MULTIPLE_RESOURCE_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_OPERATION_CYCLE_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_REQUEST_FILE_TRANSFER_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_ROUTINE_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_SECURITY_LEVEL_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_SOVD_AUTHORIZATION_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_SOVD_BULK_DATA_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_SOVD_PROXIMITY_CHALLENGE_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_SOVD_SERVICE_VALIDATION_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_SOVD_UPDATE_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_TRANSMIT_CERTIFICATE_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_UPLOAD_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.ECU_ABSTRACTION_SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.ECUC_DEFINITION_COLLECTION)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.ECUC_DESTINATION_URI_DEF_SET)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.ECUC_MODULE_DEF)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.FIREWALL_STATE_SWITCH_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.FLAT_MAP)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.IDSM_CONTEXT_PROVIDER_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.IDSM_QUALIFIED_EVENT_RECEIVER_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.IDSM_REPORTING_MODE_PROVIDER_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.IDSM_TIMESTAMP_PROVIDER_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_CONSUMER_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_PRODUCER_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.IMPLEMENTATION_DATA_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.IMPOSITION_TIME)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.IMPOSITION_TIME_DEFINITION_GROUP)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.KEYWORD_SET)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.LIFE_CYCLE_STATE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.LIFE_CYCLE_STATE_DEFINITION_GROUP)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.LOG_AND_TRACE_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                // Pairs with the setter's IMacLayerRawDataStreamInterface test, which assigns
                // MAC_LAYER_RAW_DATA_STREAM_INTERFACE.
                if (Dest == AtpBlueprintSubtypesEnum.MAC_LAYER_RAW_DATA_STREAM_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.MODE_DECLARATION_GROUP)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.MODE_INTERFACE_MAPPING)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.MODE_SWITCH_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.NETWORK_MANAGEMENT_PORT_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.NV_BLOCK_SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.NV_DATA_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.PARAMETER_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.PARAMETER_SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.PERSISTENCY_FILE_STORAGE_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.PHM_HEALTH_CHANNEL_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.PHM_RECOVERY_ACTION_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.PHM_SUPERVISED_ENTITY_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.PORT_INTERFACE_MAPPING_SET)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.PORT_PROTOTYPE_BLUEPRINT)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.RAW_DATA_STREAM_CLIENT_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.RAW_DATA_STREAM_SERVER_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.SECURITY_EVENT_REPORT_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.SENSOR_ACTUATOR_SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.SERVICE_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.SERVICE_INTERFACE_MAPPING)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.SERVICE_PROXY_SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.SERVICE_SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.STATE_CLIENT_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.STATE_MANAGEMENT_DIAG_TRIGGER_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.STATE_MANAGEMENT_EM_ERROR_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.STATE_MANAGEMENT_FUNCTION_GROUP_SWITCH_NOTIFICATION_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                // Pairs with the setter's IStateManagementNotificationInterface test, so a target
                // stored that way is returned here.
                if (Dest == AtpBlueprintSubtypesEnum.STATE_MANAGEMENT_NOTIFICATION_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.STATE_MANAGEMENT_PHM_ERROR_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                // Pairs with the setter's IStateManagementTriggerInterface test, which assigns
                // STATE_MANAGEMENT_TRIGGER_INTERFACE.
                if (Dest == AtpBlueprintSubtypesEnum.STATE_MANAGEMENT_TRIGGER_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.STD_CPP_IMPLEMENTATION_DATA_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.SW_ADDR_METHOD)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.SW_BASE_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.TRIGGER_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.TRIGGER_INTERFACE_MAPPING)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.VARIABLE_AND_PARAMETER_INTERFACE_MAPPING)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.VFB_TIMING)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                // NONE is also let through, so a reference whose Dest was explicitly set to NONE
                // still returns whatever object TargetAsReferrable holds, as long as it is an
                // IAtpBlueprint.
                if (Dest == AtpBlueprintSubtypesEnum.NONE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }

                // From here on, the checks cover the more general kinds that the setter assigns
                // only after every more specific interface test in its chain has failed.
                if (Dest == AtpBlueprintSubtypesEnum.ABSTRACT_CRYPTO_KEY_SLOT_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.ABSTRACT_RAW_DATA_STREAM_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.ABSTRACT_SYNCHRONIZED_TIME_BASE_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.APPLICATION_COMPOSITE_DATA_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.APPLICATION_DATA_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.ATOMIC_SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.CPP_IMPLEMENTATION_DATA_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.CRYPTO_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DATA_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_ABSTRACT_DATA_IDENTIFIER_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_ABSTRACT_ROUTINE_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_SOVD_PORT_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.IDSM_ABSTRACT_PORT_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.PERSISTENCY_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.PHM_ABSTRACT_RECOVERY_NOTIFICATION_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.PLATFORM_HEALTH_MANAGEMENT_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.PORT_INTERFACE_MAPPING)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.STATE_MANAGEMENT_ERROR_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.STATE_MANAGEMENT_REQUEST_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                // SW_COMPONENT_TYPE is what the setter assigns when a target matches none of the
                // specific component type interfaces tested before ISwComponentType.
                if (Dest == AtpBlueprintSubtypesEnum.SW_COMPONENT_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.ABSTRACT_IMPLEMENTATION_DATA_TYPE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.DIAGNOSTIC_PORT_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                if (Dest == AtpBlueprintSubtypesEnum.STATE_MANAGEMENT_PORT_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                // PORT_INTERFACE is the value the setter assigns when an IPortInterface target
                // matched none of the more specific interface tests listed before it.
                if (Dest == AtpBlueprintSubtypesEnum.PORT_INTERFACE)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                // ATP_BLUEPRINT is the setter's catch-all for any non-null target that matched no
                // listed interface, so such targets still come back through this branch.
                if (Dest == AtpBlueprintSubtypesEnum.ATP_BLUEPRINT)
                {
                    return TargetAsReferrable as IAtpBlueprint;
                }
                // Reached for any Dest value none of the checks above tests, so the held object
                // stays hidden even though TargetAsReferrable still references it.
                return null;
            }

            set
            {
                 // The object is stored before Dest is derived, so the stored reference and the
                 // new tag both come from the same value. A null value is stored too and clears
                 // the reference.
                 TargetAsReferrable = value;
                 // The tests run in a fixed order and stop at the first match. An object
                 // implementing several of these interfaces therefore receives the Dest of the
                 // earliest one listed, and moving a test changes which tag such an object gets.
                 if (value is IAclObjectSet)
                 {
                     // For example, assigning an IAclObjectSet sets Dest to ACL_OBJECT_SET.
                     // Because this is the first test, the result holds even if the object also
                     // implements interfaces tested later.
                     Dest = AtpBlueprintSubtypesEnum.ACL_OBJECT_SET;
                 }
                 else if (value is IAclOperation)
                 {
                     Dest = AtpBlueprintSubtypesEnum.ACL_OPERATION;
                 }
                 else if (value is IAclPermission)
                 {
                     Dest = AtpBlueprintSubtypesEnum.ACL_PERMISSION;
                 }
                 else if (value is IAclRole)
                 {
                     Dest = AtpBlueprintSubtypesEnum.ACL_ROLE;
                 }
                 else if (value is IAdaptiveApplicationSwComponentType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE;
                 }
                 else if (value is IAliasNameSet)
                 {
                     Dest = AtpBlueprintSubtypesEnum.ALIAS_NAME_SET;
                 }
                 else if (value is IApmcDefinitionCollection)
                 {
                     Dest = AtpBlueprintSubtypesEnum.APMC_DEFINITION_COLLECTION;
                 }
                 else if (value is IApmcFunctionalClusterDef)
                 {
                     Dest = AtpBlueprintSubtypesEnum.APMC_FUNCTIONAL_CLUSTER_DEF;
                 }
                 else if (value is IApplicationArrayDataType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE;
                 }
                 else if (value is IApplicationAssocMapDataType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.APPLICATION_ASSOC_MAP_DATA_TYPE;
                 }
                 else if (value is IApplicationDeferredDataType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.APPLICATION_DEFERRED_DATA_TYPE;
                 }
                 else if (value is IApplicationInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.APPLICATION_INTERFACE;
                 }
                 else if (value is IApplicationPrimitiveDataType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE;
                 }
                 else if (value is IApplicationRecordDataType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.APPLICATION_RECORD_DATA_TYPE;
                 }
                 else if (value is IApplicationSwComponentType)
                 {
                     // This test runs before the later general ISwComponentType and
                     // IAtomicSwComponentType tests, so an object that also matches those still
                     // gets APPLICATION_SW_COMPONENT_TYPE here.
                     Dest = AtpBlueprintSubtypesEnum.APPLICATION_SW_COMPONENT_TYPE;
                 }
                 else if (value is GalroDorPackage)
                 {
                     Dest = AtpBlueprintSubtypesEnum.AR_PACKAGE;
                 }
                 else if (value is IBswEntryRelationshipSet)
                 {
                     Dest = AtpBlueprintSubtypesEnum.BSW_ENTRY_RELATIONSHIP_SET;
                 }
                 else if (value is IBswModuleDescription)
                 {
                     Dest = AtpBlueprintSubtypesEnum.BSW_MODULE_DESCRIPTION;
                 }
                 else if (value is IBswModuleEntry)
                 {
                     Dest = AtpBlueprintSubtypesEnum.BSW_MODULE_ENTRY;
                 }
                 else if (value is IBuildAction)
                 {
                     Dest = AtpBlueprintSubtypesEnum.BUILD_ACTION;
                 }
                 else if (value is IBuildActionEntity)
                 {
                     // Assigns BUILD_ACTION_ENTITY, a kind the Target getter also tests, so such a
                     // target reads back through Target.
                     Dest = AtpBlueprintSubtypesEnum.BUILD_ACTION_ENTITY;
                 }
                 else if (value is IBuildActionEnvironment)
                 {
                     Dest = AtpBlueprintSubtypesEnum.BUILD_ACTION_ENVIRONMENT;
                 }
                 else if (value is IBuildActionManifest)
                 {
                     Dest = AtpBlueprintSubtypesEnum.BUILD_ACTION_MANIFEST;
                 }
                 else if (value is IClientServerInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.CLIENT_SERVER_INTERFACE;
                 }
                 else if (value is IClientServerInterfaceMapping)
                 {
                     Dest = AtpBlueprintSubtypesEnum.CLIENT_SERVER_INTERFACE_MAPPING;
                 }
                 else if (value is IClientServerInterfaceToBswModuleEntryBlueprintMapping)
                 {
                     Dest = AtpBlueprintSubtypesEnum.CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPING;
                 }
                 else if (value is IComplexDeviceDriverSwComponentType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE;
                 }
                 else if (value is ICompositionSwComponentType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE;
                 }
                 else if (value is ICompuMethod)
                 {
                     Dest = AtpBlueprintSubtypesEnum.COMPU_METHOD;
                 }
                 else if (value is IConsistencyNeeds)
                 {
                     Dest = AtpBlueprintSubtypesEnum.CONSISTENCY_NEEDS;
                 }
                 else if (value is ICryptoCertificateInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.CRYPTO_CERTIFICATE_INTERFACE;
                 }
                 else if (value is ICryptoKeySlotClientInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.CRYPTO_KEY_SLOT_CLIENT_INTERFACE;
                 }
                 else if (value is ICryptoKeySlotInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.CRYPTO_KEY_SLOT_INTERFACE;
                 }
                 else if (value is ICryptoProviderInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.CRYPTO_PROVIDER_INTERFACE;
                 }
                 else if (value is ICryptoTrustMasterInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.CRYPTO_TRUST_MASTER_INTERFACE;
                 }
                 else if (value is ICustomCppImplementationDataType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE;
                 }
                 else if (value is IDataConstr)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DATA_CONSTR;
                 }
                 else if (value is IDataTypeMappingSet)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DATA_TYPE_MAPPING_SET;
                 }
                 else if (value is IDiagnosticAuthenticationInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_AUTHENTICATION_INTERFACE;
                 }
                 else if (value is IDiagnosticComControlInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_COM_CONTROL_INTERFACE;
                 }
                 else if (value is IDiagnosticConditionInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_CONDITION_INTERFACE;
                 }
                 else if (value is IDiagnosticDataElementInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_DATA_ELEMENT_INTERFACE;
                 }
                 else if (value is IDiagnosticDataIdentifierGenericInterface)
                 {
                     // The generic data identifier interface is tested before
                     // IDiagnosticDataIdentifierInterface. An object matching both is tagged
                     // DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACE.
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACE;
                 }
                 else if (value is IDiagnosticDataIdentifierInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE;
                 }
                 else if (value is IDiagnosticDoIpActivationLineInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE;
                 }
                 else if (value is IDiagnosticDoIpEntityIdentificationInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_DO_IP_ENTITY_IDENTIFICATION_INTERFACE;
                 }
                 else if (value is IDiagnosticDoIpGroupIdentificationInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE;
                 }
                 else if (value is IDiagnosticDoIpPowerModeInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE;
                 }
                 else if (value is IDiagnosticDoIpTriggerVehicleAnnouncementInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACE;
                 }
                 else if (value is IDiagnosticDownloadInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_DOWNLOAD_INTERFACE;
                 }
                 else if (value is IDiagnosticDtcInformationInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_DTC_INFORMATION_INTERFACE;
                 }
                 else if (value is IDiagnosticEcuResetInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_ECU_RESET_INTERFACE;
                 }
                 else if (value is IDiagnosticEventInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_EVENT_INTERFACE;
                 }
                 else if (value is IDiagnosticExternalAuthenticationInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_EXTERNAL_AUTHENTICATION_INTERFACE;
                 }
                 else if (value is IDiagnosticGenericUdsInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_GENERIC_UDS_INTERFACE;
                 }
                 else if (value is IDiagnosticIndicatorInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_INDICATOR_INTERFACE;
                 }
                 else if (value is IDiagnosticMonitorInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_MONITOR_INTERFACE;
                 }
                 else if (value is IDiagnosticMultipleConditionInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_MULTIPLE_CONDITION_INTERFACE;
                 }
                 else if (value is IDiagnosticMultipleEventInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_MULTIPLE_EVENT_INTERFACE;
                 }
                 else if (value is IDiagnosticMultipleMonitorInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_MULTIPLE_MONITOR_INTERFACE;
                 }
                 else if (value is IDiagnosticMultipleResourceInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_MULTIPLE_RESOURCE_INTERFACE;
                 }
                 else if (value is IDiagnosticOperationCycleInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_OPERATION_CYCLE_INTERFACE;
                 }
                 else if (value is IDiagnosticRequestFileTransferInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_REQUEST_FILE_TRANSFER_INTERFACE;
                 }
                 else if (value is IDiagnosticRoutineGenericInterface)
                 {
                     // The generic routine interface is tested before IDiagnosticRoutineInterface,
                     // so an object matching both takes the generic tag.
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE;
                 }
                 else if (value is IDiagnosticRoutineInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_ROUTINE_INTERFACE;
                 }
                 else if (value is IDiagnosticSecurityLevelInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_SECURITY_LEVEL_INTERFACE;
                 }
                 else if (value is IDiagnosticServiceValidationInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE;
                 }
                 else if (value is IDiagnosticSovdAuthorizationInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_SOVD_AUTHORIZATION_INTERFACE;
                 }
                 else if (value is IDiagnosticSovdBulkDataInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_SOVD_BULK_DATA_INTERFACE;
                 }
                 else if (value is IDiagnosticSovdConfigurationInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_INTERFACE;
                 }
                 else if (value is IDiagnosticSovdProximityChallengeInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_SOVD_PROXIMITY_CHALLENGE_INTERFACE;
                 }
                 else if (value is IDiagnosticSovdServiceValidationInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_SOVD_SERVICE_VALIDATION_INTERFACE;
                 }
                 else if (value is IDiagnosticSovdUpdateInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_SOVD_UPDATE_INTERFACE;
                 }
                 else if (value is IDiagnosticTransmitCertificateInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_TRANSMIT_CERTIFICATE_INTERFACE;
                 }
                 else if (value is IDiagnosticUploadInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_UPLOAD_INTERFACE;
                 }
                 else if (value is IEcuAbstractionSwComponentType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.ECU_ABSTRACTION_SW_COMPONENT_TYPE;
                 }
                 else if (value is IEcucDefinitionCollection)
                 {
                     Dest = AtpBlueprintSubtypesEnum.ECUC_DEFINITION_COLLECTION;
                 }
                 else if (value is IEcucDestinationUriDefSet)
                 {
                     Dest = AtpBlueprintSubtypesEnum.ECUC_DESTINATION_URI_DEF_SET;
                 }
                 else if (value is IEcucModuleDef)
                 {
                     Dest = AtpBlueprintSubtypesEnum.ECUC_MODULE_DEF;
                 }
                 else if (value is IFirewallStateSwitchInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.FIREWALL_STATE_SWITCH_INTERFACE;
                 }
                 else if (value is IFlatMap)
                 {
                     Dest = AtpBlueprintSubtypesEnum.FLAT_MAP;
                 }
                 else if (value is IIdsmContextProviderInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.IDSM_CONTEXT_PROVIDER_INTERFACE;
                 }
                 else if (value is IIdsmQualifiedEventReceiverInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.IDSM_QUALIFIED_EVENT_RECEIVER_INTERFACE;
                 }
                 else if (value is IIdsmReportingModeProviderInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.IDSM_REPORTING_MODE_PROVIDER_INTERFACE;
                 }
                 else if (value is IIdsmTimestampProviderInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.IDSM_TIMESTAMP_PROVIDER_INTERFACE;
                 }
                 else if (value is IIeee1722RawDataStreamConsumerInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_CONSUMER_INTERFACE;
                 }
                 else if (value is IIeee1722RawDataStreamProducerInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_PRODUCER_INTERFACE;
                 }
                 else if (value is IImplementationDataType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.IMPLEMENTATION_DATA_TYPE;
                 }
                 else if (value is IImpositionTime)
                 {
                     Dest = AtpBlueprintSubtypesEnum.IMPOSITION_TIME;
                 }
                 else if (value is IImpositionTimeDefinitionGroup)
                 {
                     Dest = AtpBlueprintSubtypesEnum.IMPOSITION_TIME_DEFINITION_GROUP;
                 }
                 else if (value is IKeywordSet)
                 {
                     Dest = AtpBlueprintSubtypesEnum.KEYWORD_SET;
                 }
                 else if (value is ILifeCycleState)
                 {
                     Dest = AtpBlueprintSubtypesEnum.LIFE_CYCLE_STATE;
                 }
                 else if (value is ILifeCycleStateDefinitionGroup)
                 {
                     Dest = AtpBlueprintSubtypesEnum.LIFE_CYCLE_STATE_DEFINITION_GROUP;
                 }
                 else if (value is ILogAndTraceInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.LOG_AND_TRACE_INTERFACE;
                 }
                 else if (value is IMacLayerRawDataStreamInterface)
                 {
                     // Assigns MAC_LAYER_RAW_DATA_STREAM_INTERFACE, which the getter also tests,
                     // so such a target is returned again by Target.
                     Dest = AtpBlueprintSubtypesEnum.MAC_LAYER_RAW_DATA_STREAM_INTERFACE;
                 }
                 else if (value is IModeDeclarationGroup)
                 {
                     Dest = AtpBlueprintSubtypesEnum.MODE_DECLARATION_GROUP;
                 }
                 else if (value is IModeInterfaceMapping)
                 {
                     Dest = AtpBlueprintSubtypesEnum.MODE_INTERFACE_MAPPING;
                 }
                 else if (value is IModeSwitchInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.MODE_SWITCH_INTERFACE;
                 }
                 else if (value is INetworkManagementPortInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.NETWORK_MANAGEMENT_PORT_INTERFACE;
                 }
                 else if (value is INvBlockSwComponentType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.NV_BLOCK_SW_COMPONENT_TYPE;
                 }
                 else if (value is INvDataInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.NV_DATA_INTERFACE;
                 }
                 else if (value is IParameterInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.PARAMETER_INTERFACE;
                 }
                 else if (value is IParameterSwComponentType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.PARAMETER_SW_COMPONENT_TYPE;
                 }
                 else if (value is IPersistencyFileStorageInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.PERSISTENCY_FILE_STORAGE_INTERFACE;
                 }
                 else if (value is IPersistencyKeyValueStorageInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE;
                 }
                 else if (value is IPhmHealthChannelInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.PHM_HEALTH_CHANNEL_INTERFACE;
                 }
                 else if (value is IPhmHealthChannelRecoveryNotificationInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE;
                 }
                 else if (value is IPhmRecoveryActionInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.PHM_RECOVERY_ACTION_INTERFACE;
                 }
                 else if (value is IPhmSupervisedEntityInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.PHM_SUPERVISED_ENTITY_INTERFACE;
                 }
                 else if (value is IPhmSupervisionRecoveryNotificationInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACE;
                 }
                 else if (value is IPortInterfaceMappingSet)
                 {
                     Dest = AtpBlueprintSubtypesEnum.PORT_INTERFACE_MAPPING_SET;
                 }
                 else if (value is IPortPrototypeBlueprint)
                 {
                     Dest = AtpBlueprintSubtypesEnum.PORT_PROTOTYPE_BLUEPRINT;
                 }
                 else if (value is IRawDataStreamClientInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.RAW_DATA_STREAM_CLIENT_INTERFACE;
                 }
                 else if (value is IRawDataStreamServerInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.RAW_DATA_STREAM_SERVER_INTERFACE;
                 }
                 else if (value is ISecurityEventReportInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.SECURITY_EVENT_REPORT_INTERFACE;
                 }
                 else if (value is ISenderReceiverInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.SENDER_RECEIVER_INTERFACE;
                 }
                 else if (value is ISensorActuatorSwComponentType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.SENSOR_ACTUATOR_SW_COMPONENT_TYPE;
                 }
                 else if (value is IServiceInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.SERVICE_INTERFACE;
                 }
                 else if (value is IServiceInterfaceMapping)
                 {
                     Dest = AtpBlueprintSubtypesEnum.SERVICE_INTERFACE_MAPPING;
                 }
                 else if (value is IServiceProxySwComponentType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.SERVICE_PROXY_SW_COMPONENT_TYPE;
                 }
                 else if (value is IServiceSwComponentType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.SERVICE_SW_COMPONENT_TYPE;
                 }
                 else if (value is IStateClientInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.STATE_CLIENT_INTERFACE;
                 }
                 else if (value is IStateManagementDiagTriggerInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.STATE_MANAGEMENT_DIAG_TRIGGER_INTERFACE;
                 }
                 else if (value is IStateManagementEmErrorInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.STATE_MANAGEMENT_EM_ERROR_INTERFACE;
                 }
                 else if (value is IStateManagementFunctionGroupSwitchNotificationInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.STATE_MANAGEMENT_FUNCTION_GROUP_SWITCH_NOTIFICATION_INTERFACE;
                 }
                 else if (value is IStateManagementNotificationInterface)
                 {
                     // Assigns STATE_MANAGEMENT_NOTIFICATION_INTERFACE, which the getter also
                     // tests.
                     Dest = AtpBlueprintSubtypesEnum.STATE_MANAGEMENT_NOTIFICATION_INTERFACE;
                 }
                 else if (value is IStateManagementPhmErrorInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.STATE_MANAGEMENT_PHM_ERROR_INTERFACE;
                 }
                 else if (value is IStateManagementTriggerInterface)
                 {
                     // Assigns STATE_MANAGEMENT_TRIGGER_INTERFACE, which the getter also tests.
                     Dest = AtpBlueprintSubtypesEnum.STATE_MANAGEMENT_TRIGGER_INTERFACE;
                 }
                 else if (value is IStdCppImplementationDataType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.STD_CPP_IMPLEMENTATION_DATA_TYPE;
                 }
                 else if (value is ISwAddrMethod)
                 {
                     Dest = AtpBlueprintSubtypesEnum.SW_ADDR_METHOD;
                 }
                 else if (value is ISwBaseType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.SW_BASE_TYPE;
                 }
                 else if (value is ISynchronizedTimeBaseConsumerInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACE;
                 }
                 else if (value is ISynchronizedTimeBaseProviderInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE;
                 }
                 else if (value is ITriggerInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.TRIGGER_INTERFACE;
                 }
                 else if (value is ITriggerInterfaceMapping)
                 {
                     Dest = AtpBlueprintSubtypesEnum.TRIGGER_INTERFACE_MAPPING;
                 }
                 else if (value is IVariableAndParameterInterfaceMapping)
                 {
                     Dest = AtpBlueprintSubtypesEnum.VARIABLE_AND_PARAMETER_INTERFACE_MAPPING;
                 }
                 else if (value is IVfbTiming)
                 {
                     Dest = AtpBlueprintSubtypesEnum.VFB_TIMING;
                 }
                 else if (value is IAbstractCryptoKeySlotInterface)
                 {
                     // The tests from here on handle the general kinds. They are reached only when
                     // none of the specific interfaces above matched, which keeps specific tags
                     // ahead of general ones.
                     Dest = AtpBlueprintSubtypesEnum.ABSTRACT_CRYPTO_KEY_SLOT_INTERFACE;
                 }
                 else if (value is IAbstractRawDataStreamInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.ABSTRACT_RAW_DATA_STREAM_INTERFACE;
                 }
                 else if (value is IAbstractSynchronizedTimeBaseInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.ABSTRACT_SYNCHRONIZED_TIME_BASE_INTERFACE;
                 }
                 else if (value is IApplicationCompositeDataType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.APPLICATION_COMPOSITE_DATA_TYPE;
                 }
                 else if (value is IApplicationDataType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.APPLICATION_DATA_TYPE;
                 }
                 else if (value is IAtomicSwComponentType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.ATOMIC_SW_COMPONENT_TYPE;
                 }
                 else if (value is ICppImplementationDataType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.CPP_IMPLEMENTATION_DATA_TYPE;
                 }
                 else if (value is ICryptoInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.CRYPTO_INTERFACE;
                 }
                 else if (value is IDataInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DATA_INTERFACE;
                 }
                 else if (value is IDiagnosticAbstractDataIdentifierInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_ABSTRACT_DATA_IDENTIFIER_INTERFACE;
                 }
                 else if (value is IDiagnosticAbstractRoutineInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_ABSTRACT_ROUTINE_INTERFACE;
                 }
                 else if (value is IDiagnosticSovdPortInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_SOVD_PORT_INTERFACE;
                 }
                 else if (value is IIdsmAbstractPortInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.IDSM_ABSTRACT_PORT_INTERFACE;
                 }
                 else if (value is IPersistencyInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.PERSISTENCY_INTERFACE;
                 }
                 else if (value is IPhmAbstractRecoveryNotificationInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.PHM_ABSTRACT_RECOVERY_NOTIFICATION_INTERFACE;
                 }
                 else if (value is IPlatformHealthManagementInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.PLATFORM_HEALTH_MANAGEMENT_INTERFACE;
                 }
                 else if (value is IPortInterfaceMapping)
                 {
                     Dest = AtpBlueprintSubtypesEnum.PORT_INTERFACE_MAPPING;
                 }
                 else if (value is IStateManagementErrorInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.STATE_MANAGEMENT_ERROR_INTERFACE;
                 }
                 else if (value is IStateManagementRequestInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.STATE_MANAGEMENT_REQUEST_INTERFACE;
                 }
                 else if (value is ISwComponentType)
                 {
                     // Reached only by component types that matched none of the specific component
                     // type tests earlier in the chain, including IAtomicSwComponentType just
                     // before.
                     Dest = AtpBlueprintSubtypesEnum.SW_COMPONENT_TYPE;
                 }
                 else if (value is IAbstractImplementationDataType)
                 {
                     Dest = AtpBlueprintSubtypesEnum.ABSTRACT_IMPLEMENTATION_DATA_TYPE;
                 }
                 else if (value is IDiagnosticPortInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.DIAGNOSTIC_PORT_INTERFACE;
                 }
                 else if (value is IStateManagementPortInterface)
                 {
                     Dest = AtpBlueprintSubtypesEnum.STATE_MANAGEMENT_PORT_INTERFACE;
                 }
                 else if (value is IPortInterface)
                 {
                     // The last interface test. A port interface that matched no earlier, more
                     // specific interface ends up tagged PORT_INTERFACE.
                     Dest = AtpBlueprintSubtypesEnum.PORT_INTERFACE;
                 }
                 else if (value != null)
                 {
                     // Any other non-null object gets the catch-all ATP_BLUEPRINT tag, which the
                     // getter also tests, so the target stays readable through Target. A null
                     // value matches nothing, leaves Dest at its previous value and only clears
                     // the stored reference.
                     Dest = AtpBlueprintSubtypesEnum.ATP_BLUEPRINT;
                 }
                 else
                 {
                     // Reached only when value is null, which only clears the target.
                     if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
                 }
            }
        }

        /// <summary>
        /// Reference target as IAclObjectSet or null if the actual type doesn't match
        /// </summary>
        public IAclObjectSet TargetAsAclObjectSet
        {
            // Returns Target cast to IAclObjectSet, so the result is null when Target is null or
            // the object is not of that type. The setter passes through Target, and since
            // IAclObjectSet is the first test in the chain, assigning one always sets Dest to
            // ACL_OBJECT_SET.
            get { return Target as IAclObjectSet; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IAclOperation or null if the actual type doesn't match
        /// </summary>
        public IAclOperation TargetAsAclOperation
        {
            // The getter yields null unless Target returns an IAclOperation. Assigning one through
            // the setter sets Dest to ACL_OPERATION, unless the object also matches the
            // IAclObjectSet test that runs earlier.
            get { return Target as IAclOperation; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IAclPermission or null if the actual type doesn't match
        /// </summary>
        public IAclPermission TargetAsAclPermission
        {
            // Casts Target to IAclPermission. The setter routes through Target, which tags the
            // object ACL_PERMISSION unless an earlier test in the chain matched first.
            get { return Target as IAclPermission; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IAclRole or null if the actual type doesn't match
        /// </summary>
        public IAclRole TargetAsAclRole
        {
            // Casts Target to IAclRole. Assigning an IAclRole here stores it and sets Dest to
            // ACL_ROLE, provided none of the three ACL tests before it matched.
            get { return Target as IAclRole; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IAdaptiveApplicationSwComponentType or null if the actual type doesn't match
        /// </summary>
        public IAdaptiveApplicationSwComponentType TargetAsAdaptiveApplicationSwComponentType
        {
            // Returns null unless Target yields an IAdaptiveApplicationSwComponentType. Setting
            // one here tags the reference ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE, because that
            // test precedes the general software component tests.
            get { return Target as IAdaptiveApplicationSwComponentType; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IAliasNameSet or null if the actual type doesn't match
        /// </summary>
        public IAliasNameSet TargetAsAliasNameSet
        {
            // Casts Target to IAliasNameSet. Assigning null through this setter clears the stored
            // object but keeps the previous Dest, because a null value matches no test in the
            // Target setter.
            get { return Target as IAliasNameSet; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IApmcDefinitionCollection or null if the actual type doesn't match
        /// </summary>
        public IApmcDefinitionCollection TargetAsApmcDefinitionCollection
        {
            // Casts Target to IApmcDefinitionCollection. The setter tags a matching object
            // APMC_DEFINITION_COLLECTION unless an earlier test in the chain already matched.
            get { return Target as IApmcDefinitionCollection; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IApmcFunctionalClusterDef or null if the actual type doesn't match
        /// </summary>
        public IApmcFunctionalClusterDef TargetAsApmcFunctionalClusterDef
        {
            // Casts Target to IApmcFunctionalClusterDef. The setter tags such an object
            // APMC_FUNCTIONAL_CLUSTER_DEF, a kind the Target getter tests, so it reads back here.
            get { return Target as IApmcFunctionalClusterDef; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IApplicationArrayDataType or null if the actual type doesn't match
        /// </summary>
        public IApplicationArrayDataType TargetAsApplicationArrayDataType
        {
            // Casts Target to IApplicationArrayDataType. This test runs before the general
            // IApplicationCompositeDataType and IApplicationDataType tests, so an array type
            // stored here gets APPLICATION_ARRAY_DATA_TYPE rather than a general tag.
            get { return Target as IApplicationArrayDataType; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IApplicationAssocMapDataType or null if the actual type doesn't match
        /// </summary>
        public IApplicationAssocMapDataType TargetAsApplicationAssocMapDataType
        {
            // Casts Target to IApplicationAssocMapDataType. Assigning one tags the reference
            // APPLICATION_ASSOC_MAP_DATA_TYPE, since that test is reached before the general
            // application data type tests.
            get { return Target as IApplicationAssocMapDataType; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IApplicationDeferredDataType or null if the actual type doesn't match
        /// </summary>
        public IApplicationDeferredDataType TargetAsApplicationDeferredDataType
        {
            // Casts Target to IApplicationDeferredDataType. The setter assigns
            // APPLICATION_DEFERRED_DATA_TYPE for a matching object that hit no earlier test.
            get { return Target as IApplicationDeferredDataType; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IApplicationInterface or null if the actual type doesn't match
        /// </summary>
        public IApplicationInterface TargetAsApplicationInterface
        {
            // Casts Target to IApplicationInterface. Assigning one tags the reference
            // APPLICATION_INTERFACE, ahead of the IPortInterface catch test near the end of the
            // chain.
            get { return Target as IApplicationInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IApplicationPrimitiveDataType or null if the actual type doesn't match
        /// </summary>
        public IApplicationPrimitiveDataType TargetAsApplicationPrimitiveDataType
        {
            // Casts Target to IApplicationPrimitiveDataType. The setter yields
            // APPLICATION_PRIMITIVE_DATA_TYPE, which is tested before IApplicationDataType.
            get { return Target as IApplicationPrimitiveDataType; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IApplicationRecordDataType or null if the actual type doesn't match
        /// </summary>
        public IApplicationRecordDataType TargetAsApplicationRecordDataType
        {
            // Casts Target to IApplicationRecordDataType. The setter tags it
            // APPLICATION_RECORD_DATA_TYPE, which is tested before the composite and general
            // application data type tests.
            get { return Target as IApplicationRecordDataType; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IApplicationSwComponentType or null if the actual type doesn't match
        /// </summary>
        public IApplicationSwComponentType TargetAsApplicationSwComponentType
        {
            // Casts Target to IApplicationSwComponentType. Assigning one sets Dest to
            // APPLICATION_SW_COMPONENT_TYPE, which is tested before the atomic and general
            // component type tests.
            get { return Target as IApplicationSwComponentType; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as GalroDorPackage or null if the actual type doesn't match
        /// </summary>
        public GalroDorPackage TargetAsArPackage
        {
            // Typed on GalroDorPackage as the setter tests it. Assigning such an object sets Dest
            // to AR_PACKAGE, and this getter returns it only while Target does, which needs Dest
            // to remain a kind the getter tests.
            get { return Target as GalroDorPackage; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IBswEntryRelationshipSet or null if the actual type doesn't match
        /// </summary>
        public IBswEntryRelationshipSet TargetAsBswEntryRelationshipSet
        {
            // Casts Target to IBswEntryRelationshipSet. The setter tags a matching object
            // BSW_ENTRY_RELATIONSHIP_SET.
            get { return Target as IBswEntryRelationshipSet; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IBswModuleDescription or null if the actual type doesn't match
        /// </summary>
        public IBswModuleDescription TargetAsBswModuleDescription
        {
            // Casts Target to IBswModuleDescription. The setter assigns BSW_MODULE_DESCRIPTION
            // when no earlier test matched.
            get { return Target as IBswModuleDescription; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IBswModuleEntry or null if the actual type doesn't match
        /// </summary>
        public IBswModuleEntry TargetAsBswModuleEntry
        {
            // Casts Target to IBswModuleEntry. The setter assigns BSW_MODULE_ENTRY, which the
            // Target getter tests, so the entry reads back unchanged.
            get { return Target as IBswModuleEntry; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IBuildAction or null if the actual type doesn't match
        /// </summary>
        public IBuildAction TargetAsBuildAction
        {
            // Casts Target to IBuildAction. IBuildAction is tested before IBuildActionEntity, so
            // an object matching both is tagged BUILD_ACTION.
            get { return Target as IBuildAction; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IBuildActionEnvironment or null if the actual type doesn't match
        /// </summary>
        public IBuildActionEnvironment TargetAsBuildActionEnvironment
        {
            // Casts Target to IBuildActionEnvironment. The setter tags it BUILD_ACTION_ENVIRONMENT
            // unless the IBuildAction or IBuildActionEntity tests matched first.
            get { return Target as IBuildActionEnvironment; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IBuildActionManifest or null if the actual type doesn't match
        /// </summary>
        public IBuildActionManifest TargetAsBuildActionManifest
        {
            // Casts Target to IBuildActionManifest. Assigning one yields BUILD_ACTION_MANIFEST
            // when none of the earlier build action tests matched.
            get { return Target as IBuildActionManifest; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IClientServerInterface or null if the actual type doesn't match
        /// </summary>
        public IClientServerInterface TargetAsClientServerInterface
        {
            // Casts Target to IClientServerInterface. This test precedes the IPortInterface test,
            // so a client/server interface is tagged CLIENT_SERVER_INTERFACE rather than
            // PORT_INTERFACE.
            get { return Target as IClientServerInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IClientServerInterfaceMapping or null if the actual type doesn't match
        /// </summary>
        public IClientServerInterfaceMapping TargetAsClientServerInterfaceMapping
        {
            // Casts Target to IClientServerInterfaceMapping. The setter tags it
            // CLIENT_SERVER_INTERFACE_MAPPING, which is tested ahead of the general
            // IPortInterfaceMapping test.
            get { return Target as IClientServerInterfaceMapping; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IClientServerInterfaceToBswModuleEntryBlueprintMapping or null if the actual type doesn't match
        /// </summary>
        public IClientServerInterfaceToBswModuleEntryBlueprintMapping TargetAsClientServerInterfaceToBswModuleEntryBlueprintMapping
        {
            // Casts Target to IClientServerInterfaceToBswModuleEntryBlueprintMapping. The setter
            // tags a matching object with the same-named enum value.
            get { return Target as IClientServerInterfaceToBswModuleEntryBlueprintMapping; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IComplexDeviceDriverSwComponentType or null if the actual type doesn't match
        /// </summary>
        public IComplexDeviceDriverSwComponentType TargetAsComplexDeviceDriverSwComponentType
        {
            // Casts Target to IComplexDeviceDriverSwComponentType. The setter assigns
            // COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE before the atomic and general component type
            // tests.
            get { return Target as IComplexDeviceDriverSwComponentType; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as ICompositionSwComponentType or null if the actual type doesn't match
        /// </summary>
        public ICompositionSwComponentType TargetAsCompositionSwComponentType
        {
            // Casts Target to ICompositionSwComponentType. The setter assigns
            // COMPOSITION_SW_COMPONENT_TYPE, which is tested ahead of ISwComponentType.
            get { return Target as ICompositionSwComponentType; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as ICompuMethod or null if the actual type doesn't match
        /// </summary>
        public ICompuMethod TargetAsCompuMethod
        {
            // Casts Target to ICompuMethod. The setter tags such an object COMPU_METHOD.
            get { return Target as ICompuMethod; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IConsistencyNeeds or null if the actual type doesn't match
        /// </summary>
        public IConsistencyNeeds TargetAsConsistencyNeeds
        {
            // Casts Target to IConsistencyNeeds. The setter tags a matching object
            // CONSISTENCY_NEEDS.
            get { return Target as IConsistencyNeeds; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as ICryptoCertificateInterface or null if the actual type doesn't match
        /// </summary>
        public ICryptoCertificateInterface TargetAsCryptoCertificateInterface
        {
            // Casts Target to ICryptoCertificateInterface. The setter yields
            // CRYPTO_CERTIFICATE_INTERFACE, which is tested before the general ICryptoInterface
            // test.
            get { return Target as ICryptoCertificateInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as ICryptoKeySlotClientInterface or null if the actual type doesn't match
        /// </summary>
        public ICryptoKeySlotClientInterface TargetAsCryptoKeySlotClientInterface
        {
            // Casts Target to ICryptoKeySlotClientInterface. This test runs before
            // ICryptoKeySlotInterface and IAbstractCryptoKeySlotInterface, so a client interface
            // gets the most specific tag.
            get { return Target as ICryptoKeySlotClientInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as ICryptoKeySlotInterface or null if the actual type doesn't match
        /// </summary>
        public ICryptoKeySlotInterface TargetAsCryptoKeySlotInterface
        {
            // Casts Target to ICryptoKeySlotInterface. The setter assigns
            // CRYPTO_KEY_SLOT_INTERFACE when the client variant test did not match first.
            get { return Target as ICryptoKeySlotInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as ICryptoProviderInterface or null if the actual type doesn't match
        /// </summary>
        public ICryptoProviderInterface TargetAsCryptoProviderInterface
        {
            // Casts Target to ICryptoProviderInterface. The setter tags it
            // CRYPTO_PROVIDER_INTERFACE, which is tested ahead of ICryptoInterface.
            get { return Target as ICryptoProviderInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as ICryptoTrustMasterInterface or null if the actual type doesn't match
        /// </summary>
        public ICryptoTrustMasterInterface TargetAsCryptoTrustMasterInterface
        {
            // Casts Target to ICryptoTrustMasterInterface. The setter assigns
            // CRYPTO_TRUST_MASTER_INTERFACE, which is tested ahead of ICryptoInterface.
            get { return Target as ICryptoTrustMasterInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as ICustomCppImplementationDataType or null if the actual type doesn't match
        /// </summary>
        public ICustomCppImplementationDataType TargetAsCustomCppImplementationDataType
        {
            // Casts Target to ICustomCppImplementationDataType. This test runs before
            // ICppImplementationDataType and IAbstractImplementationDataType, so the custom tag
            // wins for an object matching several of them.
            get { return Target as ICustomCppImplementationDataType; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDataConstr or null if the actual type doesn't match
        /// </summary>
        public IDataConstr TargetAsDataConstr
        {
            // Casts Target to IDataConstr. The setter tags a matching object DATA_CONSTR.
            get { return Target as IDataConstr; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDataTypeMappingSet or null if the actual type doesn't match
        /// </summary>
        public IDataTypeMappingSet TargetAsDataTypeMappingSet
        {
            // Casts Target to IDataTypeMappingSet. The setter tags a matching object
            // DATA_TYPE_MAPPING_SET.
            get { return Target as IDataTypeMappingSet; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticAuthenticationInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticAuthenticationInterface TargetAsDiagnosticAuthenticationInterface
        {
            // Casts Target to IDiagnosticAuthenticationInterface. The setter yields
            // DIAGNOSTIC_AUTHENTICATION_INTERFACE, which is tested ahead of
            // IDiagnosticPortInterface.
            get { return Target as IDiagnosticAuthenticationInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticComControlInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticComControlInterface TargetAsDiagnosticComControlInterface
        {
            // Casts Target to IDiagnosticComControlInterface. The setter assigns
            // DIAGNOSTIC_COM_CONTROL_INTERFACE when no earlier test matched.
            get { return Target as IDiagnosticComControlInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticConditionInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticConditionInterface TargetAsDiagnosticConditionInterface
        {
            // Casts Target to IDiagnosticConditionInterface. This test precedes
            // IDiagnosticMultipleConditionInterface, so an object matching both is tagged
            // DIAGNOSTIC_CONDITION_INTERFACE.
            get { return Target as IDiagnosticConditionInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDataElementInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDataElementInterface TargetAsDiagnosticDataElementInterface
        {
            // Casts Target to IDiagnosticDataElementInterface. The setter tags it
            // DIAGNOSTIC_DATA_ELEMENT_INTERFACE.
            get { return Target as IDiagnosticDataElementInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDataIdentifierGenericInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDataIdentifierGenericInterface TargetAsDiagnosticDataIdentifierGenericInterface
        {
            // Casts Target to IDiagnosticDataIdentifierGenericInterface. Its test comes before the
            // plain data identifier test, so this tag is chosen when an object matches both.
            get { return Target as IDiagnosticDataIdentifierGenericInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDataIdentifierInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDataIdentifierInterface TargetAsDiagnosticDataIdentifierInterface
        {
            // Casts Target to IDiagnosticDataIdentifierInterface. The setter assigns
            // DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE only when the generic variant did not match
            // first.
            get { return Target as IDiagnosticDataIdentifierInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDoIpActivationLineInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDoIpActivationLineInterface TargetAsDiagnosticDoIpActivationLineInterface
        {
            // Casts Target to IDiagnosticDoIpActivationLineInterface. The setter tags it
            // DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE, which is written to XML as
            // DIAGNOSTIC-DO-IP-ACTIVATION-LINE-INTERFACE.
            get { return Target as IDiagnosticDoIpActivationLineInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDoIpEntityIdentificationInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDoIpEntityIdentificationInterface TargetAsDiagnosticDoIpEntityIdentificationInterface
        {
            // Casts Target to IDiagnosticDoIpEntityIdentificationInterface. The setter assigns the
            // matching DIAGNOSTIC_DO_IP_ENTITY_IDENTIFICATION_INTERFACE value.
            get { return Target as IDiagnosticDoIpEntityIdentificationInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDoIpGroupIdentificationInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDoIpGroupIdentificationInterface TargetAsDiagnosticDoIpGroupIdentificationInterface
        {
            // Casts Target to IDiagnosticDoIpGroupIdentificationInterface. The setter assigns
            // DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE.
            get { return Target as IDiagnosticDoIpGroupIdentificationInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDoIpPowerModeInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDoIpPowerModeInterface TargetAsDiagnosticDoIpPowerModeInterface
        {
            // Casts Target to IDiagnosticDoIpPowerModeInterface. The setter assigns
            // DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE when no earlier test matched.
            get { return Target as IDiagnosticDoIpPowerModeInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDoIpTriggerVehicleAnnouncementInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDoIpTriggerVehicleAnnouncementInterface TargetAsDiagnosticDoIpTriggerVehicleAnnouncementInterface
        {
            // Casts Target to IDiagnosticDoIpTriggerVehicleAnnouncementInterface. The setter
            // assigns the same-named enum value.
            get { return Target as IDiagnosticDoIpTriggerVehicleAnnouncementInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDownloadInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDownloadInterface TargetAsDiagnosticDownloadInterface
        {
            // Casts Target to IDiagnosticDownloadInterface. The setter tags it
            // DIAGNOSTIC_DOWNLOAD_INTERFACE.
            get { return Target as IDiagnosticDownloadInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDtcInformationInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDtcInformationInterface TargetAsDiagnosticDtcInformationInterface
        {
            // Casts Target to IDiagnosticDtcInformationInterface. The setter tags it
            // DIAGNOSTIC_DTC_INFORMATION_INTERFACE.
            get { return Target as IDiagnosticDtcInformationInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticEcuResetInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticEcuResetInterface TargetAsDiagnosticEcuResetInterface
        {
            // Casts Target to IDiagnosticEcuResetInterface. The setter tags it
            // DIAGNOSTIC_ECU_RESET_INTERFACE.
            get { return Target as IDiagnosticEcuResetInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticEventInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticEventInterface TargetAsDiagnosticEventInterface
        {
            // Casts Target to IDiagnosticEventInterface. This test precedes
            // IDiagnosticMultipleEventInterface, so an object matching both takes
            // DIAGNOSTIC_EVENT_INTERFACE.
            get { return Target as IDiagnosticEventInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticExternalAuthenticationInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticExternalAuthenticationInterface TargetAsDiagnosticExternalAuthenticationInterface
        {
            // Casts Target to IDiagnosticExternalAuthenticationInterface. The setter assigns
            // DIAGNOSTIC_EXTERNAL_AUTHENTICATION_INTERFACE unless the earlier authentication test
            // matched.
            get { return Target as IDiagnosticExternalAuthenticationInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticGenericUdsInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticGenericUdsInterface TargetAsDiagnosticGenericUdsInterface
        {
            // Casts Target to IDiagnosticGenericUdsInterface. The setter tags it
            // DIAGNOSTIC_GENERIC_UDS_INTERFACE.
            get { return Target as IDiagnosticGenericUdsInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticIndicatorInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticIndicatorInterface TargetAsDiagnosticIndicatorInterface
        {
            // Casts Target to IDiagnosticIndicatorInterface. The setter tags it
            // DIAGNOSTIC_INDICATOR_INTERFACE.
            get { return Target as IDiagnosticIndicatorInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticMonitorInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticMonitorInterface TargetAsDiagnosticMonitorInterface
        {
            // Casts Target to IDiagnosticMonitorInterface. This test precedes the multiple-monitor
            // test, so an object matching both gets DIAGNOSTIC_MONITOR_INTERFACE.
            get { return Target as IDiagnosticMonitorInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticMultipleConditionInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticMultipleConditionInterface TargetAsDiagnosticMultipleConditionInterface
        {
            // Casts Target to IDiagnosticMultipleConditionInterface. The setter assigns this tag
            // only when the single condition test did not match first.
            get { return Target as IDiagnosticMultipleConditionInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticMultipleEventInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticMultipleEventInterface TargetAsDiagnosticMultipleEventInterface
        {
            // Casts Target to IDiagnosticMultipleEventInterface. The setter assigns
            // DIAGNOSTIC_MULTIPLE_EVENT_INTERFACE only when IDiagnosticEventInterface did not
            // match first.
            get { return Target as IDiagnosticMultipleEventInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticMultipleMonitorInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticMultipleMonitorInterface TargetAsDiagnosticMultipleMonitorInterface
        {
            // Casts Target to IDiagnosticMultipleMonitorInterface. The setter assigns this tag
            // only when IDiagnosticMonitorInterface did not match first.
            get { return Target as IDiagnosticMultipleMonitorInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticOperationCycleInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticOperationCycleInterface TargetAsDiagnosticOperationCycleInterface
        {
            // Casts Target to IDiagnosticOperationCycleInterface. The setter tags it
            // DIAGNOSTIC_OPERATION_CYCLE_INTERFACE.
            get { return Target as IDiagnosticOperationCycleInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRequestFileTransferInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRequestFileTransferInterface TargetAsDiagnosticRequestFileTransferInterface
        {
            // Casts Target to IDiagnosticRequestFileTransferInterface. The setter tags it
            // DIAGNOSTIC_REQUEST_FILE_TRANSFER_INTERFACE.
            get { return Target as IDiagnosticRequestFileTransferInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRoutineGenericInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRoutineGenericInterface TargetAsDiagnosticRoutineGenericInterface
        {
            // Casts Target to IDiagnosticRoutineGenericInterface. Its test runs before
            // IDiagnosticRoutineInterface and the abstract routine test, so this tag takes
            // precedence.
            get { return Target as IDiagnosticRoutineGenericInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRoutineInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRoutineInterface TargetAsDiagnosticRoutineInterface
        {
            // Casts Target to IDiagnosticRoutineInterface. The setter assigns
            // DIAGNOSTIC_ROUTINE_INTERFACE when the generic routine test did not match first.
            get { return Target as IDiagnosticRoutineInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSecurityLevelInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSecurityLevelInterface TargetAsDiagnosticSecurityLevelInterface
        {
            // Casts Target to IDiagnosticSecurityLevelInterface. The setter tags it
            // DIAGNOSTIC_SECURITY_LEVEL_INTERFACE.
            get { return Target as IDiagnosticSecurityLevelInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticServiceValidationInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticServiceValidationInterface TargetAsDiagnosticServiceValidationInterface
        {
            // Casts Target to IDiagnosticServiceValidationInterface. This test precedes the SOVD
            // service validation test, so an object matching both gets
            // DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE.
            get { return Target as IDiagnosticServiceValidationInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdAuthorizationInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdAuthorizationInterface TargetAsDiagnosticSovdAuthorizationInterface
        {
            // Casts Target to IDiagnosticSovdAuthorizationInterface. The setter tags it
            // DIAGNOSTIC_SOVD_AUTHORIZATION_INTERFACE, which is tested ahead of the general
            // IDiagnosticSovdPortInterface test.
            get { return Target as IDiagnosticSovdAuthorizationInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdBulkDataInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdBulkDataInterface TargetAsDiagnosticSovdBulkDataInterface
        {
            // Casts Target to IDiagnosticSovdBulkDataInterface. The setter assigns
            // DIAGNOSTIC_SOVD_BULK_DATA_INTERFACE.
            get { return Target as IDiagnosticSovdBulkDataInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdConfigurationInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdConfigurationInterface TargetAsDiagnosticSovdConfigurationInterface
        {
            // Casts Target to IDiagnosticSovdConfigurationInterface. The setter assigns
            // DIAGNOSTIC_SOVD_CONFIGURATION_INTERFACE.
            get { return Target as IDiagnosticSovdConfigurationInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdProximityChallengeInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdProximityChallengeInterface TargetAsDiagnosticSovdProximityChallengeInterface
        {
            // Casts Target to IDiagnosticSovdProximityChallengeInterface. The setter assigns the
            // same-named tag.
            get { return Target as IDiagnosticSovdProximityChallengeInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdServiceValidationInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdServiceValidationInterface TargetAsDiagnosticSovdServiceValidationInterface
        {
            // Casts Target to IDiagnosticSovdServiceValidationInterface. The setter assigns this
            // tag only when the non-SOVD service validation test did not match first.
            get { return Target as IDiagnosticSovdServiceValidationInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdUpdateInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdUpdateInterface TargetAsDiagnosticSovdUpdateInterface
        {
            // Casts Target to IDiagnosticSovdUpdateInterface. The setter assigns
            // DIAGNOSTIC_SOVD_UPDATE_INTERFACE.
            get { return Target as IDiagnosticSovdUpdateInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticTransmitCertificateInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticTransmitCertificateInterface TargetAsDiagnosticTransmitCertificateInterface
        {
            // Casts Target to IDiagnosticTransmitCertificateInterface. The setter assigns
            // DIAGNOSTIC_TRANSMIT_CERTIFICATE_INTERFACE.
            get { return Target as IDiagnosticTransmitCertificateInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IDiagnosticUploadInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticUploadInterface TargetAsDiagnosticUploadInterface
        {
            // Casts Target to IDiagnosticUploadInterface. The setter assigns
            // DIAGNOSTIC_UPLOAD_INTERFACE, the last diagnostic-specific test before the
            // non-diagnostic ones.
            get { return Target as IDiagnosticUploadInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IEcuAbstractionSwComponentType or null if the actual type doesn't match
        /// </summary>
        public IEcuAbstractionSwComponentType TargetAsEcuAbstractionSwComponentType
        {
            // Casts Target to IEcuAbstractionSwComponentType. The setter assigns
            // ECU_ABSTRACTION_SW_COMPONENT_TYPE before the atomic and general component type
            // tests.
            get { return Target as IEcuAbstractionSwComponentType; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IEcucDefinitionCollection or null if the actual type doesn't match
        /// </summary>
        public IEcucDefinitionCollection TargetAsEcucDefinitionCollection
        {
            // Casts Target to IEcucDefinitionCollection. The setter tags it
            // ECUC_DEFINITION_COLLECTION.
            get { return Target as IEcucDefinitionCollection; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IEcucDestinationUriDefSet or null if the actual type doesn't match
        /// </summary>
        public IEcucDestinationUriDefSet TargetAsEcucDestinationUriDefSet
        {
            // Casts Target to IEcucDestinationUriDefSet. The setter tags it
            // ECUC_DESTINATION_URI_DEF_SET.
            get { return Target as IEcucDestinationUriDefSet; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IEcucModuleDef or null if the actual type doesn't match
        /// </summary>
        public IEcucModuleDef TargetAsEcucModuleDef
        {
            // Casts Target to IEcucModuleDef. The setter tags it ECUC_MODULE_DEF.
            get { return Target as IEcucModuleDef; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IFirewallStateSwitchInterface or null if the actual type doesn't match
        /// </summary>
        public IFirewallStateSwitchInterface TargetAsFirewallStateSwitchInterface
        {
            // Casts Target to IFirewallStateSwitchInterface. The setter tags it
            // FIREWALL_STATE_SWITCH_INTERFACE, which is tested ahead of IPortInterface.
            get { return Target as IFirewallStateSwitchInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IFlatMap or null if the actual type doesn't match
        /// </summary>
        public IFlatMap TargetAsFlatMap
        {
            // Casts Target to IFlatMap. The setter tags it FLAT_MAP.
            get { return Target as IFlatMap; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IIdsmContextProviderInterface or null if the actual type doesn't match
        /// </summary>
        public IIdsmContextProviderInterface TargetAsIdsmContextProviderInterface
        {
            // Casts Target to IIdsmContextProviderInterface. The setter assigns
            // IDSM_CONTEXT_PROVIDER_INTERFACE, which is tested before the general
            // IIdsmAbstractPortInterface test.
            get { return Target as IIdsmContextProviderInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IIdsmQualifiedEventReceiverInterface or null if the actual type doesn't match
        /// </summary>
        public IIdsmQualifiedEventReceiverInterface TargetAsIdsmQualifiedEventReceiverInterface
        {
            // Casts Target to IIdsmQualifiedEventReceiverInterface. The setter assigns
            // IDSM_QUALIFIED_EVENT_RECEIVER_INTERFACE.
            get { return Target as IIdsmQualifiedEventReceiverInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IIdsmReportingModeProviderInterface or null if the actual type doesn't match
        /// </summary>
        public IIdsmReportingModeProviderInterface TargetAsIdsmReportingModeProviderInterface
        {
            // Casts Target to IIdsmReportingModeProviderInterface. The setter assigns
            // IDSM_REPORTING_MODE_PROVIDER_INTERFACE.
            get { return Target as IIdsmReportingModeProviderInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IIdsmTimestampProviderInterface or null if the actual type doesn't match
        /// </summary>
        public IIdsmTimestampProviderInterface TargetAsIdsmTimestampProviderInterface
        {
            // Casts Target to IIdsmTimestampProviderInterface. The setter assigns
            // IDSM_TIMESTAMP_PROVIDER_INTERFACE.
            get { return Target as IIdsmTimestampProviderInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IIeee1722RawDataStreamConsumerInterface or null if the actual type doesn't match
        /// </summary>
        public IIeee1722RawDataStreamConsumerInterface TargetAsIeee1722RawDataStreamConsumerInterface
        {
            // Casts Target to IIeee1722RawDataStreamConsumerInterface. The setter tags it
            // IEEE_1722_RAW_DATA_STREAM_CONSUMER_INTERFACE, which is written to XML as
            // IEEE-1722-RAW-DATA-STREAM-CONSUMER-INTERFACE and mapped back on read.
            get { return Target as IIeee1722RawDataStreamConsumerInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IIeee1722RawDataStreamProducerInterface or null if the actual type doesn't match
        /// </summary>
        public IIeee1722RawDataStreamProducerInterface TargetAsIeee1722RawDataStreamProducerInterface
        {
            // Casts Target to IIeee1722RawDataStreamProducerInterface. The setter assigns
            // IEEE_1722_RAW_DATA_STREAM_PRODUCER_INTERFACE when the consumer test did not match
            // first.
            get { return Target as IIeee1722RawDataStreamProducerInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IImplementationDataType or null if the actual type doesn't match
        /// </summary>
        public IImplementationDataType TargetAsImplementationDataType
        {
            // Casts Target to IImplementationDataType. The setter assigns IMPLEMENTATION_DATA_TYPE
            // before the general IAbstractImplementationDataType test.
            get { return Target as IImplementationDataType; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IImpositionTime or null if the actual type doesn't match
        /// </summary>
        public IImpositionTime TargetAsImpositionTime
        {
            // Casts Target to IImpositionTime. This test precedes IImpositionTimeDefinitionGroup,
            // so an object matching both gets IMPOSITION_TIME.
            get { return Target as IImpositionTime; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IImpositionTimeDefinitionGroup or null if the actual type doesn't match
        /// </summary>
        public IImpositionTimeDefinitionGroup TargetAsImpositionTimeDefinitionGroup
        {
            // Casts Target to IImpositionTimeDefinitionGroup. The setter assigns
            // IMPOSITION_TIME_DEFINITION_GROUP only when IImpositionTime did not match first.
            get { return Target as IImpositionTimeDefinitionGroup; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IKeywordSet or null if the actual type doesn't match
        /// </summary>
        public IKeywordSet TargetAsKeywordSet
        {
            // Casts Target to IKeywordSet. The setter tags it KEYWORD_SET.
            get { return Target as IKeywordSet; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as ILifeCycleState or null if the actual type doesn't match
        /// </summary>
        public ILifeCycleState TargetAsLifeCycleState
        {
            // Casts Target to ILifeCycleState. This test precedes ILifeCycleStateDefinitionGroup,
            // so an object matching both gets LIFE_CYCLE_STATE.
            get { return Target as ILifeCycleState; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as ILifeCycleStateDefinitionGroup or null if the actual type doesn't match
        /// </summary>
        public ILifeCycleStateDefinitionGroup TargetAsLifeCycleStateDefinitionGroup
        {
            // Casts Target to ILifeCycleStateDefinitionGroup. The setter assigns this tag when the
            // ILifeCycleState test did not match first.
            get { return Target as ILifeCycleStateDefinitionGroup; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as ILogAndTraceInterface or null if the actual type doesn't match
        /// </summary>
        public ILogAndTraceInterface TargetAsLogAndTraceInterface
        {
            // Casts Target to ILogAndTraceInterface. The setter tags it LOG_AND_TRACE_INTERFACE.
            get { return Target as ILogAndTraceInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IModeDeclarationGroup or null if the actual type doesn't match
        /// </summary>
        public IModeDeclarationGroup TargetAsModeDeclarationGroup
        {
            // Casts Target to IModeDeclarationGroup. The setter tags it MODE_DECLARATION_GROUP.
            get { return Target as IModeDeclarationGroup; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IModeInterfaceMapping or null if the actual type doesn't match
        /// </summary>
        public IModeInterfaceMapping TargetAsModeInterfaceMapping
        {
            // Casts Target to IModeInterfaceMapping. The setter assigns MODE_INTERFACE_MAPPING,
            // which is tested ahead of the general IPortInterfaceMapping test.
            get { return Target as IModeInterfaceMapping; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IModeSwitchInterface or null if the actual type doesn't match
        /// </summary>
        public IModeSwitchInterface TargetAsModeSwitchInterface
        {
            // Casts Target to IModeSwitchInterface. The setter assigns MODE_SWITCH_INTERFACE,
            // which is tested ahead of IPortInterface.
            get { return Target as IModeSwitchInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as INetworkManagementPortInterface or null if the actual type doesn't match
        /// </summary>
        public INetworkManagementPortInterface TargetAsNetworkManagementPortInterface
        {
            // Casts Target to INetworkManagementPortInterface. The setter assigns
            // NETWORK_MANAGEMENT_PORT_INTERFACE.
            get { return Target as INetworkManagementPortInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as INvBlockSwComponentType or null if the actual type doesn't match
        /// </summary>
        public INvBlockSwComponentType TargetAsNvBlockSwComponentType
        {
            // Casts Target to INvBlockSwComponentType. The setter assigns
            // NV_BLOCK_SW_COMPONENT_TYPE before the atomic and general component type tests.
            get { return Target as INvBlockSwComponentType; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as INvDataInterface or null if the actual type doesn't match
        /// </summary>
        public INvDataInterface TargetAsNvDataInterface
        {
            // Casts Target to INvDataInterface. The setter assigns NV_DATA_INTERFACE, which is
            // tested ahead of the general IDataInterface test.
            get { return Target as INvDataInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IParameterInterface or null if the actual type doesn't match
        /// </summary>
        public IParameterInterface TargetAsParameterInterface
        {
            // Casts Target to IParameterInterface. The setter assigns PARAMETER_INTERFACE, which
            // is tested ahead of IDataInterface.
            get { return Target as IParameterInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IParameterSwComponentType or null if the actual type doesn't match
        /// </summary>
        public IParameterSwComponentType TargetAsParameterSwComponentType
        {
            // Casts Target to IParameterSwComponentType. The setter assigns
            // PARAMETER_SW_COMPONENT_TYPE, which is tested ahead of ISwComponentType.
            get { return Target as IParameterSwComponentType; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IPersistencyFileStorageInterface or null if the actual type doesn't match
        /// </summary>
        public IPersistencyFileStorageInterface TargetAsPersistencyFileStorageInterface
        {
            // Casts Target to IPersistencyFileStorageInterface. The setter assigns
            // PERSISTENCY_FILE_STORAGE_INTERFACE, which is tested before IPersistencyInterface.
            get { return Target as IPersistencyFileStorageInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IPersistencyKeyValueStorageInterface or null if the actual type doesn't match
        /// </summary>
        public IPersistencyKeyValueStorageInterface TargetAsPersistencyKeyValueStorageInterface
        {
            // Casts Target to IPersistencyKeyValueStorageInterface. The setter assigns
            // PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE, which is tested before
            // IPersistencyInterface.
            get { return Target as IPersistencyKeyValueStorageInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IPhmHealthChannelInterface or null if the actual type doesn't match
        /// </summary>
        public IPhmHealthChannelInterface TargetAsPhmHealthChannelInterface
        {
            // Casts Target to IPhmHealthChannelInterface. The setter assigns
            // PHM_HEALTH_CHANNEL_INTERFACE, which is tested before
            // IPlatformHealthManagementInterface.
            get { return Target as IPhmHealthChannelInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IPhmHealthChannelRecoveryNotificationInterface or null if the actual type doesn't match
        /// </summary>
        public IPhmHealthChannelRecoveryNotificationInterface TargetAsPhmHealthChannelRecoveryNotificationInterface
        {
            // Casts Target to IPhmHealthChannelRecoveryNotificationInterface. The setter assigns
            // the same-named tag, which is tested before
            // IPhmAbstractRecoveryNotificationInterface.
            get { return Target as IPhmHealthChannelRecoveryNotificationInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IPhmRecoveryActionInterface or null if the actual type doesn't match
        /// </summary>
        public IPhmRecoveryActionInterface TargetAsPhmRecoveryActionInterface
        {
            // Casts Target to IPhmRecoveryActionInterface. The setter assigns
            // PHM_RECOVERY_ACTION_INTERFACE.
            get { return Target as IPhmRecoveryActionInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IPhmSupervisedEntityInterface or null if the actual type doesn't match
        /// </summary>
        public IPhmSupervisedEntityInterface TargetAsPhmSupervisedEntityInterface
        {
            // Casts Target to IPhmSupervisedEntityInterface. The setter assigns
            // PHM_SUPERVISED_ENTITY_INTERFACE.
            get { return Target as IPhmSupervisedEntityInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IPhmSupervisionRecoveryNotificationInterface or null if the actual type doesn't match
        /// </summary>
        public IPhmSupervisionRecoveryNotificationInterface TargetAsPhmSupervisionRecoveryNotificationInterface
        {
            // Casts Target to IPhmSupervisionRecoveryNotificationInterface. The setter assigns
            // this tag ahead of the abstract recovery notification test.
            get { return Target as IPhmSupervisionRecoveryNotificationInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IPortInterfaceMappingSet or null if the actual type doesn't match
        /// </summary>
        public IPortInterfaceMappingSet TargetAsPortInterfaceMappingSet
        {
            // Casts Target to IPortInterfaceMappingSet. The setter assigns
            // PORT_INTERFACE_MAPPING_SET, which is a separate test from the later
            // IPortInterfaceMapping one.
            get { return Target as IPortInterfaceMappingSet; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IPortPrototypeBlueprint or null if the actual type doesn't match
        /// </summary>
        public IPortPrototypeBlueprint TargetAsPortPrototypeBlueprint
        {
            // Casts Target to IPortPrototypeBlueprint. The setter tags it
            // PORT_PROTOTYPE_BLUEPRINT.
            get { return Target as IPortPrototypeBlueprint; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IRawDataStreamClientInterface or null if the actual type doesn't match
        /// </summary>
        public IRawDataStreamClientInterface TargetAsRawDataStreamClientInterface
        {
            // Casts Target to IRawDataStreamClientInterface. The setter assigns
            // RAW_DATA_STREAM_CLIENT_INTERFACE, which is tested before
            // IAbstractRawDataStreamInterface.
            get { return Target as IRawDataStreamClientInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IRawDataStreamServerInterface or null if the actual type doesn't match
        /// </summary>
        public IRawDataStreamServerInterface TargetAsRawDataStreamServerInterface
        {
            // Casts Target to IRawDataStreamServerInterface. The setter assigns
            // RAW_DATA_STREAM_SERVER_INTERFACE, which is tested before the abstract raw data
            // stream test.
            get { return Target as IRawDataStreamServerInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as ISecurityEventReportInterface or null if the actual type doesn't match
        /// </summary>
        public ISecurityEventReportInterface TargetAsSecurityEventReportInterface
        {
            // Casts Target to ISecurityEventReportInterface. The setter tags it
            // SECURITY_EVENT_REPORT_INTERFACE.
            get { return Target as ISecurityEventReportInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as ISenderReceiverInterface or null if the actual type doesn't match
        /// </summary>
        public ISenderReceiverInterface TargetAsSenderReceiverInterface
        {
            // Casts Target to ISenderReceiverInterface. The setter assigns
            // SENDER_RECEIVER_INTERFACE, which is tested ahead of IDataInterface and
            // IPortInterface.
            get { return Target as ISenderReceiverInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as ISensorActuatorSwComponentType or null if the actual type doesn't match
        /// </summary>
        public ISensorActuatorSwComponentType TargetAsSensorActuatorSwComponentType
        {
            // Casts Target to ISensorActuatorSwComponentType. The setter assigns
            // SENSOR_ACTUATOR_SW_COMPONENT_TYPE, which is tested ahead of the atomic and general
            // component type tests.
            get { return Target as ISensorActuatorSwComponentType; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IServiceInterface or null if the actual type doesn't match
        /// </summary>
        public IServiceInterface TargetAsServiceInterface
        {
            // Casts Target to IServiceInterface. This test precedes IServiceInterfaceMapping, so
            // an object matching both gets SERVICE_INTERFACE.
            get { return Target as IServiceInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IServiceInterfaceMapping or null if the actual type doesn't match
        /// </summary>
        public IServiceInterfaceMapping TargetAsServiceInterfaceMapping
        {
            // Casts Target to IServiceInterfaceMapping. The setter assigns
            // SERVICE_INTERFACE_MAPPING when IServiceInterface did not match first.
            get { return Target as IServiceInterfaceMapping; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IServiceProxySwComponentType or null if the actual type doesn't match
        /// </summary>
        public IServiceProxySwComponentType TargetAsServiceProxySwComponentType
        {
            // Casts Target to IServiceProxySwComponentType. The setter assigns
            // SERVICE_PROXY_SW_COMPONENT_TYPE ahead of ISwComponentType.
            get { return Target as IServiceProxySwComponentType; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IServiceSwComponentType or null if the actual type doesn't match
        /// </summary>
        public IServiceSwComponentType TargetAsServiceSwComponentType
        {
            // Casts Target to IServiceSwComponentType. The setter assigns
            // SERVICE_SW_COMPONENT_TYPE ahead of the general component type tests.
            get { return Target as IServiceSwComponentType; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IStateClientInterface or null if the actual type doesn't match
        /// </summary>
        public IStateClientInterface TargetAsStateClientInterface
        {
            // Casts Target to IStateClientInterface. The setter tags it STATE_CLIENT_INTERFACE.
            get { return Target as IStateClientInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IStateManagementDiagTriggerInterface or null if the actual type doesn't match
        /// </summary>
        public IStateManagementDiagTriggerInterface TargetAsStateManagementDiagTriggerInterface
        {
            // Casts Target to IStateManagementDiagTriggerInterface. The setter assigns the
            // same-named tag, which is tested ahead of the general state management port interface
            // test.
            get { return Target as IStateManagementDiagTriggerInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IStateManagementEmErrorInterface or null if the actual type doesn't match
        /// </summary>
        public IStateManagementEmErrorInterface TargetAsStateManagementEmErrorInterface
        {
            // Casts Target to IStateManagementEmErrorInterface. The setter assigns
            // STATE_MANAGEMENT_EM_ERROR_INTERFACE, which is tested before
            // IStateManagementErrorInterface.
            get { return Target as IStateManagementEmErrorInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IStateManagementFunctionGroupSwitchNotificationInterface or null if the actual type doesn't match
        /// </summary>
        public IStateManagementFunctionGroupSwitchNotificationInterface TargetAsStateManagementFunctionGroupSwitchNotificationInterface
        {
            // Casts Target to IStateManagementFunctionGroupSwitchNotificationInterface. The setter
            // assigns the same-named tag.
            get { return Target as IStateManagementFunctionGroupSwitchNotificationInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IStateManagementPhmErrorInterface or null if the actual type doesn't match
        /// </summary>
        public IStateManagementPhmErrorInterface TargetAsStateManagementPhmErrorInterface
        {
            // Casts Target to IStateManagementPhmErrorInterface. The setter assigns
            // STATE_MANAGEMENT_PHM_ERROR_INTERFACE, which is tested before
            // IStateManagementErrorInterface.
            get { return Target as IStateManagementPhmErrorInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IStdCppImplementationDataType or null if the actual type doesn't match
        /// </summary>
        public IStdCppImplementationDataType TargetAsStdCppImplementationDataType
        {
            // Casts Target to IStdCppImplementationDataType. The setter assigns
            // STD_CPP_IMPLEMENTATION_DATA_TYPE, which is tested before ICppImplementationDataType.
            get { return Target as IStdCppImplementationDataType; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as ISwAddrMethod or null if the actual type doesn't match
        /// </summary>
        public ISwAddrMethod TargetAsSwAddrMethod
        {
            // Casts Target to ISwAddrMethod. The setter tags it SW_ADDR_METHOD.
            get { return Target as ISwAddrMethod; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as ISwBaseType or null if the actual type doesn't match
        /// </summary>
        public ISwBaseType TargetAsSwBaseType
        {
            // Casts Target to ISwBaseType. The setter tags it SW_BASE_TYPE.
            get { return Target as ISwBaseType; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as ISynchronizedTimeBaseConsumerInterface or null if the actual type doesn't match
        /// </summary>
        public ISynchronizedTimeBaseConsumerInterface TargetAsSynchronizedTimeBaseConsumerInterface
        {
            // Casts Target to ISynchronizedTimeBaseConsumerInterface. The setter assigns this tag
            // before IAbstractSynchronizedTimeBaseInterface.
            get { return Target as ISynchronizedTimeBaseConsumerInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as ISynchronizedTimeBaseProviderInterface or null if the actual type doesn't match
        /// </summary>
        public ISynchronizedTimeBaseProviderInterface TargetAsSynchronizedTimeBaseProviderInterface
        {
            // Casts Target to ISynchronizedTimeBaseProviderInterface. The setter assigns
            // SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE before the abstract time base test.
            get { return Target as ISynchronizedTimeBaseProviderInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as ITriggerInterface or null if the actual type doesn't match
        /// </summary>
        public ITriggerInterface TargetAsTriggerInterface
        {
            // Casts Target to ITriggerInterface. This test precedes ITriggerInterfaceMapping and
            // IPortInterface, so an object matching those gets TRIGGER_INTERFACE.
            get { return Target as ITriggerInterface; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as ITriggerInterfaceMapping or null if the actual type doesn't match
        /// </summary>
        public ITriggerInterfaceMapping TargetAsTriggerInterfaceMapping
        {
            // Casts Target to ITriggerInterfaceMapping. The setter assigns
            // TRIGGER_INTERFACE_MAPPING before the general IPortInterfaceMapping test.
            get { return Target as ITriggerInterfaceMapping; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IVariableAndParameterInterfaceMapping or null if the actual type doesn't match
        /// </summary>
        public IVariableAndParameterInterfaceMapping TargetAsVariableAndParameterInterfaceMapping
        {
            // Casts Target to IVariableAndParameterInterfaceMapping. The setter assigns
            // VARIABLE_AND_PARAMETER_INTERFACE_MAPPING before IPortInterfaceMapping.
            get { return Target as IVariableAndParameterInterfaceMapping; }
            set { Target = value; }
        }

        /// <summary>
        /// Reference target as IVfbTiming or null if the actual type doesn't match
        /// </summary>
        public IVfbTiming TargetAsVfbTiming
        {
            // Casts Target to IVfbTiming. The setter assigns VFB_TIMING, the last specific test
            // before the general kinds begin.
            get { return Target as IVfbTiming; }
            set { Target = value; }
        }

        #endregion //IAtpBlueprintObjectRef

        #region Overrides

        /// <exclude/>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are skipped entirely, so a visitor walking the model never sees
            // them.
            if (IsDeleted)
            {
                return;
            }
            // The visitor receives this object and the caller's role label unchanged, so it can
            // tell in what role the reference was reached.
            visitor.Visit(this, role);
        }

        /// <exclude/>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and cached in the static field, so later
                // calls from any instance return the same object.
                if (_typeDescriptor == null)
                {
                    // Perf. optimized: Create instance only when used
                    _typeDescriptor = new TypeDescriptor(typeof (AtpBlueprintObjectRef));
                    _typeDescriptor.XsdName = "AtpBlueprintObjectRef";
                    _typeDescriptor.QualifiedName = "AtpBlueprintObjectRef";
                    // Builds the human-readable description by joining the listed target type
                    // names into one string, each preceded by spaces and with no line breaks.
                    _typeDescriptor.Description =
                        "Object reference class. Valid target types are:" +
                        "     AclObjectSet" +
                        "     AclOperation" +
                        "     AclPermission" +
                        "     AclRole" +
                        "     AdaptiveApplicationSwComponentType" +
                        "     AliasNameSet" +
                        "     ApmcDefinitionCollection" +
                        "     ApmcFunctionalClusterDef" +
                        "     ApplicationArrayDataType" +
                        "     ApplicationAssocMapDataType" +
                        "     ApplicationDeferredDataType" +
                        "     ApplicationInterface" +
                        "     ApplicationPrimitiveDataType" +
                        "     ApplicationRecordDataType" +
                        "     ApplicationSwComponentType" +
                        "     ArPackage" +
                        "     BswEntryRelationshipSet" +
                        "     BswModuleDescription" +
                        "     BswModuleEntry" +
                        "     BuildAction" +
                        "     BuildActionEnvironment" +
                        "     BuildActionManifest" +
                        "     ClientServerInterface" +
                        "     ClientServerInterfaceMapping" +
                        "     ClientServerInterfaceToBswModuleEntryBlueprintMapping" +
                        "     ComplexDeviceDriverSwComponentType" +
                        "     CompositionSwComponentType" +
                        "     CompuMethod" +
                        "     ConsistencyNeeds" +
                        "     CryptoCertificateInterface" +
                        "     CryptoKeySlotClientInterface" +
                        "     CryptoKeySlotInterface" +
                        "     CryptoProviderInterface" +
                        "     CryptoTrustMasterInterface" +
                        "     CustomCppImplementationDataType" +
                        "     DataConstr" +
                        "     DataTypeMappingSet" +
                        "     DiagnosticAuthenticationInterface" +
                        "     DiagnosticComControlInterface" +
                        "     DiagnosticConditionInterface" +
                        "     DiagnosticDataElementInterface" +
                        "     DiagnosticDataIdentifierGenericInterface" +
                        "     DiagnosticDataIdentifierInterface" +
                        "     DiagnosticDoIpActivationLineInterface" +
                        "     DiagnosticDoIpEntityIdentificationInterface" +
                        "     DiagnosticDoIpGroupIdentificationInterface" +
                        "     DiagnosticDoIpPowerModeInterface" +
                        "     DiagnosticDoIpTriggerVehicleAnnouncementInterface" +
                        "     DiagnosticDownloadInterface" +
                        "     DiagnosticDtcInformationInterface" +
                        "     DiagnosticEcuResetInterface" +
                        "     DiagnosticEventInterface" +
                        "     DiagnosticExternalAuthenticationInterface" +
                        "     DiagnosticGenericUdsInterface" +
                        "     DiagnosticIndicatorInterface" +
                        "     DiagnosticMonitorInterface" +
                        "     DiagnosticMultipleConditionInterface" +
                        "     DiagnosticMultipleEventInterface" +
                        "     DiagnosticMultipleMonitorInterface" +
                        "     DiagnosticOperationCycleInterface" +
                        "     DiagnosticRequestFileTransferInterface" +
                        "     DiagnosticRoutineGenericInterface" +
                        "     DiagnosticRoutineInterface" +
                        "     DiagnosticSecurityLevelInterface" +
                        "     DiagnosticServiceValidationInterface" +
                        "     DiagnosticSovdAuthorizationInterface" +
                        "     DiagnosticSovdBulkDataInterface" +
                        "     DiagnosticSovdConfigurationInterface" +
                        "     DiagnosticSovdProximityChallengeInterface" +
                        "     DiagnosticSovdServiceValidationInterface" +
                        "     DiagnosticSovdUpdateInterface" +
                        "     DiagnosticTransmitCertificateInterface" +
                        "     DiagnosticUploadInterface" +
                        "     EcuAbstractionSwComponentType" +
                        "     EcucDefinitionCollection" +
                        "     EcucDestinationUriDefSet" +
                        "     EcucModuleDef" +
                        "     FirewallStateSwitchInterface" +
                        "     FlatMap" +
                        "     IdsmContextProviderInterface" +
                        "     IdsmQualifiedEventReceiverInterface" +
                        "     IdsmReportingModeProviderInterface" +
                        "     IdsmTimestampProviderInterface" +
                        "     Ieee1722RawDataStreamConsumerInterface" +
                        "     Ieee1722RawDataStreamProducerInterface" +
                        "     ImplementationDataType" +
                        "     ImpositionTime" +
                        "     ImpositionTimeDefinitionGroup" +
                        "     KeywordSet" +
                        "     LifeCycleState" +
                        "     LifeCycleStateDefinitionGroup" +
                        "     LogAndTraceInterface" +
                        "     ModeDeclarationGroup" +
                        "     ModeInterfaceMapping" +
                        "     ModeSwitchInterface" +
                        "     NetworkManagementPortInterface" +
                        "     NvBlockSwComponentType" +
                        "     NvDataInterface" +
                        "     ParameterInterface" +
                        "     ParameterSwComponentType" +
                        "     PersistencyFileStorageInterface" +
                        "     PersistencyKeyValueStorageInterface" +
                        "     PhmHealthChannelInterface" +
                        "     PhmHealthChannelRecoveryNotificationInterface" +
                        "     PhmRecoveryActionInterface" +
                        "     PhmSupervisedEntityInterface" +
                        "     PhmSupervisionRecoveryNotificationInterface" +
                        "     PortInterfaceMappingSet" +
                        "     PortPrototypeBlueprint" +
                        "     RawDataStreamClientInterface" +
                        "     RawDataStreamServerInterface" +
                        "     SecurityEventReportInterface" +
                        "     SenderReceiverInterface" +
                        "     SensorActuatorSwComponentType" +
                        "     ServiceInterface" +
                        "     ServiceInterfaceMapping" +
                        "     ServiceProxySwComponentType" +
                        "     ServiceSwComponentType" +
                        "     StateClientInterface" +
                        "     StateManagementDiagTriggerInterface" +
                        "     StateManagementEmErrorInterface" +
                        "     StateManagementFunctionGroupSwitchNotificationInterface" +
                        "     StateManagementPhmErrorInterface" +
                        "     StdCppImplementationDataType" +
                        "     SwAddrMethod" +
                        "     SwBaseType" +
                        "     SynchronizedTimeBaseConsumerInterface" +
                        "     SynchronizedTimeBaseProviderInterface" +
                        "     TriggerInterface" +
                        "     TriggerInterfaceMapping" +
                        "     VariableAndParameterInterfaceMapping" +
                        "     VfbTiming";
                    // Links to the parent class descriptor so that inherited properties can be
                    // found through the base descriptor.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    // Marks this type's lifecycle status as valid in its metadata.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // RealizedInterfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintObjectRefHelper.TypeDescriptor);
                    // Registers the interface descriptors this class realizes, so lookups by
                    // interface find this type too.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // PropertyDescriptors
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    // Only the two properties this class adds are registered here. Inherited ones
                    // come through the base descriptor linked above.
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <exclude/>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance entry point that returns the same shared static descriptor for every
            // object.
            return TypeDescriptor;
        }

        /// <exclude/>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Dispatch call to base class if no related property was found
            object value = base.GetPropertyValue(propertyName, ref found);
            // The base class is asked first, so a base property with the same name would take
            // precedence over the two local ones.
            if (found) return value;


            // Names are compared with exact, case-sensitive string equality, so "dest" does not
            // match.
            if (propertyName == "Dest")
            {
                found = true;
                // The enum value comes back boxed as an object. Callers cast it back to
                // AtpBlueprintSubtypesEnum.
                return Dest;
            }
            if (propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }
            // Resets found to false, so a caller can tell an unknown name apart from a known
            // property whose value is null.
            found = false;
            return null;
        }

        /// <exclude/>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets first chance at the name. A true result means it handled the
            // assignment and nothing further runs here.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // An unboxing cast: the value must be a boxed AtpBlueprintSubtypesEnum, or the
                // cast throws, for example on null or a string. Only the tag changes and the
                // stored target is left as it is.
                Dest = (AtpBlueprintSubtypesEnum) value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // The 'as' cast turns any non-string value into null, which later suppresses the
                // BLUEPRINT-VALUE attribute on write.
                BlueprintValue = value as string;
                return true;
            }
            // False tells the caller that neither the base class nor this class knew the property
            // name.
            return false;
        }

        /// <exclude/>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            // Base attributes are written first, so DEST and BLUEPRINT-VALUE follow them in the
            // element.
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // The enum name is written with underscores turned into hyphens, so ACL_OBJECT_SET
            // becomes ACL-OBJECT-SET. DEST is written even when Dest still holds its initial
            // value.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The attribute is written only for a non-null value, matching the null default of the
            // backing field.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <exclude/>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // The base class reads its attributes first. This method then checks the current
            // attribute's local name and handles at most one of its own per call.
            base.ReadAttributesFromXml(xmlReader);
            // The name comparison is exact, so only an attribute named DEST in capitals is handled
            // here.
            if(xmlReader.LocalName == "DEST")
            {
            AtpBlueprintSubtypesEnum v;
            // Reverses the write mapping by turning hyphens into underscores before parsing, so
            // ACL-OBJECT-SET becomes ACL_OBJECT_SET again. The object and the property name are
            // also passed to the parsing call.
            if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out v, this, "Dest"))
            {
                // Dest is assigned only when parsing succeeds. On failure it keeps its previous
                // value.
                Dest = (AtpBlueprintSubtypesEnum) v;
            }
                // Returns so that a DEST attribute is not also tested against the BLUEPRINT-VALUE
                // name.
                return;
            }
            if(xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // Takes the attribute text as-is, with no hyphen mapping, since this value is
                // written verbatim as well.
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }

        #endregion
    }
}
