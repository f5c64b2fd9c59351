using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Target and typed target views of ArElementObjectRef (the rest of the class is in ArElementObjectRef.cs).
    /// </summary>
    public partial class ArElementObjectRef : GalroDorElementObjectRef
    {
        /// <summary>
        /// Used for link-time binding a target. Setting it records the target's kind in Dest;
        /// the first interface in the list that the value implements wins.
        /// </summary>
        public GalroDorElement Target
        {
            get
            {
                return TargetAsReferrable as GalroDorElement;
            }
            set
            {
                TargetAsReferrable = value as IAutosarReferrableObject;
                if (value is IAclObjectSet)
                {
                    Dest = ArElementSubtypesEnum.ACL_OBJECT_SET;
                }
                else if (value is IAclOperation)
                {
                    Dest = ArElementSubtypesEnum.ACL_OPERATION;
                }
                else if (value is IAclPermission)
                {
                    Dest = ArElementSubtypesEnum.ACL_PERMISSION;
                }
                else if (value is IAclRole)
                {
                    Dest = ArElementSubtypesEnum.ACL_ROLE;
                }
                else if (value is IAdaptiveApplicationSwComponentType)
                {
                    Dest = ArElementSubtypesEnum.ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE;
                }
                else if (value is IAdaptiveFirewallToPortPrototypeMapping)
                {
                    Dest = ArElementSubtypesEnum.ADAPTIVE_FIREWALL_TO_PORT_PROTOTYPE_MAPPING;
                }
                else if (value is IAliasNameSet)
                {
                    Dest = ArElementSubtypesEnum.ALIAS_NAME_SET;
                }
                else if (value is IAllocator)
                {
                    Dest = ArElementSubtypesEnum.ALLOCATOR;
                }
                else if (value is IApApplicationError)
                {
                    Dest = ArElementSubtypesEnum.AP_APPLICATION_ERROR;
                }
                else if (value is IApApplicationErrorDomain)
                {
                    Dest = ArElementSubtypesEnum.AP_APPLICATION_ERROR_DOMAIN;
                }
                else if (value is IApApplicationErrorSet)
                {
                    Dest = ArElementSubtypesEnum.AP_APPLICATION_ERROR_SET;
                }
                else if (value is IApmcDefinitionCollection)
                {
                    Dest = ArElementSubtypesEnum.APMC_DEFINITION_COLLECTION;
                }
                else if (value is IApmcFunctionalClusterDef)
                {
                    Dest = ArElementSubtypesEnum.APMC_FUNCTIONAL_CLUSTER_DEF;
                }
                else if (value is IApmcFunctionalClusterValue)
                {
                    Dest = ArElementSubtypesEnum.APMC_FUNCTIONAL_CLUSTER_VALUE;
                }
                else if (value is IApmcValueCollection)
                {
                    Dest = ArElementSubtypesEnum.APMC_VALUE_COLLECTION;
                }
                else if (value is IApplicabilityInfoSet)
                {
                    Dest = ArElementSubtypesEnum.APPLICABILITY_INFO_SET;
                }
                else if (value is IApplicationArrayDataType)
                {
                    Dest = ArElementSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE;
                }
                else if (value is IApplicationAssocMapDataType)
                {
                    Dest = ArElementSubtypesEnum.APPLICATION_ASSOC_MAP_DATA_TYPE;
                }
                else if (value is IApplicationDeferredDataType)
                {
                    Dest = ArElementSubtypesEnum.APPLICATION_DEFERRED_DATA_TYPE;
                }
                else if (value is IApplicationInterface)
                {
                    Dest = ArElementSubtypesEnum.APPLICATION_INTERFACE;
                }
                else if (value is IApplicationPartition)
                {
                    Dest = ArElementSubtypesEnum.APPLICATION_PARTITION;
                }
                else if (value is IApplicationPrimitiveDataType)
                {
                    Dest = ArElementSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE;
                }
                else if (value is IApplicationRecordDataType)
                {
                    Dest = ArElementSubtypesEnum.APPLICATION_RECORD_DATA_TYPE;
                }
                else if (value is IApplicationSwComponentType)
                {
                    Dest = ArElementSubtypesEnum.APPLICATION_SW_COMPONENT_TYPE;
                }
                else if (value is IArtifactChecksumToCryptoProviderMapping)
                {
                    Dest = ArElementSubtypesEnum.ARTIFACT_CHECKSUM_TO_CRYPTO_PROVIDER_MAPPING;
                }
                else if (value is IBlueprintMappingSet)
                {
                    Dest = ArElementSubtypesEnum.BLUEPRINT_MAPPING_SET;
                }
                else if (value is IBswCompositionTiming)
                {
                    Dest = ArElementSubtypesEnum.BSW_COMPOSITION_TIMING;
                }
                else if (value is IBswEntryRelationshipSet)
                {
                    Dest = ArElementSubtypesEnum.BSW_ENTRY_RELATIONSHIP_SET;
                }
                else if (value is IBswImplementation)
                {
                    Dest = ArElementSubtypesEnum.BSW_IMPLEMENTATION;
                }
                else if (value is IBswModuleDescription)
                {
                    Dest = ArElementSubtypesEnum.BSW_MODULE_DESCRIPTION;
                }
                else if (value is IBswModuleEntry)
                {
                    Dest = ArElementSubtypesEnum.BSW_MODULE_ENTRY;
                }
                else if (value is IBswModuleTiming)
                {
                    Dest = ArElementSubtypesEnum.BSW_MODULE_TIMING;
                }
                else if (value is IBuildActionManifest)
                {
                    Dest = ArElementSubtypesEnum.BUILD_ACTION_MANIFEST;
                }
                else if (value is ICalibrationParameterValueSet)
                {
                    Dest = ArElementSubtypesEnum.CALIBRATION_PARAMETER_VALUE_SET;
                }
                else if (value is ICanCluster)
                {
                    Dest = ArElementSubtypesEnum.CAN_CLUSTER;
                }
                else if (value is ICanXlProps)
                {
                    Dest = ArElementSubtypesEnum.CAN_XL_PROPS;
                }
                else if (value is IClientIdDefinitionSet)
                {
                    Dest = ArElementSubtypesEnum.CLIENT_ID_DEFINITION_SET;
                }
                else if (value is IClientServerInterface)
                {
                    Dest = ArElementSubtypesEnum.CLIENT_SERVER_INTERFACE;
                }
                else if (value is IClientServerInterfaceToBswModuleEntryBlueprintMapping)
                {
                    Dest = ArElementSubtypesEnum.CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPING;
                }
                else if (value is ICollection)
                {
                    Dest = ArElementSubtypesEnum.COLLECTION;
                }
                else if (value is IComCertificateToCryptoCertificateMapping)
                {
                    Dest = ArElementSubtypesEnum.COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPING;
                }
                else if (value is IComEventGrant)
                {
                    Dest = ArElementSubtypesEnum.COM_EVENT_GRANT;
                }
                else if (value is IComEventGrantDesign)
                {
                    Dest = ArElementSubtypesEnum.COM_EVENT_GRANT_DESIGN;
                }
                else if (value is IComFieldGrant)
                {
                    Dest = ArElementSubtypesEnum.COM_FIELD_GRANT;
                }
                else if (value is IComFieldGrantDesign)
                {
                    Dest = ArElementSubtypesEnum.COM_FIELD_GRANT_DESIGN;
                }
                else if (value is IComFindServiceGrant)
                {
                    Dest = ArElementSubtypesEnum.COM_FIND_SERVICE_GRANT;
                }
                else if (value is IComFindServiceGrantDesign)
                {
                    Dest = ArElementSubtypesEnum.COM_FIND_SERVICE_GRANT_DESIGN;
                }
                else if (value is IComKeyToCryptoKeySlotMapping)
                {
                    Dest = ArElementSubtypesEnum.COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPING;
                }
                else if (value is IComMethodGrant)
                {
                    Dest = ArElementSubtypesEnum.COM_METHOD_GRANT;
                }
                else if (value is IComMethodGrantDesign)
                {
                    Dest = ArElementSubtypesEnum.COM_METHOD_GRANT_DESIGN;
                }
                else if (value is IComOfferServiceGrant)
                {
                    Dest = ArElementSubtypesEnum.COM_OFFER_SERVICE_GRANT;
                }
                else if (value is IComOfferServiceGrantDesign)
                {
                    Dest = ArElementSubtypesEnum.COM_OFFER_SERVICE_GRANT_DESIGN;
                }
                else if (value is IComSecOcToCryptoKeySlotMapping)
                {
                    Dest = ArElementSubtypesEnum.COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPING;
                }
                else if (value is IComTriggerGrant)
                {
                    Dest = ArElementSubtypesEnum.COM_TRIGGER_GRANT;
                }
                else if (value is IComTriggerGrantDesign)
                {
                    Dest = ArElementSubtypesEnum.COM_TRIGGER_GRANT_DESIGN;
                }
                else if (value is IComplexDeviceDriverSwComponentType)
                {
                    Dest = ArElementSubtypesEnum.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE;
                }
                else if (value is ICompositionPPortToExecutablePPortMapping)
                {
                    Dest = ArElementSubtypesEnum.COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPING;
                }
                else if (value is ICompositionRPortToExecutableRPortMapping)
                {
                    Dest = ArElementSubtypesEnum.COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPING;
                }
                else if (value is ICompositionSwComponentType)
                {
                    Dest = ArElementSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE;
                }
                else if (value is ICompuMethod)
                {
                    Dest = ArElementSubtypesEnum.COMPU_METHOD;
                }
                else if (value is IConsistencyNeedsBlueprintSet)
                {
                    Dest = ArElementSubtypesEnum.CONSISTENCY_NEEDS_BLUEPRINT_SET;
                }
                else if (value is IConstantSpecification)
                {
                    Dest = ArElementSubtypesEnum.CONSTANT_SPECIFICATION;
                }
                else if (value is IConstantSpecificationMappingSet)
                {
                    Dest = ArElementSubtypesEnum.CONSTANT_SPECIFICATION_MAPPING_SET;
                }
                else if (value is IContainerIPdu)
                {
                    Dest = ArElementSubtypesEnum.CONTAINER_I_PDU;
                }
                else if (value is ICpSoftwareCluster)
                {
                    Dest = ArElementSubtypesEnum.CP_SOFTWARE_CLUSTER;
                }
                else if (value is ICpSoftwareClusterBinaryManifestDescriptor)
                {
                    Dest = ArElementSubtypesEnum.CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTOR;
                }
                else if (value is ICpSoftwareClusterMappingSet)
                {
                    Dest = ArElementSubtypesEnum.CP_SOFTWARE_CLUSTER_MAPPING_SET;
                }
                else if (value is ICpSoftwareClusterResourcePool)
                {
                    Dest = ArElementSubtypesEnum.CP_SOFTWARE_CLUSTER_RESOURCE_POOL;
                }
                else if (value is ICpSwClusterResourceToDiagDataElemMapping)
                {
                    Dest = ArElementSubtypesEnum.CP_SW_CLUSTER_RESOURCE_TO_DIAG_DATA_ELEM_MAPPING;
                }
                else if (value is ICpSwClusterResourceToDiagFunctionIdMapping)
                {
                    Dest = ArElementSubtypesEnum.CP_SW_CLUSTER_RESOURCE_TO_DIAG_FUNCTION_ID_MAPPING;
                }
                else if (value is ICpSwClusterToDiagEventMapping)
                {
                    Dest = ArElementSubtypesEnum.CP_SW_CLUSTER_TO_DIAG_EVENT_MAPPING;
                }
                else if (value is ICpSwClusterToDiagRoutineSubfunctionMapping)
                {
                    Dest = ArElementSubtypesEnum.CP_SW_CLUSTER_TO_DIAG_ROUTINE_SUBFUNCTION_MAPPING;
                }
                else if (value is ICryptoCertificateInterface)
                {
                    Dest = ArElementSubtypesEnum.CRYPTO_CERTIFICATE_INTERFACE;
                }
                else if (value is ICryptoCertificateToPortPrototypeMapping)
                {
                    Dest = ArElementSubtypesEnum.CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING;
                }
                else if (value is ICryptoEllipticCurveProps)
                {
                    Dest = ArElementSubtypesEnum.CRYPTO_ELLIPTIC_CURVE_PROPS;
                }
                else if (value is ICryptoKeySlotClientInterface)
                {
                    Dest = ArElementSubtypesEnum.CRYPTO_KEY_SLOT_CLIENT_INTERFACE;
                }
                else if (value is ICryptoKeySlotInterface)
                {
                    Dest = ArElementSubtypesEnum.CRYPTO_KEY_SLOT_INTERFACE;
                }
                else if (value is ICryptoKeySlotToClientPortPrototypeMapping)
                {
                    Dest = ArElementSubtypesEnum.CRYPTO_KEY_SLOT_TO_CLIENT_PORT_PROTOTYPE_MAPPING;
                }
                else if (value is ICryptoKeySlotToPortPrototypeMapping)
                {
                    Dest = ArElementSubtypesEnum.CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPING;
                }
                else if (value is ICryptoKeySlotUsageDesignMapping)
                {
                    Dest = ArElementSubtypesEnum.CRYPTO_KEY_SLOT_USAGE_DESIGN_MAPPING;
                }
                else if (value is ICryptoKeySlotUserDesign)
                {
                    Dest = ArElementSubtypesEnum.CRYPTO_KEY_SLOT_USER_DESIGN;
                }
                else if (value is ICryptoKeySlotUserDesignMapping)
                {
                    Dest = ArElementSubtypesEnum.CRYPTO_KEY_SLOT_USER_DESIGN_MAPPING;
                }
                else if (value is ICryptoProviderInterface)
                {
                    Dest = ArElementSubtypesEnum.CRYPTO_PROVIDER_INTERFACE;
                }
                else if (value is ICryptoProviderToPortPrototypeMapping)
                {
                    Dest = ArElementSubtypesEnum.CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING;
                }
                else if (value is ICryptoServiceCertificate)
                {
                    Dest = ArElementSubtypesEnum.CRYPTO_SERVICE_CERTIFICATE;
                }
                else if (value is ICryptoServiceKey)
                {
                    Dest = ArElementSubtypesEnum.CRYPTO_SERVICE_KEY;
                }
                else if (value is ICryptoServicePrimitive)
                {
                    Dest = ArElementSubtypesEnum.CRYPTO_SERVICE_PRIMITIVE;
                }
                else if (value is ICryptoServiceQueue)
                {
                    Dest = ArElementSubtypesEnum.CRYPTO_SERVICE_QUEUE;
                }
                else if (value is ICryptoSignatureScheme)
                {
                    Dest = ArElementSubtypesEnum.CRYPTO_SIGNATURE_SCHEME;
                }
                else if (value is ICryptoTrustMasterInterface)
                {
                    Dest = ArElementSubtypesEnum.CRYPTO_TRUST_MASTER_INTERFACE;
                }
                else if (value is ICustomCppImplementationDataType)
                {
                    Dest = ArElementSubtypesEnum.CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE;
                }
                else if (value is IDataConstr)
                {
                    Dest = ArElementSubtypesEnum.DATA_CONSTR;
                }
                else if (value is IDataExchangePoint)
                {
                    Dest = ArElementSubtypesEnum.DATA_EXCHANGE_POINT;
                }
                else if (value is IDataTransformationSet)
                {
                    Dest = ArElementSubtypesEnum.DATA_TRANSFORMATION_SET;
                }
                else if (value is IDataTypeMappingSet)
                {
                    Dest = ArElementSubtypesEnum.DATA_TYPE_MAPPING_SET;
                }
                else if (value is IDcmIPdu)
                {
                    Dest = ArElementSubtypesEnum.DCM_I_PDU;
                }
                else if (value is IDdsCpConfig)
                {
                    Dest = ArElementSubtypesEnum.DDS_CP_CONFIG;
                }
                else if (value is IDdsProvidedServiceInstance)
                {
                    Dest = ArElementSubtypesEnum.DDS_PROVIDED_SERVICE_INSTANCE;
                }
                else if (value is IDdsRequiredServiceInstance)
                {
                    Dest = ArElementSubtypesEnum.DDS_REQUIRED_SERVICE_INSTANCE;
                }
                else if (value is IDdsSecureComProps)
                {
                    Dest = ArElementSubtypesEnum.DDS_SECURE_COM_PROPS;
                }
                else if (value is IDdsSecureGovernance)
                {
                    Dest = ArElementSubtypesEnum.DDS_SECURE_GOVERNANCE;
                }
                else if (value is IDdsServiceInstanceToMachineMapping)
                {
                    Dest = ArElementSubtypesEnum.DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPING;
                }
                else if (value is IDdsServiceInterfaceDeployment)
                {
                    Dest = ArElementSubtypesEnum.DDS_SERVICE_INTERFACE_DEPLOYMENT;
                }
                else if (value is IDdsTopicAccessRule)
                {
                    Dest = ArElementSubtypesEnum.DDS_TOPIC_ACCESS_RULE;
                }
                else if (value is IDiagnosticAccessPermission)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_ACCESS_PERMISSION;
                }
                else if (value is IDiagnosticAging)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_AGING;
                }
                else if (value is IDiagnosticAuthRole)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_AUTH_ROLE;
                }
                else if (value is IDiagnosticAuthTransmitCertificate)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_AUTH_TRANSMIT_CERTIFICATE;
                }
                else if (value is IDiagnosticAuthTransmitCertificateMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_AUTH_TRANSMIT_CERTIFICATE_MAPPING;
                }
                else if (value is IDiagnosticAuthenticationClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_AUTHENTICATION_CLASS;
                }
                else if (value is IDiagnosticAuthenticationConfiguration)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_AUTHENTICATION_CONFIGURATION;
                }
                else if (value is IDiagnosticAuthenticationInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_AUTHENTICATION_INTERFACE;
                }
                else if (value is IDiagnosticAuthenticationPortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_AUTHENTICATION_PORT_MAPPING;
                }
                else if (value is IDiagnosticClearCondition)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_CLEAR_CONDITION;
                }
                else if (value is IDiagnosticClearConditionGroup)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_CLEAR_CONDITION_GROUP;
                }
                else if (value is IDiagnosticClearConditionPortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPING;
                }
                else if (value is IDiagnosticClearDiagnosticInformation)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION;
                }
                else if (value is IDiagnosticClearDiagnosticInformationClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS;
                }
                else if (value is IDiagnosticClearResetEmissionRelatedInfo)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO;
                }
                else if (value is IDiagnosticClearResetEmissionRelatedInfoClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASS;
                }
                else if (value is IDiagnosticComControl)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_COM_CONTROL;
                }
                else if (value is IDiagnosticComControlClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_COM_CONTROL_CLASS;
                }
                else if (value is IDiagnosticComControlInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_COM_CONTROL_INTERFACE;
                }
                else if (value is IDiagnosticConditionInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_CONDITION_INTERFACE;
                }
                else if (value is IDiagnosticConnection)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_CONNECTION;
                }
                else if (value is IDiagnosticContributionSet)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_CONTRIBUTION_SET;
                }
                else if (value is IDiagnosticControlDtcSetting)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_CONTROL_DTC_SETTING;
                }
                else if (value is IDiagnosticControlDtcSettingClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS;
                }
                else if (value is IDiagnosticCustomServiceClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_CUSTOM_SERVICE_CLASS;
                }
                else if (value is IDiagnosticCustomServiceInstance)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_CUSTOM_SERVICE_INSTANCE;
                }
                else if (value is IDiagnosticDataElementInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DATA_ELEMENT_INTERFACE;
                }
                else if (value is IDiagnosticDataIdentifier)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER;
                }
                else if (value is IDiagnosticDataIdentifierGenericInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACE;
                }
                else if (value is IDiagnosticDataIdentifierInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE;
                }
                else if (value is IDiagnosticDataIdentifierSet)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_SET;
                }
                else if (value is IDiagnosticDataPortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DATA_PORT_MAPPING;
                }
                else if (value is IDiagnosticDataTransfer)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DATA_TRANSFER;
                }
                else if (value is IDiagnosticDataTransferClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DATA_TRANSFER_CLASS;
                }
                else if (value is IDiagnosticDeAuthentication)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DE_AUTHENTICATION;
                }
                else if (value is IDiagnosticDemProvidedDataMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPING;
                }
                else if (value is IDiagnosticDoIpActivationLineInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE;
                }
                else if (value is IDiagnosticDoIpActivationLinePortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DO_IP_ACTIVATION_LINE_PORT_MAPPING;
                }
                else if (value is IDiagnosticDoIpEntityIdentificationInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DO_IP_ENTITY_IDENTIFICATION_INTERFACE;
                }
                else if (value is IDiagnosticDoIpEntityIdentificationPortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DO_IP_ENTITY_IDENTIFICATION_PORT_MAPPING;
                }
                else if (value is IDiagnosticDoIpGroupIdentificationInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE;
                }
                else if (value is IDiagnosticDoIpGroupIdentificationPortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_PORT_MAPPING;
                }
                else if (value is IDiagnosticDoIpPowerModeInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE;
                }
                else if (value is IDiagnosticDoIpPowerModePortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DO_IP_POWER_MODE_PORT_MAPPING;
                }
                else if (value is IDiagnosticDoIpTriggerVehicleAnnouncementInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACE;
                }
                else if (value is IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_PORT_MAPPING;
                }
                else if (value is IDiagnosticDownloadInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DOWNLOAD_INTERFACE;
                }
                else if (value is IDiagnosticDtcInformationInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DTC_INFORMATION_INTERFACE;
                }
                else if (value is IDiagnosticDynamicDataIdentifier)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER;
                }
                else if (value is IDiagnosticDynamicallyDefineDataIdentifier)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER;
                }
                else if (value is IDiagnosticDynamicallyDefineDataIdentifierClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS;
                }
                else if (value is IDiagnosticEcuInstanceProps)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_ECU_INSTANCE_PROPS;
                }
                else if (value is IDiagnosticEcuReset)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_ECU_RESET;
                }
                else if (value is IDiagnosticEcuResetClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_ECU_RESET_CLASS;
                }
                else if (value is IDiagnosticEcuResetInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_ECU_RESET_INTERFACE;
                }
                else if (value is IDiagnosticEnableCondition)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_ENABLE_CONDITION;
                }
                else if (value is IDiagnosticEnableConditionGroup)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_ENABLE_CONDITION_GROUP;
                }
                else if (value is IDiagnosticEnableConditionPortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPING;
                }
                else if (value is IDiagnosticEnvironmentalCondition)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_ENVIRONMENTAL_CONDITION;
                }
                else if (value is IDiagnosticEvent)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_EVENT;
                }
                else if (value is IDiagnosticEventInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_EVENT_INTERFACE;
                }
                else if (value is IDiagnosticEventPortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_EVENT_PORT_MAPPING;
                }
                else if (value is IDiagnosticEventToDebounceAlgorithmMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPING;
                }
                else if (value is IDiagnosticEventToEnableConditionGroupMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPING;
                }
                else if (value is IDiagnosticEventToOperationCycleMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPING;
                }
                else if (value is IDiagnosticEventToSecurityEventMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPING;
                }
                else if (value is IDiagnosticEventToStorageConditionGroupMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPING;
                }
                else if (value is IDiagnosticEventToTroubleCodeJ1939Mapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPING;
                }
                else if (value is IDiagnosticEventToTroubleCodeUdsMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING;
                }
                else if (value is IDiagnosticExtendedDataRecord)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_EXTENDED_DATA_RECORD;
                }
                else if (value is IDiagnosticExternalAuthenticationInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_EXTERNAL_AUTHENTICATION_INTERFACE;
                }
                else if (value is IDiagnosticExternalAuthenticationPortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_EXTERNAL_AUTHENTICATION_PORT_MAPPING;
                }
                else if (value is IDiagnosticFimAliasEvent)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_FIM_ALIAS_EVENT;
                }
                else if (value is IDiagnosticFimAliasEventGroup)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP;
                }
                else if (value is IDiagnosticFimAliasEventGroupMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPING;
                }
                else if (value is IDiagnosticFimAliasEventMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPING;
                }
                else if (value is IDiagnosticFimEventGroup)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_FIM_EVENT_GROUP;
                }
                else if (value is IDiagnosticFimFunctionMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_FIM_FUNCTION_MAPPING;
                }
                else if (value is IDiagnosticFreezeFrame)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_FREEZE_FRAME;
                }
                else if (value is IDiagnosticFunctionIdentifier)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_FUNCTION_IDENTIFIER;
                }
                else if (value is IDiagnosticFunctionIdentifierInhibit)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBIT;
                }
                else if (value is IDiagnosticGenericUdsInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_GENERIC_UDS_INTERFACE;
                }
                else if (value is IDiagnosticIndicator)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_INDICATOR;
                }
                else if (value is IDiagnosticIndicatorInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_INDICATOR_INTERFACE;
                }
                else if (value is IDiagnosticIndicatorPortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_INDICATOR_PORT_MAPPING;
                }
                else if (value is IDiagnosticInfoType)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_INFO_TYPE;
                }
                else if (value is IDiagnosticInhibitSourceEventMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPING;
                }
                else if (value is IDiagnosticIoControl)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_IO_CONTROL;
                }
                else if (value is IDiagnosticIoControlClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_IO_CONTROL_CLASS;
                }
                else if (value is IDiagnosticIumpr)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_IUMPR;
                }
                else if (value is IDiagnosticIumprDenominatorGroup)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_IUMPR_DENOMINATOR_GROUP;
                }
                else if (value is IDiagnosticIumprGroup)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_IUMPR_GROUP;
                }
                else if (value is IDiagnosticIumprToFunctionIdentifierMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_IUMPR_TO_FUNCTION_IDENTIFIER_MAPPING;
                }
                else if (value is IDiagnosticJ1939ExpandedFreezeFrame)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAME;
                }
                else if (value is IDiagnosticJ1939FreezeFrame)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_J_1939_FREEZE_FRAME;
                }
                else if (value is IDiagnosticJ1939Node)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_J_1939_NODE;
                }
                else if (value is IDiagnosticJ1939Spn)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_J_1939_SPN;
                }
                else if (value is IDiagnosticJ1939SpnMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_J_1939_SPN_MAPPING;
                }
                else if (value is IDiagnosticJ1939SwMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_J_1939_SW_MAPPING;
                }
                else if (value is IDiagnosticMasterToSlaveEventMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING;
                }
                else if (value is IDiagnosticMasterToSlaveEventMappingSet)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SET;
                }
                else if (value is IDiagnosticMeasurementIdentifier)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_MEASUREMENT_IDENTIFIER;
                }
                else if (value is IDiagnosticMemoryDestinationMirror)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_MEMORY_DESTINATION_MIRROR;
                }
                else if (value is IDiagnosticMemoryDestinationPortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPING;
                }
                else if (value is IDiagnosticMemoryDestinationPrimary)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_MEMORY_DESTINATION_PRIMARY;
                }
                else if (value is IDiagnosticMemoryDestinationUserDefined)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINED;
                }
                else if (value is IDiagnosticMemoryIdentifier)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_MEMORY_IDENTIFIER;
                }
                else if (value is IDiagnosticMonitorInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_MONITOR_INTERFACE;
                }
                else if (value is IDiagnosticMonitorPortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_MONITOR_PORT_MAPPING;
                }
                else if (value is IDiagnosticMultipleConditionInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_MULTIPLE_CONDITION_INTERFACE;
                }
                else if (value is IDiagnosticMultipleConditionPortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_MULTIPLE_CONDITION_PORT_MAPPING;
                }
                else if (value is IDiagnosticMultipleEventInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_MULTIPLE_EVENT_INTERFACE;
                }
                else if (value is IDiagnosticMultipleEventPortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_MULTIPLE_EVENT_PORT_MAPPING;
                }
                else if (value is IDiagnosticMultipleMonitorInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_MULTIPLE_MONITOR_INTERFACE;
                }
                else if (value is IDiagnosticMultipleMonitorPortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_MULTIPLE_MONITOR_PORT_MAPPING;
                }
                else if (value is IDiagnosticOperationCycle)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_OPERATION_CYCLE;
                }
                else if (value is IDiagnosticOperationCycleInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_OPERATION_CYCLE_INTERFACE;
                }
                else if (value is IDiagnosticOperationCyclePortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPING;
                }
                else if (value is IDiagnosticParameterIdentifier)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_PARAMETER_IDENTIFIER;
                }
                else if (value is IDiagnosticPowertrainFreezeFrame)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME;
                }
                else if (value is IDiagnosticProofOfOwnership)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_PROOF_OF_OWNERSHIP;
                }
                else if (value is IDiagnosticProtocol)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_PROTOCOL;
                }
                else if (value is IDiagnosticProvidedDataMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_PROVIDED_DATA_MAPPING;
                }
                else if (value is IDiagnosticReadDataByIdentifier)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_READ_DATA_BY_IDENTIFIER;
                }
                else if (value is IDiagnosticReadDataByIdentifierClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS;
                }
                else if (value is IDiagnosticReadDataByPeriodicId)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID;
                }
                else if (value is IDiagnosticReadDataByPeriodicIdClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS;
                }
                else if (value is IDiagnosticReadDtcInformation)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_READ_DTC_INFORMATION;
                }
                else if (value is IDiagnosticReadDtcInformationClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_READ_DTC_INFORMATION_CLASS;
                }
                else if (value is IDiagnosticReadMemoryByAddress)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_READ_MEMORY_BY_ADDRESS;
                }
                else if (value is IDiagnosticReadMemoryByAddressClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASS;
                }
                else if (value is IDiagnosticReadScalingDataByIdentifier)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER;
                }
                else if (value is IDiagnosticReadScalingDataByIdentifierClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASS;
                }
                else if (value is IDiagnosticRequestControlOfOnBoardDevice)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE;
                }
                else if (value is IDiagnosticRequestControlOfOnBoardDeviceClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS;
                }
                else if (value is IDiagnosticRequestCurrentPowertrainData)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA;
                }
                else if (value is IDiagnosticRequestCurrentPowertrainDataClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS;
                }
                else if (value is IDiagnosticRequestDownload)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_REQUEST_DOWNLOAD;
                }
                else if (value is IDiagnosticRequestDownloadClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_REQUEST_DOWNLOAD_CLASS;
                }
                else if (value is IDiagnosticRequestEmissionRelatedDtc)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC;
                }
                else if (value is IDiagnosticRequestEmissionRelatedDtcClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASS;
                }
                else if (value is IDiagnosticRequestEmissionRelatedDtcPermanentStatus)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS;
                }
                else if (value is IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASS;
                }
                else if (value is IDiagnosticRequestFileTransfer)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_REQUEST_FILE_TRANSFER;
                }
                else if (value is IDiagnosticRequestFileTransferClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS;
                }
                else if (value is IDiagnosticRequestFileTransferInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_REQUEST_FILE_TRANSFER_INTERFACE;
                }
                else if (value is IDiagnosticRequestOnBoardMonitoringTestResults)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS;
                }
                else if (value is IDiagnosticRequestOnBoardMonitoringTestResultsClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS;
                }
                else if (value is IDiagnosticRequestPowertrainFreezeFrameData)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA;
                }
                else if (value is IDiagnosticRequestPowertrainFreezeFrameDataClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASS;
                }
                else if (value is IDiagnosticRequestUpload)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_REQUEST_UPLOAD;
                }
                else if (value is IDiagnosticRequestUploadClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_REQUEST_UPLOAD_CLASS;
                }
                else if (value is IDiagnosticRequestVehicleInfo)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_REQUEST_VEHICLE_INFO;
                }
                else if (value is IDiagnosticRequestVehicleInfoClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASS;
                }
                else if (value is IDiagnosticResponseOnEvent)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_RESPONSE_ON_EVENT;
                }
                else if (value is IDiagnosticResponseOnEventClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS;
                }
                else if (value is IDiagnosticRoutine)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_ROUTINE;
                }
                else if (value is IDiagnosticRoutineControl)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_ROUTINE_CONTROL;
                }
                else if (value is IDiagnosticRoutineControlClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_ROUTINE_CONTROL_CLASS;
                }
                else if (value is IDiagnosticRoutineGenericInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE;
                }
                else if (value is IDiagnosticRoutineInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_ROUTINE_INTERFACE;
                }
                else if (value is IDiagnosticSecureCodingMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SECURE_CODING_MAPPING;
                }
                else if (value is IDiagnosticSecurityAccess)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SECURITY_ACCESS;
                }
                else if (value is IDiagnosticSecurityAccessClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SECURITY_ACCESS_CLASS;
                }
                else if (value is IDiagnosticSecurityEventReportingModeMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPING;
                }
                else if (value is IDiagnosticSecurityLevel)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SECURITY_LEVEL;
                }
                else if (value is IDiagnosticSecurityLevelInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SECURITY_LEVEL_INTERFACE;
                }
                else if (value is IDiagnosticSecurityLevelPortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPING;
                }
                else if (value is IDiagnosticServiceDataMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SERVICE_DATA_MAPPING;
                }
                else if (value is IDiagnosticServiceGenericMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SERVICE_GENERIC_MAPPING;
                }
                else if (value is IDiagnosticServiceSwMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SERVICE_SW_MAPPING;
                }
                else if (value is IDiagnosticServiceTable)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SERVICE_TABLE;
                }
                else if (value is IDiagnosticServiceValidationInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE;
                }
                else if (value is IDiagnosticServiceValidationMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SERVICE_VALIDATION_MAPPING;
                }
                else if (value is IDiagnosticSession)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SESSION;
                }
                else if (value is IDiagnosticSessionControl)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SESSION_CONTROL;
                }
                else if (value is IDiagnosticSessionControlClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SESSION_CONTROL_CLASS;
                }
                else if (value is IDiagnosticSovdAuthorizationInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SOVD_AUTHORIZATION_INTERFACE;
                }
                else if (value is IDiagnosticSovdAuthorizationPortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SOVD_AUTHORIZATION_PORT_MAPPING;
                }
                else if (value is IDiagnosticSovdBulkData)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SOVD_BULK_DATA;
                }
                else if (value is IDiagnosticSovdBulkDataInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SOVD_BULK_DATA_INTERFACE;
                }
                else if (value is IDiagnosticSovdBulkDataPortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SOVD_BULK_DATA_PORT_MAPPING;
                }
                else if (value is IDiagnosticSovdConfigurationBulkData)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_BULK_DATA;
                }
                else if (value is IDiagnosticSovdConfigurationDataIdentifierMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_DATA_IDENTIFIER_MAPPING;
                }
                else if (value is IDiagnosticSovdConfigurationInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_INTERFACE;
                }
                else if (value is IDiagnosticSovdConfigurationParameter)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_PARAMETER;
                }
                else if (value is IDiagnosticSovdConfigurationPortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_PORT_MAPPING;
                }
                else if (value is IDiagnosticSovdFaultMemoryAccess)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SOVD_FAULT_MEMORY_ACCESS;
                }
                else if (value is IDiagnosticSovdLock)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SOVD_LOCK;
                }
                else if (value is IDiagnosticSovdLog)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SOVD_LOG;
                }
                else if (value is IDiagnosticSovdMethod)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SOVD_METHOD;
                }
                else if (value is IDiagnosticSovdProximityChallengeInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SOVD_PROXIMITY_CHALLENGE_INTERFACE;
                }
                else if (value is IDiagnosticSovdProximityChallengePortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SOVD_PROXIMITY_CHALLENGE_PORT_MAPPING;
                }
                else if (value is IDiagnosticSovdServiceValidationInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SOVD_SERVICE_VALIDATION_INTERFACE;
                }
                else if (value is IDiagnosticSovdServiceValidationPortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SOVD_SERVICE_VALIDATION_PORT_MAPPING;
                }
                else if (value is IDiagnosticSovdUpdate)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SOVD_UPDATE;
                }
                else if (value is IDiagnosticSovdUpdateInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SOVD_UPDATE_INTERFACE;
                }
                else if (value is IDiagnosticSovdUpdatePortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_SOVD_UPDATE_PORT_MAPPING;
                }
                else if (value is IDiagnosticStorageCondition)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_STORAGE_CONDITION;
                }
                else if (value is IDiagnosticStorageConditionGroup)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_STORAGE_CONDITION_GROUP;
                }
                else if (value is IDiagnosticStorageConditionPortMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPING;
                }
                else if (value is IDiagnosticTestResult)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_TEST_RESULT;
                }
                else if (value is IDiagnosticTestRoutineIdentifier)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_TEST_ROUTINE_IDENTIFIER;
                }
                else if (value is IDiagnosticTransferExit)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_TRANSFER_EXIT;
                }
                else if (value is IDiagnosticTransferExitClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_TRANSFER_EXIT_CLASS;
                }
                else if (value is IDiagnosticTransmitCertificateInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_TRANSMIT_CERTIFICATE_INTERFACE;
                }
                else if (value is IDiagnosticTroubleCodeGroup)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_GROUP;
                }
                else if (value is IDiagnosticTroubleCodeJ1939)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_J_1939;
                }
                else if (value is IDiagnosticTroubleCodeObd)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_OBD;
                }
                else if (value is IDiagnosticTroubleCodeProps)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_PROPS;
                }
                else if (value is IDiagnosticTroubleCodeUds)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_UDS;
                }
                else if (value is IDiagnosticTroubleCodeUdsToClearConditionGroupMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPING;
                }
                else if (value is IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPING;
                }
                else if (value is IDiagnosticUploadInterface)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_UPLOAD_INTERFACE;
                }
                else if (value is IDiagnosticVerifyCertificateBidirectional)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_VERIFY_CERTIFICATE_BIDIRECTIONAL;
                }
                else if (value is IDiagnosticVerifyCertificateUnidirectional)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_VERIFY_CERTIFICATE_UNIDIRECTIONAL;
                }
                else if (value is IDiagnosticWriteDataByIdentifier)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER;
                }
                else if (value is IDiagnosticWriteDataByIdentifierClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASS;
                }
                else if (value is IDiagnosticWriteMemoryByAddress)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS;
                }
                else if (value is IDiagnosticWriteMemoryByAddressClass)
                {
                    Dest = ArElementSubtypesEnum.DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS;
                }
                else if (value is IDltApplicationToProcessMapping)
                {
                    Dest = ArElementSubtypesEnum.DLT_APPLICATION_TO_PROCESS_MAPPING;
                }
                else if (value is IDltContext)
                {
                    Dest = ArElementSubtypesEnum.DLT_CONTEXT;
                }
                else if (value is IDltEcu)
                {
                    Dest = ArElementSubtypesEnum.DLT_ECU;
                }
                else if (value is IDltLogSink)
                {
                    Dest = ArElementSubtypesEnum.DLT_LOG_SINK;
                }
                else if (value is IDltLogSinkToPortPrototypeMapping)
                {
                    Dest = ArElementSubtypesEnum.DLT_LOG_SINK_TO_PORT_PROTOTYPE_MAPPING;
                }
                else if (value is IDocumentation)
                {
                    Dest = ArElementSubtypesEnum.DOCUMENTATION;
                }
                else if (value is IE2EProfileCompatibilityProps)
                {
                    Dest = ArElementSubtypesEnum.E_2_E_PROFILE_COMPATIBILITY_PROPS;
                }
                else if (value is IE2EProfileConfigurationSet)
                {
                    Dest = ArElementSubtypesEnum.E_2_E_PROFILE_CONFIGURATION_SET;
                }
                else if (value is IEcuAbstractionSwComponentType)
                {
                    Dest = ArElementSubtypesEnum.ECU_ABSTRACTION_SW_COMPONENT_TYPE;
                }
                else if (value is IEcuTiming)
                {
                    Dest = ArElementSubtypesEnum.ECU_TIMING;
                }
                else if (value is IEcucDefinitionCollection)
                {
                    Dest = ArElementSubtypesEnum.ECUC_DEFINITION_COLLECTION;
                }
                else if (value is IEcucDestinationUriDefSet)
                {
                    Dest = ArElementSubtypesEnum.ECUC_DESTINATION_URI_DEF_SET;
                }
                else if (value is IEcucModuleConfigurationValues)
                {
                    Dest = ArElementSubtypesEnum.ECUC_MODULE_CONFIGURATION_VALUES;
                }
                else if (value is IEcucModuleDef)
                {
                    Dest = ArElementSubtypesEnum.ECUC_MODULE_DEF;
                }
                else if (value is IEcucValueCollection)
                {
                    Dest = ArElementSubtypesEnum.ECUC_VALUE_COLLECTION;
                }
                else if (value is IEndToEndProtectionSet)
                {
                    Dest = ArElementSubtypesEnum.END_TO_END_PROTECTION_SET;
                }
                else if (value is IEthIpProps)
                {
                    Dest = ArElementSubtypesEnum.ETH_IP_PROPS;
                }
                else if (value is IEthTcpIpIcmpProps)
                {
                    Dest = ArElementSubtypesEnum.ETH_TCP_IP_ICMP_PROPS;
                }
                else if (value is IEthTcpIpProps)
                {
                    Dest = ArElementSubtypesEnum.ETH_TCP_IP_PROPS;
                }
                else if (value is IEthernetCluster)
                {
                    Dest = ArElementSubtypesEnum.ETHERNET_CLUSTER;
                }
                else if (value is IEthernetRawDataStreamClientMapping)
                {
                    Dest = ArElementSubtypesEnum.ETHERNET_RAW_DATA_STREAM_CLIENT_MAPPING;
                }
                else if (value is IEthernetRawDataStreamGrant)
                {
                    Dest = ArElementSubtypesEnum.ETHERNET_RAW_DATA_STREAM_GRANT;
                }
                else if (value is IEthernetRawDataStreamServerMapping)
                {
                    Dest = ArElementSubtypesEnum.ETHERNET_RAW_DATA_STREAM_SERVER_MAPPING;
                }
                else if (value is IEvaluatedVariantSet)
                {
                    Dest = ArElementSubtypesEnum.EVALUATED_VARIANT_SET;
                }
                else if (value is IExecutable)
                {
                    Dest = ArElementSubtypesEnum.EXECUTABLE;
                }
                else if (value is IExecutableTiming)
                {
                    Dest = ArElementSubtypesEnum.EXECUTABLE_TIMING;
                }
                else if (value is IFirewallRule)
                {
                    Dest = ArElementSubtypesEnum.FIREWALL_RULE;
                }
                else if (value is IFirewallStateSwitchInterface)
                {
                    Dest = ArElementSubtypesEnum.FIREWALL_STATE_SWITCH_INTERFACE;
                }
                else if (value is IFlatMap)
                {
                    Dest = ArElementSubtypesEnum.FLAT_MAP;
                }
                else if (value is IFlexrayCluster)
                {
                    Dest = ArElementSubtypesEnum.FLEXRAY_CLUSTER;
                }
                else if (value is IFmFeature)
                {
                    Dest = ArElementSubtypesEnum.FM_FEATURE;
                }
                else if (value is IFmFeatureMap)
                {
                    Dest = ArElementSubtypesEnum.FM_FEATURE_MAP;
                }
                else if (value is IFmFeatureModel)
                {
                    Dest = ArElementSubtypesEnum.FM_FEATURE_MODEL;
                }
                else if (value is IFmFeatureSelectionSet)
                {
                    Dest = ArElementSubtypesEnum.FM_FEATURE_SELECTION_SET;
                }
                else if (value is IFunctionGroupPortMapping)
                {
                    Dest = ArElementSubtypesEnum.FUNCTION_GROUP_PORT_MAPPING;
                }
                else if (value is IFunctionGroupSet)
                {
                    Dest = ArElementSubtypesEnum.FUNCTION_GROUP_SET;
                }
                else if (value is IFunctionalClusterInteractsWithDiagnosticEventMapping)
                {
                    Dest = ArElementSubtypesEnum.FUNCTIONAL_CLUSTER_INTERACTS_WITH_DIAGNOSTIC_EVENT_MAPPING;
                }
                else if (value is IFunctionalClusterInteractsWithPersistencyDeploymentMapping)
                {
                    Dest = ArElementSubtypesEnum.FUNCTIONAL_CLUSTER_INTERACTS_WITH_PERSISTENCY_DEPLOYMENT_MAPPING;
                }
                else if (value is IFunctionalClusterToSecurityEventDefinitionMapping)
                {
                    Dest = ArElementSubtypesEnum.FUNCTIONAL_CLUSTER_TO_SECURITY_EVENT_DEFINITION_MAPPING;
                }
                else if (value is IGeneralPurposeConnection)
                {
                    Dest = ArElementSubtypesEnum.GENERAL_PURPOSE_CONNECTION;
                }
                else if (value is IGeneralPurposeIPdu)
                {
                    Dest = ArElementSubtypesEnum.GENERAL_PURPOSE_I_PDU;
                }
                else if (value is IGeneralPurposePdu)
                {
                    Dest = ArElementSubtypesEnum.GENERAL_PURPOSE_PDU;
                }
                else if (value is IGenericTpConnection)
                {
                    Dest = ArElementSubtypesEnum.GENERIC_TP_CONNECTION;
                }
                else if (value is IGlobalTimeDomain)
                {
                    Dest = ArElementSubtypesEnum.GLOBAL_TIME_DOMAIN;
                }
                else if (value is IHwCategory)
                {
                    Dest = ArElementSubtypesEnum.HW_CATEGORY;
                }
                else if (value is IHwElement)
                {
                    Dest = ArElementSubtypesEnum.HW_ELEMENT;
                }
                else if (value is IHwType)
                {
                    Dest = ArElementSubtypesEnum.HW_TYPE;
                }
                else if (value is IIPv6ExtHeaderFilterSet)
                {
                    Dest = ArElementSubtypesEnum.I_PV_6_EXT_HEADER_FILTER_SET;
                }
                else if (value is IISignal)
                {
                    Dest = ArElementSubtypesEnum.I_SIGNAL;
                }
                else if (value is IISignalGroup)
                {
                    Dest = ArElementSubtypesEnum.I_SIGNAL_GROUP;
                }
                else if (value is IISignalIPdu)
                {
                    Dest = ArElementSubtypesEnum.I_SIGNAL_I_PDU;
                }
                else if (value is IIdsDesign)
                {
                    Dest = ArElementSubtypesEnum.IDS_DESIGN;
                }
                else if (value is IIdsmContextProviderInterface)
                {
                    Dest = ArElementSubtypesEnum.IDSM_CONTEXT_PROVIDER_INTERFACE;
                }
                else if (value is IIdsmContextProviderMapping)
                {
                    Dest = ArElementSubtypesEnum.IDSM_CONTEXT_PROVIDER_MAPPING;
                }
                else if (value is IIdsmInstance)
                {
                    Dest = ArElementSubtypesEnum.IDSM_INSTANCE;
                }
                else if (value is IIdsmProperties)
                {
                    Dest = ArElementSubtypesEnum.IDSM_PROPERTIES;
                }
                else if (value is IIdsmQualifiedEventReceiverInterface)
                {
                    Dest = ArElementSubtypesEnum.IDSM_QUALIFIED_EVENT_RECEIVER_INTERFACE;
                }
                else if (value is IIdsmQualifiedEventReceiverMapping)
                {
                    Dest = ArElementSubtypesEnum.IDSM_QUALIFIED_EVENT_RECEIVER_MAPPING;
                }
                else if (value is IIdsmReportingModeProviderInterface)
                {
                    Dest = ArElementSubtypesEnum.IDSM_REPORTING_MODE_PROVIDER_INTERFACE;
                }
                else if (value is IIdsmReportingModeProviderMapping)
                {
                    Dest = ArElementSubtypesEnum.IDSM_REPORTING_MODE_PROVIDER_MAPPING;
                }
                else if (value is IIdsmTimestampProviderInterface)
                {
                    Dest = ArElementSubtypesEnum.IDSM_TIMESTAMP_PROVIDER_INTERFACE;
                }
                else if (value is IIdsmTimestampProviderMapping)
                {
                    Dest = ArElementSubtypesEnum.IDSM_TIMESTAMP_PROVIDER_MAPPING;
                }
                else if (value is IIeee1722AcfBusPartRawDataStreamConsumerMapping)
                {
                    Dest = ArElementSubtypesEnum.IEEE_1722_ACF_BUS_PART_RAW_DATA_STREAM_CONSUMER_MAPPING;
                }
                else if (value is IIeee1722AcfBusRawDataStreamConsumerMapping)
                {
                    Dest = ArElementSubtypesEnum.IEEE_1722_ACF_BUS_RAW_DATA_STREAM_CONSUMER_MAPPING;
                }
                else if (value is IIeee1722RawDataStreamConsumerInterface)
                {
                    Dest = ArElementSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_CONSUMER_INTERFACE;
                }
                else if (value is IIeee1722RawDataStreamConsumerMapping)
                {
                    Dest = ArElementSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_CONSUMER_MAPPING;
                }
                else if (value is IIeee1722RawDataStreamProducerInterface)
                {
                    Dest = ArElementSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_PRODUCER_INTERFACE;
                }
                else if (value is IIeee1722RawDataStreamProducerMapping)
                {
                    Dest = ArElementSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_PRODUCER_MAPPING;
                }
                else if (value is IIeee1722TpAafConnection)
                {
                    Dest = ArElementSubtypesEnum.IEEE_1722_TP_AAF_CONNECTION;
                }
                else if (value is IIeee1722TpAcfConnection)
                {
                    Dest = ArElementSubtypesEnum.IEEE_1722_TP_ACF_CONNECTION;
                }
                else if (value is IIeee1722TpCrfConnection)
                {
                    Dest = ArElementSubtypesEnum.IEEE_1722_TP_CRF_CONNECTION;
                }
                else if (value is IIeee1722TpIidcConnection)
                {
                    Dest = ArElementSubtypesEnum.IEEE_1722_TP_IIDC_CONNECTION;
                }
                else if (value is IIeee1722TpRvfConnection)
                {
                    Dest = ArElementSubtypesEnum.IEEE_1722_TP_RVF_CONNECTION;
                }
                else if (value is IImplementationDataType)
                {
                    Dest = ArElementSubtypesEnum.IMPLEMENTATION_DATA_TYPE;
                }
                else if (value is IImpositionTimeDefinitionGroup)
                {
                    Dest = ArElementSubtypesEnum.IMPOSITION_TIME_DEFINITION_GROUP;
                }
                else if (value is IInterfaceMapping)
                {
                    Dest = ArElementSubtypesEnum.INTERFACE_MAPPING;
                }
                else if (value is IInterpolationRoutineMappingSet)
                {
                    Dest = ArElementSubtypesEnum.INTERPOLATION_ROUTINE_MAPPING_SET;
                }
                else if (value is IIpIamRemoteSubject)
                {
                    Dest = ArElementSubtypesEnum.IP_IAM_REMOTE_SUBJECT;
                }
                else if (value is IIpSecConfigProps)
                {
                    Dest = ArElementSubtypesEnum.IP_SEC_CONFIG_PROPS;
                }
                else if (value is IIpSecIamRemoteSubject)
                {
                    Dest = ArElementSubtypesEnum.IP_SEC_IAM_REMOTE_SUBJECT;
                }
                else if (value is IJ1939Cluster)
                {
                    Dest = ArElementSubtypesEnum.J_1939_CLUSTER;
                }
                else if (value is IJ1939ControllerApplication)
                {
                    Dest = ArElementSubtypesEnum.J_1939_CONTROLLER_APPLICATION;
                }
                else if (value is IJ1939DcmIPdu)
                {
                    Dest = ArElementSubtypesEnum.J_1939_DCM_I_PDU;
                }
                else if (value is IJ1939ProtectedIPdu)
                {
                    Dest = ArElementSubtypesEnum.J_1939_PROTECTED_I_PDU;
                }
                else if (value is IKeywordSet)
                {
                    Dest = ArElementSubtypesEnum.KEYWORD_SET;
                }
                else if (value is ILifeCycleInfoSet)
                {
                    Dest = ArElementSubtypesEnum.LIFE_CYCLE_INFO_SET;
                }
                else if (value is ILifeCycleStateDefinitionGroup)
                {
                    Dest = ArElementSubtypesEnum.LIFE_CYCLE_STATE_DEFINITION_GROUP;
                }
                else if (value is ILinCluster)
                {
                    Dest = ArElementSubtypesEnum.LIN_CLUSTER;
                }
                else if (value is ILogAndTraceInterface)
                {
                    Dest = ArElementSubtypesEnum.LOG_AND_TRACE_INTERFACE;
                }
                else if (value is ILogAndTraceMessageCollectionSet)
                {
                    Dest = ArElementSubtypesEnum.LOG_AND_TRACE_MESSAGE_COLLECTION_SET;
                }
                else if (value is ILtMessageCollectionToPortPrototypeMapping)
                {
                    Dest = ArElementSubtypesEnum.LT_MESSAGE_COLLECTION_TO_PORT_PROTOTYPE_MAPPING;
                }
                else if (value is IMacSecGlobalKayProps)
                {
                    Dest = ArElementSubtypesEnum.MAC_SEC_GLOBAL_KAY_PROPS;
                }
                else if (value is IMacSecParticipantSet)
                {
                    Dest = ArElementSubtypesEnum.MAC_SEC_PARTICIPANT_SET;
                }
                else if (value is IMachine)
                {
                    Dest = ArElementSubtypesEnum.MACHINE;
                }
                else if (value is IMachineDesign)
                {
                    Dest = ArElementSubtypesEnum.MACHINE_DESIGN;
                }
                else if (value is IMachineTiming)
                {
                    Dest = ArElementSubtypesEnum.MACHINE_TIMING;
                }
                else if (value is IMcFunction)
                {
                    Dest = ArElementSubtypesEnum.MC_FUNCTION;
                }
                else if (value is IMcGroup)
                {
                    Dest = ArElementSubtypesEnum.MC_GROUP;
                }
                else if (value is IModeDeclarationGroup)
                {
                    Dest = ArElementSubtypesEnum.MODE_DECLARATION_GROUP;
                }
                else if (value is IModeDeclarationMappingSet)
                {
                    Dest = ArElementSubtypesEnum.MODE_DECLARATION_MAPPING_SET;
                }
                else if (value is IModeSwitchInterface)
                {
                    Dest = ArElementSubtypesEnum.MODE_SWITCH_INTERFACE;
                }
                else if (value is IMultiplexedIPdu)
                {
                    Dest = ArElementSubtypesEnum.MULTIPLEXED_I_PDU;
                }
                else if (value is INPdu)
                {
                    Dest = ArElementSubtypesEnum.N_PDU;
                }
                else if (value is INetworkHandlePortMapping)
                {
                    Dest = ArElementSubtypesEnum.NETWORK_HANDLE_PORT_MAPPING;
                }
                else if (value is INetworkManagementPortInterface)
                {
                    Dest = ArElementSubtypesEnum.NETWORK_MANAGEMENT_PORT_INTERFACE;
                }
                else if (value is INmConfig)
                {
                    Dest = ArElementSubtypesEnum.NM_CONFIG;
                }
                else if (value is INmHandleToFunctionGroupStateMapping)
                {
                    Dest = ArElementSubtypesEnum.NM_HANDLE_TO_FUNCTION_GROUP_STATE_MAPPING;
                }
                else if (value is INmInteractsWithSmMapping)
                {
                    Dest = ArElementSubtypesEnum.NM_INTERACTS_WITH_SM_MAPPING;
                }
                else if (value is INmPdu)
                {
                    Dest = ArElementSubtypesEnum.NM_PDU;
                }
                else if (value is INvBlockSwComponentType)
                {
                    Dest = ArElementSubtypesEnum.NV_BLOCK_SW_COMPONENT_TYPE;
                }
                else if (value is INvDataInterface)
                {
                    Dest = ArElementSubtypesEnum.NV_DATA_INTERFACE;
                }
                else if (value is IOsTaskProxy)
                {
                    Dest = ArElementSubtypesEnum.OS_TASK_PROXY;
                }
                else if (value is IParameterInterface)
                {
                    Dest = ArElementSubtypesEnum.PARAMETER_INTERFACE;
                }
                else if (value is IParameterSwComponentType)
                {
                    Dest = ArElementSubtypesEnum.PARAMETER_SW_COMPONENT_TYPE;
                }
                else if (value is IPersistencyDeploymentElementToCryptoKeySlotMapping)
                {
                    Dest = ArElementSubtypesEnum.PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPING;
                }
                else if (value is IPersistencyDeploymentToCryptoKeySlotMapping)
                {
                    Dest = ArElementSubtypesEnum.PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING;
                }
                else if (value is IPersistencyDeploymentToDltLogSinkMapping)
                {
                    Dest = ArElementSubtypesEnum.PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_SINK_MAPPING;
                }
                else if (value is IPersistencyFileStorage)
                {
                    Dest = ArElementSubtypesEnum.PERSISTENCY_FILE_STORAGE;
                }
                else if (value is IPersistencyFileStorageInterface)
                {
                    Dest = ArElementSubtypesEnum.PERSISTENCY_FILE_STORAGE_INTERFACE;
                }
                else if (value is IPersistencyKeyValueStorage)
                {
                    Dest = ArElementSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE;
                }
                else if (value is IPersistencyKeyValueStorageInterface)
                {
                    Dest = ArElementSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE;
                }
                else if (value is IPersistencyPortPrototypeToFileStorageMapping)
                {
                    Dest = ArElementSubtypesEnum.PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPING;
                }
                else if (value is IPersistencyPortPrototypeToKeyValueStorageMapping)
                {
                    Dest = ArElementSubtypesEnum.PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPING;
                }
                else if (value is IPhmContributionToMachineMapping)
                {
                    Dest = ArElementSubtypesEnum.PHM_CONTRIBUTION_TO_MACHINE_MAPPING;
                }
                else if (value is IPhmHealthChannelInterface)
                {
                    Dest = ArElementSubtypesEnum.PHM_HEALTH_CHANNEL_INTERFACE;
                }
                else if (value is IPhmHealthChannelRecoveryNotificationInterface)
                {
                    Dest = ArElementSubtypesEnum.PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE;
                }
                else if (value is IPhmRecoveryActionInterface)
                {
                    Dest = ArElementSubtypesEnum.PHM_RECOVERY_ACTION_INTERFACE;
                }
                else if (value is IPhmSupervisedEntityInterface)
                {
                    Dest = ArElementSubtypesEnum.PHM_SUPERVISED_ENTITY_INTERFACE;
                }
                else if (value is IPhmSupervisionRecoveryNotificationInterface)
                {
                    Dest = ArElementSubtypesEnum.PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACE;
                }
                else if (value is IPhysicalDimension)
                {
                    Dest = ArElementSubtypesEnum.PHYSICAL_DIMENSION;
                }
                else if (value is IPhysicalDimensionMappingSet)
                {
                    Dest = ArElementSubtypesEnum.PHYSICAL_DIMENSION_MAPPING_SET;
                }
                else if (value is IPlatformHealthManagementContribution)
                {
                    Dest = ArElementSubtypesEnum.PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION;
                }
                else if (value is IPlatformModuleEthernetEndpointConfiguration)
                {
                    Dest = ArElementSubtypesEnum.PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION;
                }
                else if (value is IPortInterfaceMappingSet)
                {
                    Dest = ArElementSubtypesEnum.PORT_INTERFACE_MAPPING_SET;
                }
                else if (value is IPortInterfaceToDataTypeMapping)
                {
                    Dest = ArElementSubtypesEnum.PORT_INTERFACE_TO_DATA_TYPE_MAPPING;
                }
                else if (value is IPortPrototypeBlueprint)
                {
                    Dest = ArElementSubtypesEnum.PORT_PROTOTYPE_BLUEPRINT;
                }
                else if (value is IPostBuildVariantCriterion)
                {
                    Dest = ArElementSubtypesEnum.POST_BUILD_VARIANT_CRITERION;
                }
                else if (value is IPostBuildVariantCriterionValueSet)
                {
                    Dest = ArElementSubtypesEnum.POST_BUILD_VARIANT_CRITERION_VALUE_SET;
                }
                else if (value is IPredefinedVariant)
                {
                    Dest = ArElementSubtypesEnum.PREDEFINED_VARIANT;
                }
                else if (value is IProcess)
                {
                    Dest = ArElementSubtypesEnum.PROCESS;
                }
                else if (value is IProcessDesign)
                {
                    Dest = ArElementSubtypesEnum.PROCESS_DESIGN;
                }
                else if (value is IProcessDesignToMachineDesignMapping)
                {
                    Dest = ArElementSubtypesEnum.PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING;
                }
                else if (value is IProcessExecutionError)
                {
                    Dest = ArElementSubtypesEnum.PROCESS_EXECUTION_ERROR;
                }
                else if (value is IProcessToMachineMappingSet)
                {
                    Dest = ArElementSubtypesEnum.PROCESS_TO_MACHINE_MAPPING_SET;
                }
                else if (value is IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping)
                {
                    Dest = ArElementSubtypesEnum.PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPING;
                }
                else if (value is IProvidedSomeipServiceInstance)
                {
                    Dest = ArElementSubtypesEnum.PROVIDED_SOMEIP_SERVICE_INSTANCE;
                }
                else if (value is IProvidedUserDefinedServiceInstance)
                {
                    Dest = ArElementSubtypesEnum.PROVIDED_USER_DEFINED_SERVICE_INSTANCE;
                }
                else if (value is IRapidPrototypingScenario)
                {
                    Dest = ArElementSubtypesEnum.RAPID_PROTOTYPING_SCENARIO;
                }
                else if (value is IRawDataStreamClientInterface)
                {
                    Dest = ArElementSubtypesEnum.RAW_DATA_STREAM_CLIENT_INTERFACE;
                }
                else if (value is IRawDataStreamDeployment)
                {
                    Dest = ArElementSubtypesEnum.RAW_DATA_STREAM_DEPLOYMENT;
                }
                else if (value is IRawDataStreamGrantDesign)
                {
                    Dest = ArElementSubtypesEnum.RAW_DATA_STREAM_GRANT_DESIGN;
                }
                else if (value is IRawDataStreamServerInterface)
                {
                    Dest = ArElementSubtypesEnum.RAW_DATA_STREAM_SERVER_INTERFACE;
                }
                else if (value is IRecoveryNotification)
                {
                    Dest = ArElementSubtypesEnum.RECOVERY_NOTIFICATION;
                }
                else if (value is IRecoveryNotificationToPPortPrototypeMapping)
                {
                    Dest = ArElementSubtypesEnum.RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPING;
                }
                else if (value is IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping)
                {
                    Dest = ArElementSubtypesEnum.REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPING;
                }
                else if (value is IRequiredSomeipServiceInstance)
                {
                    Dest = ArElementSubtypesEnum.REQUIRED_SOMEIP_SERVICE_INSTANCE;
                }
                else if (value is IRequiredUserDefinedServiceInstance)
                {
                    Dest = ArElementSubtypesEnum.REQUIRED_USER_DEFINED_SERVICE_INSTANCE;
                }
                else if (value is ISdgDef)
                {
                    Dest = ArElementSubtypesEnum.SDG_DEF;
                }
                else if (value is ISecOcSecureComProps)
                {
                    Dest = ArElementSubtypesEnum.SEC_OC_SECURE_COM_PROPS;
                }
                else if (value is ISecuredIPdu)
                {
                    Dest = ArElementSubtypesEnum.SECURED_I_PDU;
                }
                else if (value is ISecurityEventContextDataDefinition)
                {
                    Dest = ArElementSubtypesEnum.SECURITY_EVENT_CONTEXT_DATA_DEFINITION;
                }
                else if (value is ISecurityEventContextMappingApplication)
                {
                    Dest = ArElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_APPLICATION;
                }
                else if (value is ISecurityEventContextMappingBswModule)
                {
                    Dest = ArElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULE;
                }
                else if (value is ISecurityEventContextMappingCommConnector)
                {
                    Dest = ArElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTOR;
                }
                else if (value is ISecurityEventContextMappingFunctionalCluster)
                {
                    Dest = ArElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTER;
                }
                else if (value is ISecurityEventDefinition)
                {
                    Dest = ArElementSubtypesEnum.SECURITY_EVENT_DEFINITION;
                }
                else if (value is ISecurityEventFilterChain)
                {
                    Dest = ArElementSubtypesEnum.SECURITY_EVENT_FILTER_CHAIN;
                }
                else if (value is ISecurityEventMapping)
                {
                    Dest = ArElementSubtypesEnum.SECURITY_EVENT_MAPPING;
                }
                else if (value is ISecurityEventReportInstanceDefinition)
                {
                    Dest = ArElementSubtypesEnum.SECURITY_EVENT_REPORT_INSTANCE_DEFINITION;
                }
                else if (value is ISecurityEventReportInstanceValue)
                {
                    Dest = ArElementSubtypesEnum.SECURITY_EVENT_REPORT_INSTANCE_VALUE;
                }
                else if (value is ISecurityEventReportInterface)
                {
                    Dest = ArElementSubtypesEnum.SECURITY_EVENT_REPORT_INTERFACE;
                }
                else if (value is ISecurityEventReportToSecurityEventDefinitionMapping)
                {
                    Dest = ArElementSubtypesEnum.SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPING;
                }
                else if (value is ISenderReceiverInterface)
                {
                    Dest = ArElementSubtypesEnum.SENDER_RECEIVER_INTERFACE;
                }
                else if (value is ISensorActuatorSwComponentType)
                {
                    Dest = ArElementSubtypesEnum.SENSOR_ACTUATOR_SW_COMPONENT_TYPE;
                }
                else if (value is ISerializationTechnology)
                {
                    Dest = ArElementSubtypesEnum.SERIALIZATION_TECHNOLOGY;
                }
                else if (value is IServiceInstanceToPortPrototypeMapping)
                {
                    Dest = ArElementSubtypesEnum.SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING;
                }
                else if (value is IServiceInstanceToSignalMapping)
                {
                    Dest = ArElementSubtypesEnum.SERVICE_INSTANCE_TO_SIGNAL_MAPPING;
                }
                else if (value is IServiceInterface)
                {
                    Dest = ArElementSubtypesEnum.SERVICE_INTERFACE;
                }
                else if (value is IServiceInterfaceEventMapping)
                {
                    Dest = ArElementSubtypesEnum.SERVICE_INTERFACE_EVENT_MAPPING;
                }
                else if (value is IServiceInterfaceFieldMapping)
                {
                    Dest = ArElementSubtypesEnum.SERVICE_INTERFACE_FIELD_MAPPING;
                }
                else if (value is IServiceInterfaceMethodMapping)
                {
                    Dest = ArElementSubtypesEnum.SERVICE_INTERFACE_METHOD_MAPPING;
                }
                else if (value is IServiceInterfacePedigree)
                {
                    Dest = ArElementSubtypesEnum.SERVICE_INTERFACE_PEDIGREE;
                }
                else if (value is IServiceInterfaceTriggerMapping)
                {
                    Dest = ArElementSubtypesEnum.SERVICE_INTERFACE_TRIGGER_MAPPING;
                }
                else if (value is IServiceProxySwComponentType)
                {
                    Dest = ArElementSubtypesEnum.SERVICE_PROXY_SW_COMPONENT_TYPE;
                }
                else if (value is IServiceSwComponentType)
                {
                    Dest = ArElementSubtypesEnum.SERVICE_SW_COMPONENT_TYPE;
                }
                else if (value is IServiceTiming)
                {
                    Dest = ArElementSubtypesEnum.SERVICE_TIMING;
                }
                else if (value is ISignalServiceTranslationPropsSet)
                {
                    Dest = ArElementSubtypesEnum.SIGNAL_SERVICE_TRANSLATION_PROPS_SET;
                }
                else if (value is ISmInteractsWithNmMapping)
                {
                    Dest = ArElementSubtypesEnum.SM_INTERACTS_WITH_NM_MAPPING;
                }
                else if (value is ISocketConnectionIpduIdentifierSet)
                {
                    Dest = ArElementSubtypesEnum.SOCKET_CONNECTION_IPDU_IDENTIFIER_SET;
                }
                else if (value is ISoftwareCluster)
                {
                    Dest = ArElementSubtypesEnum.SOFTWARE_CLUSTER;
                }
                else if (value is ISoftwareClusterDesign)
                {
                    Dest = ArElementSubtypesEnum.SOFTWARE_CLUSTER_DESIGN;
                }
                else if (value is ISoftwareClusterDiagnosticDeploymentProps)
                {
                    Dest = ArElementSubtypesEnum.SOFTWARE_CLUSTER_DIAGNOSTIC_DEPLOYMENT_PROPS;
                }
                else if (value is ISoftwarePackage)
                {
                    Dest = ArElementSubtypesEnum.SOFTWARE_PACKAGE;
                }
                else if (value is ISomeipDataPrototypeTransformationProps)
                {
                    Dest = ArElementSubtypesEnum.SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPS;
                }
                else if (value is ISomeipRemoteMulticastConfig)
                {
                    Dest = ArElementSubtypesEnum.SOMEIP_REMOTE_MULTICAST_CONFIG;
                }
                else if (value is ISomeipRemoteUnicastConfig)
                {
                    Dest = ArElementSubtypesEnum.SOMEIP_REMOTE_UNICAST_CONFIG;
                }
                else if (value is ISomeipSdClientEventGroupTimingConfig)
                {
                    Dest = ArElementSubtypesEnum.SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG;
                }
                else if (value is ISomeipSdClientServiceInstanceConfig)
                {
                    Dest = ArElementSubtypesEnum.SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG;
                }
                else if (value is ISomeipSdServerEventGroupTimingConfig)
                {
                    Dest = ArElementSubtypesEnum.SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG;
                }
                else if (value is ISomeipSdServerServiceInstanceConfig)
                {
                    Dest = ArElementSubtypesEnum.SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG;
                }
                else if (value is ISomeipServiceInstanceToMachineMapping)
                {
                    Dest = ArElementSubtypesEnum.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING;
                }
                else if (value is ISomeipServiceInterfaceDeployment)
                {
                    Dest = ArElementSubtypesEnum.SOMEIP_SERVICE_INTERFACE_DEPLOYMENT;
                }
                else if (value is IStartupConfig)
                {
                    Dest = ArElementSubtypesEnum.STARTUP_CONFIG;
                }
                else if (value is IStateClientInterface)
                {
                    Dest = ArElementSubtypesEnum.STATE_CLIENT_INTERFACE;
                }
                else if (value is IStateDependentFirewall)
                {
                    Dest = ArElementSubtypesEnum.STATE_DEPENDENT_FIREWALL;
                }
                else if (value is IStateManagementDiagTriggerInterface)
                {
                    Dest = ArElementSubtypesEnum.STATE_MANAGEMENT_DIAG_TRIGGER_INTERFACE;
                }
                else if (value is IStateManagementEmErrorInterface)
                {
                    Dest = ArElementSubtypesEnum.STATE_MANAGEMENT_EM_ERROR_INTERFACE;
                }
                else if (value is IStateManagementFunctionGroupSwitchNotificationInterface)
                {
                    Dest = ArElementSubtypesEnum.STATE_MANAGEMENT_FUNCTION_GROUP_SWITCH_NOTIFICATION_INTERFACE;
                }
                else if (value is IStateManagementPhmErrorInterface)
                {
                    Dest = ArElementSubtypesEnum.STATE_MANAGEMENT_PHM_ERROR_INTERFACE;
                }
                else if (value is IStdCppImplementationDataType)
                {
                    Dest = ArElementSubtypesEnum.STD_CPP_IMPLEMENTATION_DATA_TYPE;
                }
                else if (value is ISwAddrMethod)
                {
                    Dest = ArElementSubtypesEnum.SW_ADDR_METHOD;
                }
                else if (value is ISwAxisType)
                {
                    Dest = ArElementSubtypesEnum.SW_AXIS_TYPE;
                }
                else if (value is ISwBaseType)
                {
                    Dest = ArElementSubtypesEnum.SW_BASE_TYPE;
                }
                else if (value is ISwComponentMappingConstraints)
                {
                    Dest = ArElementSubtypesEnum.SW_COMPONENT_MAPPING_CONSTRAINTS;
                }
                else if (value is ISwRecordLayout)
                {
                    Dest = ArElementSubtypesEnum.SW_RECORD_LAYOUT;
                }
                else if (value is ISwSystemconst)
                {
                    Dest = ArElementSubtypesEnum.SW_SYSTEMCONST;
                }
                else if (value is ISwSystemconstantValueSet)
                {
                    Dest = ArElementSubtypesEnum.SW_SYSTEMCONSTANT_VALUE_SET;
                }
                else if (value is ISwcBswMapping)
                {
                    Dest = ArElementSubtypesEnum.SWC_BSW_MAPPING;
                }
                else if (value is ISwcImplementation)
                {
                    Dest = ArElementSubtypesEnum.SWC_IMPLEMENTATION;
                }
                else if (value is ISwcTiming)
                {
                    Dest = ArElementSubtypesEnum.SWC_TIMING;
                }
                else if (value is ISynchronizedTimeBaseConsumerInterface)
                {
                    Dest = ArElementSubtypesEnum.SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACE;
                }
                else if (value is ISynchronizedTimeBaseProviderInterface)
                {
                    Dest = ArElementSubtypesEnum.SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE;
                }
                else if (value is GalroDorSystem)
                {
                    Dest = ArElementSubtypesEnum.SYSTEM;
                }
                else if (value is ISystemSignal)
                {
                    Dest = ArElementSubtypesEnum.SYSTEM_SIGNAL;
                }
                else if (value is ISystemSignalGroup)
                {
                    Dest = ArElementSubtypesEnum.SYSTEM_SIGNAL_GROUP;
                }
                else if (value is ISystemTiming)
                {
                    Dest = ArElementSubtypesEnum.SYSTEM_TIMING;
                }
                else if (value is ITcpOptionFilterSet)
                {
                    Dest = ArElementSubtypesEnum.TCP_OPTION_FILTER_SET;
                }
                else if (value is ITdCpSoftwareClusterMappingSet)
                {
                    Dest = ArElementSubtypesEnum.TD_CP_SOFTWARE_CLUSTER_MAPPING_SET;
                }
                else if (value is ITimeBaseProviderToPersistencyMapping)
                {
                    Dest = ArElementSubtypesEnum.TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPING;
                }
                else if (value is ITimeSyncPortPrototypeToTimeBaseMapping)
                {
                    Dest = ArElementSubtypesEnum.TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPING;
                }
                else if (value is ITlsConnectionGroup)
                {
                    Dest = ArElementSubtypesEnum.TLS_CONNECTION_GROUP;
                }
                else if (value is ITlsIamRemoteSubject)
                {
                    Dest = ArElementSubtypesEnum.TLS_IAM_REMOTE_SUBJECT;
                }
                else if (value is ITlsSecureComProps)
                {
                    Dest = ArElementSubtypesEnum.TLS_SECURE_COM_PROPS;
                }
                else if (value is ITlvDataIdDefinitionSet)
                {
                    Dest = ArElementSubtypesEnum.TLV_DATA_ID_DEFINITION_SET;
                }
                else if (value is ITransformationPropsSet)
                {
                    Dest = ArElementSubtypesEnum.TRANSFORMATION_PROPS_SET;
                }
                else if (value is ITransformationPropsToServiceInterfaceElementMapping)
                {
                    Dest = ArElementSubtypesEnum.TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING;
                }
                else if (value is ITriggerInterface)
                {
                    Dest = ArElementSubtypesEnum.TRIGGER_INTERFACE;
                }
                else if (value is ITtcanCluster)
                {
                    Dest = ArElementSubtypesEnum.TTCAN_CLUSTER;
                }
                else if (value is IUcmToTimeBaseResourceMapping)
                {
                    Dest = ArElementSubtypesEnum.UCM_TO_TIME_BASE_RESOURCE_MAPPING;
                }
                else if (value is IUnit)
                {
                    Dest = ArElementSubtypesEnum.UNIT;
                }
                else if (value is IUnitGroup)
                {
                    Dest = ArElementSubtypesEnum.UNIT_GROUP;
                }
                else if (value is IUserDefinedCluster)
                {
                    Dest = ArElementSubtypesEnum.USER_DEFINED_CLUSTER;
                }
                else if (value is IUserDefinedIPdu)
                {
                    Dest = ArElementSubtypesEnum.USER_DEFINED_I_PDU;
                }
                else if (value is IUserDefinedPdu)
                {
                    Dest = ArElementSubtypesEnum.USER_DEFINED_PDU;
                }
                else if (value is IUserDefinedServiceInstanceToMachineMapping)
                {
                    Dest = ArElementSubtypesEnum.USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPING;
                }
                else if (value is IUserDefinedServiceInterfaceDeployment)
                {
                    Dest = ArElementSubtypesEnum.USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENT;
                }
                else if (value is IVehiclePackage)
                {
                    Dest = ArElementSubtypesEnum.VEHICLE_PACKAGE;
                }
                else if (value is IVfbTiming)
                {
                    Dest = ArElementSubtypesEnum.VFB_TIMING;
                }
                else if (value is IViewMapSet)
                {
                    Dest = ArElementSubtypesEnum.VIEW_MAP_SET;
                }
                else if (value is IXcpPdu)
                {
                    Dest = ArElementSubtypesEnum.XCP_PDU;
                }
            }
        }

        /// <summary>
        /// Reference target as IAclObjectSet or null if the actual type doesn't match
        /// </summary>
        public IAclObjectSet TargetAsAclObjectSet
        {
            get { return Target as IAclObjectSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IAclOperation or null if the actual type doesn't match
        /// </summary>
        public IAclOperation TargetAsAclOperation
        {
            get { return Target as IAclOperation; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IAclPermission or null if the actual type doesn't match
        /// </summary>
        public IAclPermission TargetAsAclPermission
        {
            get { return Target as IAclPermission; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IAclRole or null if the actual type doesn't match
        /// </summary>
        public IAclRole TargetAsAclRole
        {
            get { return Target as IAclRole; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IAdaptiveApplicationSwComponentType or null if the actual type doesn't match
        /// </summary>
        public IAdaptiveApplicationSwComponentType TargetAsAdaptiveApplicationSwComponentType
        {
            get { return Target as IAdaptiveApplicationSwComponentType; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IAdaptiveFirewallToPortPrototypeMapping or null if the actual type doesn't match
        /// </summary>
        public IAdaptiveFirewallToPortPrototypeMapping TargetAsAdaptiveFirewallToPortPrototypeMapping
        {
            get { return Target as IAdaptiveFirewallToPortPrototypeMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IAliasNameSet or null if the actual type doesn't match
        /// </summary>
        public IAliasNameSet TargetAsAliasNameSet
        {
            get { return Target as IAliasNameSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IAllocator or null if the actual type doesn't match
        /// </summary>
        public IAllocator TargetAsAllocator
        {
            get { return Target as IAllocator; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IApApplicationError or null if the actual type doesn't match
        /// </summary>
        public IApApplicationError TargetAsApApplicationError
        {
            get { return Target as IApApplicationError; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IApApplicationErrorDomain or null if the actual type doesn't match
        /// </summary>
        public IApApplicationErrorDomain TargetAsApApplicationErrorDomain
        {
            get { return Target as IApApplicationErrorDomain; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IApApplicationErrorSet or null if the actual type doesn't match
        /// </summary>
        public IApApplicationErrorSet TargetAsApApplicationErrorSet
        {
            get { return Target as IApApplicationErrorSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IApmcDefinitionCollection or null if the actual type doesn't match
        /// </summary>
        public IApmcDefinitionCollection TargetAsApmcDefinitionCollection
        {
            get { return Target as IApmcDefinitionCollection; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IApmcFunctionalClusterDef or null if the actual type doesn't match
        /// </summary>
        public IApmcFunctionalClusterDef TargetAsApmcFunctionalClusterDef
        {
            get { return Target as IApmcFunctionalClusterDef; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IApmcFunctionalClusterValue or null if the actual type doesn't match
        /// </summary>
        public IApmcFunctionalClusterValue TargetAsApmcFunctionalClusterValue
        {
            get { return Target as IApmcFunctionalClusterValue; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IApmcValueCollection or null if the actual type doesn't match
        /// </summary>
        public IApmcValueCollection TargetAsApmcValueCollection
        {
            get { return Target as IApmcValueCollection; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IApplicabilityInfoSet or null if the actual type doesn't match
        /// </summary>
        public IApplicabilityInfoSet TargetAsApplicabilityInfoSet
        {
            get { return Target as IApplicabilityInfoSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IApplicationArrayDataType or null if the actual type doesn't match
        /// </summary>
        public IApplicationArrayDataType TargetAsApplicationArrayDataType
        {
            get { return Target as IApplicationArrayDataType; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IApplicationAssocMapDataType or null if the actual type doesn't match
        /// </summary>
        public IApplicationAssocMapDataType TargetAsApplicationAssocMapDataType
        {
            get { return Target as IApplicationAssocMapDataType; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IApplicationDeferredDataType or null if the actual type doesn't match
        /// </summary>
        public IApplicationDeferredDataType TargetAsApplicationDeferredDataType
        {
            get { return Target as IApplicationDeferredDataType; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IApplicationInterface or null if the actual type doesn't match
        /// </summary>
        public IApplicationInterface TargetAsApplicationInterface
        {
            get { return Target as IApplicationInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IApplicationPartition or null if the actual type doesn't match
        /// </summary>
        public IApplicationPartition TargetAsApplicationPartition
        {
            get { return Target as IApplicationPartition; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IApplicationPrimitiveDataType or null if the actual type doesn't match
        /// </summary>
        public IApplicationPrimitiveDataType TargetAsApplicationPrimitiveDataType
        {
            get { return Target as IApplicationPrimitiveDataType; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IApplicationRecordDataType or null if the actual type doesn't match
        /// </summary>
        public IApplicationRecordDataType TargetAsApplicationRecordDataType
        {
            get { return Target as IApplicationRecordDataType; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IApplicationSwComponentType or null if the actual type doesn't match
        /// </summary>
        public IApplicationSwComponentType TargetAsApplicationSwComponentType
        {
            get { return Target as IApplicationSwComponentType; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IArtifactChecksumToCryptoProviderMapping or null if the actual type doesn't match
        /// </summary>
        public IArtifactChecksumToCryptoProviderMapping TargetAsArtifactChecksumToCryptoProviderMapping
        {
            get { return Target as IArtifactChecksumToCryptoProviderMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IBlueprintMappingSet or null if the actual type doesn't match
        /// </summary>
        public IBlueprintMappingSet TargetAsBlueprintMappingSet
        {
            get { return Target as IBlueprintMappingSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IBswCompositionTiming or null if the actual type doesn't match
        /// </summary>
        public IBswCompositionTiming TargetAsBswCompositionTiming
        {
            get { return Target as IBswCompositionTiming; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IBswEntryRelationshipSet or null if the actual type doesn't match
        /// </summary>
        public IBswEntryRelationshipSet TargetAsBswEntryRelationshipSet
        {
            get { return Target as IBswEntryRelationshipSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IBswImplementation or null if the actual type doesn't match
        /// </summary>
        public IBswImplementation TargetAsBswImplementation
        {
            get { return Target as IBswImplementation; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IBswModuleDescription or null if the actual type doesn't match
        /// </summary>
        public IBswModuleDescription TargetAsBswModuleDescription
        {
            get { return Target as IBswModuleDescription; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IBswModuleEntry or null if the actual type doesn't match
        /// </summary>
        public IBswModuleEntry TargetAsBswModuleEntry
        {
            get { return Target as IBswModuleEntry; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IBswModuleTiming or null if the actual type doesn't match
        /// </summary>
        public IBswModuleTiming TargetAsBswModuleTiming
        {
            get { return Target as IBswModuleTiming; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IBuildActionManifest or null if the actual type doesn't match
        /// </summary>
        public IBuildActionManifest TargetAsBuildActionManifest
        {
            get { return Target as IBuildActionManifest; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICalibrationParameterValueSet or null if the actual type doesn't match
        /// </summary>
        public ICalibrationParameterValueSet TargetAsCalibrationParameterValueSet
        {
            get { return Target as ICalibrationParameterValueSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICanCluster or null if the actual type doesn't match
        /// </summary>
        public ICanCluster TargetAsCanCluster
        {
            get { return Target as ICanCluster; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICanXlProps or null if the actual type doesn't match
        /// </summary>
        public ICanXlProps TargetAsCanXlProps
        {
            get { return Target as ICanXlProps; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IClientIdDefinitionSet or null if the actual type doesn't match
        /// </summary>
        public IClientIdDefinitionSet TargetAsClientIdDefinitionSet
        {
            get { return Target as IClientIdDefinitionSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IClientServerInterface or null if the actual type doesn't match
        /// </summary>
        public IClientServerInterface TargetAsClientServerInterface
        {
            get { return Target as IClientServerInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IClientServerInterfaceToBswModuleEntryBlueprintMapping or null if the actual type doesn't match
        /// </summary>
        public IClientServerInterfaceToBswModuleEntryBlueprintMapping TargetAsClientServerInterfaceToBswModuleEntryBlueprintMapping
        {
            get { return Target as IClientServerInterfaceToBswModuleEntryBlueprintMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICollection or null if the actual type doesn't match
        /// </summary>
        public ICollection TargetAsCollection
        {
            get { return Target as ICollection; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IComCertificateToCryptoCertificateMapping or null if the actual type doesn't match
        /// </summary>
        public IComCertificateToCryptoCertificateMapping TargetAsComCertificateToCryptoCertificateMapping
        {
            get { return Target as IComCertificateToCryptoCertificateMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IComEventGrant or null if the actual type doesn't match
        /// </summary>
        public IComEventGrant TargetAsComEventGrant
        {
            get { return Target as IComEventGrant; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IComEventGrantDesign or null if the actual type doesn't match
        /// </summary>
        public IComEventGrantDesign TargetAsComEventGrantDesign
        {
            get { return Target as IComEventGrantDesign; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IComFieldGrant or null if the actual type doesn't match
        /// </summary>
        public IComFieldGrant TargetAsComFieldGrant
        {
            get { return Target as IComFieldGrant; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IComFieldGrantDesign or null if the actual type doesn't match
        /// </summary>
        public IComFieldGrantDesign TargetAsComFieldGrantDesign
        {
            get { return Target as IComFieldGrantDesign; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IComFindServiceGrant or null if the actual type doesn't match
        /// </summary>
        public IComFindServiceGrant TargetAsComFindServiceGrant
        {
            get { return Target as IComFindServiceGrant; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IComFindServiceGrantDesign or null if the actual type doesn't match
        /// </summary>
        public IComFindServiceGrantDesign TargetAsComFindServiceGrantDesign
        {
            get { return Target as IComFindServiceGrantDesign; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IComKeyToCryptoKeySlotMapping or null if the actual type doesn't match
        /// </summary>
        public IComKeyToCryptoKeySlotMapping TargetAsComKeyToCryptoKeySlotMapping
        {
            get { return Target as IComKeyToCryptoKeySlotMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IComMethodGrant or null if the actual type doesn't match
        /// </summary>
        public IComMethodGrant TargetAsComMethodGrant
        {
            get { return Target as IComMethodGrant; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IComMethodGrantDesign or null if the actual type doesn't match
        /// </summary>
        public IComMethodGrantDesign TargetAsComMethodGrantDesign
        {
            get { return Target as IComMethodGrantDesign; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IComOfferServiceGrant or null if the actual type doesn't match
        /// </summary>
        public IComOfferServiceGrant TargetAsComOfferServiceGrant
        {
            get { return Target as IComOfferServiceGrant; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IComOfferServiceGrantDesign or null if the actual type doesn't match
        /// </summary>
        public IComOfferServiceGrantDesign TargetAsComOfferServiceGrantDesign
        {
            get { return Target as IComOfferServiceGrantDesign; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IComSecOcToCryptoKeySlotMapping or null if the actual type doesn't match
        /// </summary>
        public IComSecOcToCryptoKeySlotMapping TargetAsComSecOcToCryptoKeySlotMapping
        {
            get { return Target as IComSecOcToCryptoKeySlotMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IComTriggerGrant or null if the actual type doesn't match
        /// </summary>
        public IComTriggerGrant TargetAsComTriggerGrant
        {
            get { return Target as IComTriggerGrant; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IComTriggerGrantDesign or null if the actual type doesn't match
        /// </summary>
        public IComTriggerGrantDesign TargetAsComTriggerGrantDesign
        {
            get { return Target as IComTriggerGrantDesign; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IComplexDeviceDriverSwComponentType or null if the actual type doesn't match
        /// </summary>
        public IComplexDeviceDriverSwComponentType TargetAsComplexDeviceDriverSwComponentType
        {
            get { return Target as IComplexDeviceDriverSwComponentType; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICompositionPPortToExecutablePPortMapping or null if the actual type doesn't match
        /// </summary>
        public ICompositionPPortToExecutablePPortMapping TargetAsCompositionPPortToExecutablePPortMapping
        {
            get { return Target as ICompositionPPortToExecutablePPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICompositionRPortToExecutableRPortMapping or null if the actual type doesn't match
        /// </summary>
        public ICompositionRPortToExecutableRPortMapping TargetAsCompositionRPortToExecutableRPortMapping
        {
            get { return Target as ICompositionRPortToExecutableRPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICompositionSwComponentType or null if the actual type doesn't match
        /// </summary>
        public ICompositionSwComponentType TargetAsCompositionSwComponentType
        {
            get { return Target as ICompositionSwComponentType; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICompuMethod or null if the actual type doesn't match
        /// </summary>
        public ICompuMethod TargetAsCompuMethod
        {
            get { return Target as ICompuMethod; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IConsistencyNeedsBlueprintSet or null if the actual type doesn't match
        /// </summary>
        public IConsistencyNeedsBlueprintSet TargetAsConsistencyNeedsBlueprintSet
        {
            get { return Target as IConsistencyNeedsBlueprintSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IConstantSpecification or null if the actual type doesn't match
        /// </summary>
        public IConstantSpecification TargetAsConstantSpecification
        {
            get { return Target as IConstantSpecification; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IConstantSpecificationMappingSet or null if the actual type doesn't match
        /// </summary>
        public IConstantSpecificationMappingSet TargetAsConstantSpecificationMappingSet
        {
            get { return Target as IConstantSpecificationMappingSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IContainerIPdu or null if the actual type doesn't match
        /// </summary>
        public IContainerIPdu TargetAsContainerIPdu
        {
            get { return Target as IContainerIPdu; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICpSoftwareCluster or null if the actual type doesn't match
        /// </summary>
        public ICpSoftwareCluster TargetAsCpSoftwareCluster
        {
            get { return Target as ICpSoftwareCluster; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICpSoftwareClusterBinaryManifestDescriptor or null if the actual type doesn't match
        /// </summary>
        public ICpSoftwareClusterBinaryManifestDescriptor TargetAsCpSoftwareClusterBinaryManifestDescriptor
        {
            get { return Target as ICpSoftwareClusterBinaryManifestDescriptor; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICpSoftwareClusterMappingSet or null if the actual type doesn't match
        /// </summary>
        public ICpSoftwareClusterMappingSet TargetAsCpSoftwareClusterMappingSet
        {
            get { return Target as ICpSoftwareClusterMappingSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICpSoftwareClusterResourcePool or null if the actual type doesn't match
        /// </summary>
        public ICpSoftwareClusterResourcePool TargetAsCpSoftwareClusterResourcePool
        {
            get { return Target as ICpSoftwareClusterResourcePool; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICpSwClusterResourceToDiagDataElemMapping or null if the actual type doesn't match
        /// </summary>
        public ICpSwClusterResourceToDiagDataElemMapping TargetAsCpSwClusterResourceToDiagDataElemMapping
        {
            get { return Target as ICpSwClusterResourceToDiagDataElemMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICpSwClusterResourceToDiagFunctionIdMapping or null if the actual type doesn't match
        /// </summary>
        public ICpSwClusterResourceToDiagFunctionIdMapping TargetAsCpSwClusterResourceToDiagFunctionIdMapping
        {
            get { return Target as ICpSwClusterResourceToDiagFunctionIdMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICpSwClusterToDiagEventMapping or null if the actual type doesn't match
        /// </summary>
        public ICpSwClusterToDiagEventMapping TargetAsCpSwClusterToDiagEventMapping
        {
            get { return Target as ICpSwClusterToDiagEventMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICpSwClusterToDiagRoutineSubfunctionMapping or null if the actual type doesn't match
        /// </summary>
        public ICpSwClusterToDiagRoutineSubfunctionMapping TargetAsCpSwClusterToDiagRoutineSubfunctionMapping
        {
            get { return Target as ICpSwClusterToDiagRoutineSubfunctionMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICryptoCertificateInterface or null if the actual type doesn't match
        /// </summary>
        public ICryptoCertificateInterface TargetAsCryptoCertificateInterface
        {
            get { return Target as ICryptoCertificateInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICryptoCertificateToPortPrototypeMapping or null if the actual type doesn't match
        /// </summary>
        public ICryptoCertificateToPortPrototypeMapping TargetAsCryptoCertificateToPortPrototypeMapping
        {
            get { return Target as ICryptoCertificateToPortPrototypeMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICryptoEllipticCurveProps or null if the actual type doesn't match
        /// </summary>
        public ICryptoEllipticCurveProps TargetAsCryptoEllipticCurveProps
        {
            get { return Target as ICryptoEllipticCurveProps; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICryptoKeySlotClientInterface or null if the actual type doesn't match
        /// </summary>
        public ICryptoKeySlotClientInterface TargetAsCryptoKeySlotClientInterface
        {
            get { return Target as ICryptoKeySlotClientInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICryptoKeySlotInterface or null if the actual type doesn't match
        /// </summary>
        public ICryptoKeySlotInterface TargetAsCryptoKeySlotInterface
        {
            get { return Target as ICryptoKeySlotInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICryptoKeySlotToClientPortPrototypeMapping or null if the actual type doesn't match
        /// </summary>
        public ICryptoKeySlotToClientPortPrototypeMapping TargetAsCryptoKeySlotToClientPortPrototypeMapping
        {
            get { return Target as ICryptoKeySlotToClientPortPrototypeMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICryptoKeySlotToPortPrototypeMapping or null if the actual type doesn't match
        /// </summary>
        public ICryptoKeySlotToPortPrototypeMapping TargetAsCryptoKeySlotToPortPrototypeMapping
        {
            get { return Target as ICryptoKeySlotToPortPrototypeMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICryptoKeySlotUsageDesignMapping or null if the actual type doesn't match
        /// </summary>
        public ICryptoKeySlotUsageDesignMapping TargetAsCryptoKeySlotUsageDesignMapping
        {
            get { return Target as ICryptoKeySlotUsageDesignMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICryptoKeySlotUserDesign or null if the actual type doesn't match
        /// </summary>
        public ICryptoKeySlotUserDesign TargetAsCryptoKeySlotUserDesign
        {
            get { return Target as ICryptoKeySlotUserDesign; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICryptoKeySlotUserDesignMapping or null if the actual type doesn't match
        /// </summary>
        public ICryptoKeySlotUserDesignMapping TargetAsCryptoKeySlotUserDesignMapping
        {
            get { return Target as ICryptoKeySlotUserDesignMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICryptoProviderInterface or null if the actual type doesn't match
        /// </summary>
        public ICryptoProviderInterface TargetAsCryptoProviderInterface
        {
            get { return Target as ICryptoProviderInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICryptoProviderToPortPrototypeMapping or null if the actual type doesn't match
        /// </summary>
        public ICryptoProviderToPortPrototypeMapping TargetAsCryptoProviderToPortPrototypeMapping
        {
            get { return Target as ICryptoProviderToPortPrototypeMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICryptoServiceCertificate or null if the actual type doesn't match
        /// </summary>
        public ICryptoServiceCertificate TargetAsCryptoServiceCertificate
        {
            get { return Target as ICryptoServiceCertificate; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICryptoServiceKey or null if the actual type doesn't match
        /// </summary>
        public ICryptoServiceKey TargetAsCryptoServiceKey
        {
            get { return Target as ICryptoServiceKey; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICryptoServicePrimitive or null if the actual type doesn't match
        /// </summary>
        public ICryptoServicePrimitive TargetAsCryptoServicePrimitive
        {
            get { return Target as ICryptoServicePrimitive; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICryptoServiceQueue or null if the actual type doesn't match
        /// </summary>
        public ICryptoServiceQueue TargetAsCryptoServiceQueue
        {
            get { return Target as ICryptoServiceQueue; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICryptoSignatureScheme or null if the actual type doesn't match
        /// </summary>
        public ICryptoSignatureScheme TargetAsCryptoSignatureScheme
        {
            get { return Target as ICryptoSignatureScheme; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICryptoTrustMasterInterface or null if the actual type doesn't match
        /// </summary>
        public ICryptoTrustMasterInterface TargetAsCryptoTrustMasterInterface
        {
            get { return Target as ICryptoTrustMasterInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ICustomCppImplementationDataType or null if the actual type doesn't match
        /// </summary>
        public ICustomCppImplementationDataType TargetAsCustomCppImplementationDataType
        {
            get { return Target as ICustomCppImplementationDataType; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDataConstr or null if the actual type doesn't match
        /// </summary>
        public IDataConstr TargetAsDataConstr
        {
            get { return Target as IDataConstr; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDataExchangePoint or null if the actual type doesn't match
        /// </summary>
        public IDataExchangePoint TargetAsDataExchangePoint
        {
            get { return Target as IDataExchangePoint; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDataTransformationSet or null if the actual type doesn't match
        /// </summary>
        public IDataTransformationSet TargetAsDataTransformationSet
        {
            get { return Target as IDataTransformationSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDataTypeMappingSet or null if the actual type doesn't match
        /// </summary>
        public IDataTypeMappingSet TargetAsDataTypeMappingSet
        {
            get { return Target as IDataTypeMappingSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDcmIPdu or null if the actual type doesn't match
        /// </summary>
        public IDcmIPdu TargetAsDcmIPdu
        {
            get { return Target as IDcmIPdu; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDdsCpConfig or null if the actual type doesn't match
        /// </summary>
        public IDdsCpConfig TargetAsDdsCpConfig
        {
            get { return Target as IDdsCpConfig; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDdsProvidedServiceInstance or null if the actual type doesn't match
        /// </summary>
        public IDdsProvidedServiceInstance TargetAsDdsProvidedServiceInstance
        {
            get { return Target as IDdsProvidedServiceInstance; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDdsRequiredServiceInstance or null if the actual type doesn't match
        /// </summary>
        public IDdsRequiredServiceInstance TargetAsDdsRequiredServiceInstance
        {
            get { return Target as IDdsRequiredServiceInstance; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDdsSecureComProps or null if the actual type doesn't match
        /// </summary>
        public IDdsSecureComProps TargetAsDdsSecureComProps
        {
            get { return Target as IDdsSecureComProps; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDdsSecureGovernance or null if the actual type doesn't match
        /// </summary>
        public IDdsSecureGovernance TargetAsDdsSecureGovernance
        {
            get { return Target as IDdsSecureGovernance; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDdsServiceInstanceToMachineMapping or null if the actual type doesn't match
        /// </summary>
        public IDdsServiceInstanceToMachineMapping TargetAsDdsServiceInstanceToMachineMapping
        {
            get { return Target as IDdsServiceInstanceToMachineMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDdsServiceInterfaceDeployment or null if the actual type doesn't match
        /// </summary>
        public IDdsServiceInterfaceDeployment TargetAsDdsServiceInterfaceDeployment
        {
            get { return Target as IDdsServiceInterfaceDeployment; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDdsTopicAccessRule or null if the actual type doesn't match
        /// </summary>
        public IDdsTopicAccessRule TargetAsDdsTopicAccessRule
        {
            get { return Target as IDdsTopicAccessRule; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticAccessPermission or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticAccessPermission TargetAsDiagnosticAccessPermission
        {
            get { return Target as IDiagnosticAccessPermission; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticAging or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticAging TargetAsDiagnosticAging
        {
            get { return Target as IDiagnosticAging; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticAuthRole or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticAuthRole TargetAsDiagnosticAuthRole
        {
            get { return Target as IDiagnosticAuthRole; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticAuthTransmitCertificate or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticAuthTransmitCertificate TargetAsDiagnosticAuthTransmitCertificate
        {
            get { return Target as IDiagnosticAuthTransmitCertificate; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticAuthTransmitCertificateMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticAuthTransmitCertificateMapping TargetAsDiagnosticAuthTransmitCertificateMapping
        {
            get { return Target as IDiagnosticAuthTransmitCertificateMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticAuthenticationClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticAuthenticationClass TargetAsDiagnosticAuthenticationClass
        {
            get { return Target as IDiagnosticAuthenticationClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticAuthenticationConfiguration or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticAuthenticationConfiguration TargetAsDiagnosticAuthenticationConfiguration
        {
            get { return Target as IDiagnosticAuthenticationConfiguration; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticAuthenticationInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticAuthenticationInterface TargetAsDiagnosticAuthenticationInterface
        {
            get { return Target as IDiagnosticAuthenticationInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticAuthenticationPortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticAuthenticationPortMapping TargetAsDiagnosticAuthenticationPortMapping
        {
            get { return Target as IDiagnosticAuthenticationPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticClearCondition or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticClearCondition TargetAsDiagnosticClearCondition
        {
            get { return Target as IDiagnosticClearCondition; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticClearConditionGroup or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticClearConditionGroup TargetAsDiagnosticClearConditionGroup
        {
            get { return Target as IDiagnosticClearConditionGroup; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticClearConditionPortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticClearConditionPortMapping TargetAsDiagnosticClearConditionPortMapping
        {
            get { return Target as IDiagnosticClearConditionPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticClearDiagnosticInformation or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticClearDiagnosticInformation TargetAsDiagnosticClearDiagnosticInformation
        {
            get { return Target as IDiagnosticClearDiagnosticInformation; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticClearDiagnosticInformationClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticClearDiagnosticInformationClass TargetAsDiagnosticClearDiagnosticInformationClass
        {
            get { return Target as IDiagnosticClearDiagnosticInformationClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticClearResetEmissionRelatedInfo or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticClearResetEmissionRelatedInfo TargetAsDiagnosticClearResetEmissionRelatedInfo
        {
            get { return Target as IDiagnosticClearResetEmissionRelatedInfo; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticClearResetEmissionRelatedInfoClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticClearResetEmissionRelatedInfoClass TargetAsDiagnosticClearResetEmissionRelatedInfoClass
        {
            get { return Target as IDiagnosticClearResetEmissionRelatedInfoClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticComControl or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticComControl TargetAsDiagnosticComControl
        {
            get { return Target as IDiagnosticComControl; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticComControlClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticComControlClass TargetAsDiagnosticComControlClass
        {
            get { return Target as IDiagnosticComControlClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticComControlInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticComControlInterface TargetAsDiagnosticComControlInterface
        {
            get { return Target as IDiagnosticComControlInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticConditionInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticConditionInterface TargetAsDiagnosticConditionInterface
        {
            get { return Target as IDiagnosticConditionInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticConnection or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticConnection TargetAsDiagnosticConnection
        {
            get { return Target as IDiagnosticConnection; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticContributionSet or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticContributionSet TargetAsDiagnosticContributionSet
        {
            get { return Target as IDiagnosticContributionSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticControlDtcSetting or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticControlDtcSetting TargetAsDiagnosticControlDtcSetting
        {
            get { return Target as IDiagnosticControlDtcSetting; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticControlDtcSettingClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticControlDtcSettingClass TargetAsDiagnosticControlDtcSettingClass
        {
            get { return Target as IDiagnosticControlDtcSettingClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticCustomServiceClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticCustomServiceClass TargetAsDiagnosticCustomServiceClass
        {
            get { return Target as IDiagnosticCustomServiceClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticCustomServiceInstance or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticCustomServiceInstance TargetAsDiagnosticCustomServiceInstance
        {
            get { return Target as IDiagnosticCustomServiceInstance; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDataElementInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDataElementInterface TargetAsDiagnosticDataElementInterface
        {
            get { return Target as IDiagnosticDataElementInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDataIdentifier or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDataIdentifier TargetAsDiagnosticDataIdentifier
        {
            get { return Target as IDiagnosticDataIdentifier; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDataIdentifierGenericInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDataIdentifierGenericInterface TargetAsDiagnosticDataIdentifierGenericInterface
        {
            get { return Target as IDiagnosticDataIdentifierGenericInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDataIdentifierInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDataIdentifierInterface TargetAsDiagnosticDataIdentifierInterface
        {
            get { return Target as IDiagnosticDataIdentifierInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDataIdentifierSet or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDataIdentifierSet TargetAsDiagnosticDataIdentifierSet
        {
            get { return Target as IDiagnosticDataIdentifierSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDataPortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDataPortMapping TargetAsDiagnosticDataPortMapping
        {
            get { return Target as IDiagnosticDataPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDataTransfer or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDataTransfer TargetAsDiagnosticDataTransfer
        {
            get { return Target as IDiagnosticDataTransfer; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDataTransferClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDataTransferClass TargetAsDiagnosticDataTransferClass
        {
            get { return Target as IDiagnosticDataTransferClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDeAuthentication or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDeAuthentication TargetAsDiagnosticDeAuthentication
        {
            get { return Target as IDiagnosticDeAuthentication; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDemProvidedDataMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDemProvidedDataMapping TargetAsDiagnosticDemProvidedDataMapping
        {
            get { return Target as IDiagnosticDemProvidedDataMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDoIpActivationLineInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDoIpActivationLineInterface TargetAsDiagnosticDoIpActivationLineInterface
        {
            get { return Target as IDiagnosticDoIpActivationLineInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDoIpActivationLinePortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDoIpActivationLinePortMapping TargetAsDiagnosticDoIpActivationLinePortMapping
        {
            get { return Target as IDiagnosticDoIpActivationLinePortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDoIpEntityIdentificationInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDoIpEntityIdentificationInterface TargetAsDiagnosticDoIpEntityIdentificationInterface
        {
            get { return Target as IDiagnosticDoIpEntityIdentificationInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDoIpEntityIdentificationPortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDoIpEntityIdentificationPortMapping TargetAsDiagnosticDoIpEntityIdentificationPortMapping
        {
            get { return Target as IDiagnosticDoIpEntityIdentificationPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDoIpGroupIdentificationInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDoIpGroupIdentificationInterface TargetAsDiagnosticDoIpGroupIdentificationInterface
        {
            get { return Target as IDiagnosticDoIpGroupIdentificationInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDoIpGroupIdentificationPortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDoIpGroupIdentificationPortMapping TargetAsDiagnosticDoIpGroupIdentificationPortMapping
        {
            get { return Target as IDiagnosticDoIpGroupIdentificationPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDoIpPowerModeInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDoIpPowerModeInterface TargetAsDiagnosticDoIpPowerModeInterface
        {
            get { return Target as IDiagnosticDoIpPowerModeInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDoIpPowerModePortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDoIpPowerModePortMapping TargetAsDiagnosticDoIpPowerModePortMapping
        {
            get { return Target as IDiagnosticDoIpPowerModePortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDoIpTriggerVehicleAnnouncementInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDoIpTriggerVehicleAnnouncementInterface TargetAsDiagnosticDoIpTriggerVehicleAnnouncementInterface
        {
            get { return Target as IDiagnosticDoIpTriggerVehicleAnnouncementInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping TargetAsDiagnosticDoIpTriggerVehicleAnnouncementPortMapping
        {
            get { return Target as IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDownloadInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDownloadInterface TargetAsDiagnosticDownloadInterface
        {
            get { return Target as IDiagnosticDownloadInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDtcInformationInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDtcInformationInterface TargetAsDiagnosticDtcInformationInterface
        {
            get { return Target as IDiagnosticDtcInformationInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDynamicDataIdentifier or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDynamicDataIdentifier TargetAsDiagnosticDynamicDataIdentifier
        {
            get { return Target as IDiagnosticDynamicDataIdentifier; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDynamicallyDefineDataIdentifier or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDynamicallyDefineDataIdentifier TargetAsDiagnosticDynamicallyDefineDataIdentifier
        {
            get { return Target as IDiagnosticDynamicallyDefineDataIdentifier; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticDynamicallyDefineDataIdentifierClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticDynamicallyDefineDataIdentifierClass TargetAsDiagnosticDynamicallyDefineDataIdentifierClass
        {
            get { return Target as IDiagnosticDynamicallyDefineDataIdentifierClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticEcuInstanceProps or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticEcuInstanceProps TargetAsDiagnosticEcuInstanceProps
        {
            get { return Target as IDiagnosticEcuInstanceProps; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticEcuReset or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticEcuReset TargetAsDiagnosticEcuReset
        {
            get { return Target as IDiagnosticEcuReset; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticEcuResetClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticEcuResetClass TargetAsDiagnosticEcuResetClass
        {
            get { return Target as IDiagnosticEcuResetClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticEcuResetInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticEcuResetInterface TargetAsDiagnosticEcuResetInterface
        {
            get { return Target as IDiagnosticEcuResetInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticEnableCondition or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticEnableCondition TargetAsDiagnosticEnableCondition
        {
            get { return Target as IDiagnosticEnableCondition; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticEnableConditionGroup or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticEnableConditionGroup TargetAsDiagnosticEnableConditionGroup
        {
            get { return Target as IDiagnosticEnableConditionGroup; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticEnableConditionPortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticEnableConditionPortMapping TargetAsDiagnosticEnableConditionPortMapping
        {
            get { return Target as IDiagnosticEnableConditionPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticEnvironmentalCondition or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticEnvironmentalCondition TargetAsDiagnosticEnvironmentalCondition
        {
            get { return Target as IDiagnosticEnvironmentalCondition; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticEvent or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticEvent TargetAsDiagnosticEvent
        {
            get { return Target as IDiagnosticEvent; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticEventInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticEventInterface TargetAsDiagnosticEventInterface
        {
            get { return Target as IDiagnosticEventInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticEventPortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticEventPortMapping TargetAsDiagnosticEventPortMapping
        {
            get { return Target as IDiagnosticEventPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticEventToDebounceAlgorithmMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticEventToDebounceAlgorithmMapping TargetAsDiagnosticEventToDebounceAlgorithmMapping
        {
            get { return Target as IDiagnosticEventToDebounceAlgorithmMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticEventToEnableConditionGroupMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticEventToEnableConditionGroupMapping TargetAsDiagnosticEventToEnableConditionGroupMapping
        {
            get { return Target as IDiagnosticEventToEnableConditionGroupMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticEventToOperationCycleMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticEventToOperationCycleMapping TargetAsDiagnosticEventToOperationCycleMapping
        {
            get { return Target as IDiagnosticEventToOperationCycleMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticEventToSecurityEventMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticEventToSecurityEventMapping TargetAsDiagnosticEventToSecurityEventMapping
        {
            get { return Target as IDiagnosticEventToSecurityEventMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticEventToStorageConditionGroupMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticEventToStorageConditionGroupMapping TargetAsDiagnosticEventToStorageConditionGroupMapping
        {
            get { return Target as IDiagnosticEventToStorageConditionGroupMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticEventToTroubleCodeJ1939Mapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticEventToTroubleCodeJ1939Mapping TargetAsDiagnosticEventToTroubleCodeJ1939Mapping
        {
            get { return Target as IDiagnosticEventToTroubleCodeJ1939Mapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticEventToTroubleCodeUdsMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticEventToTroubleCodeUdsMapping TargetAsDiagnosticEventToTroubleCodeUdsMapping
        {
            get { return Target as IDiagnosticEventToTroubleCodeUdsMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticExtendedDataRecord or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticExtendedDataRecord TargetAsDiagnosticExtendedDataRecord
        {
            get { return Target as IDiagnosticExtendedDataRecord; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticExternalAuthenticationInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticExternalAuthenticationInterface TargetAsDiagnosticExternalAuthenticationInterface
        {
            get { return Target as IDiagnosticExternalAuthenticationInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticExternalAuthenticationPortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticExternalAuthenticationPortMapping TargetAsDiagnosticExternalAuthenticationPortMapping
        {
            get { return Target as IDiagnosticExternalAuthenticationPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticFimAliasEvent or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticFimAliasEvent TargetAsDiagnosticFimAliasEvent
        {
            get { return Target as IDiagnosticFimAliasEvent; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticFimAliasEventGroup or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticFimAliasEventGroup TargetAsDiagnosticFimAliasEventGroup
        {
            get { return Target as IDiagnosticFimAliasEventGroup; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticFimAliasEventGroupMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticFimAliasEventGroupMapping TargetAsDiagnosticFimAliasEventGroupMapping
        {
            get { return Target as IDiagnosticFimAliasEventGroupMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticFimAliasEventMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticFimAliasEventMapping TargetAsDiagnosticFimAliasEventMapping
        {
            get { return Target as IDiagnosticFimAliasEventMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticFimEventGroup or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticFimEventGroup TargetAsDiagnosticFimEventGroup
        {
            get { return Target as IDiagnosticFimEventGroup; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticFimFunctionMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticFimFunctionMapping TargetAsDiagnosticFimFunctionMapping
        {
            get { return Target as IDiagnosticFimFunctionMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticFreezeFrame or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticFreezeFrame TargetAsDiagnosticFreezeFrame
        {
            get { return Target as IDiagnosticFreezeFrame; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticFunctionIdentifier or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticFunctionIdentifier TargetAsDiagnosticFunctionIdentifier
        {
            get { return Target as IDiagnosticFunctionIdentifier; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticFunctionIdentifierInhibit or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticFunctionIdentifierInhibit TargetAsDiagnosticFunctionIdentifierInhibit
        {
            get { return Target as IDiagnosticFunctionIdentifierInhibit; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticGenericUdsInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticGenericUdsInterface TargetAsDiagnosticGenericUdsInterface
        {
            get { return Target as IDiagnosticGenericUdsInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticIndicator or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticIndicator TargetAsDiagnosticIndicator
        {
            get { return Target as IDiagnosticIndicator; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticIndicatorInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticIndicatorInterface TargetAsDiagnosticIndicatorInterface
        {
            get { return Target as IDiagnosticIndicatorInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticIndicatorPortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticIndicatorPortMapping TargetAsDiagnosticIndicatorPortMapping
        {
            get { return Target as IDiagnosticIndicatorPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticInfoType or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticInfoType TargetAsDiagnosticInfoType
        {
            get { return Target as IDiagnosticInfoType; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticInhibitSourceEventMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticInhibitSourceEventMapping TargetAsDiagnosticInhibitSourceEventMapping
        {
            get { return Target as IDiagnosticInhibitSourceEventMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticIoControl or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticIoControl TargetAsDiagnosticIoControl
        {
            get { return Target as IDiagnosticIoControl; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticIoControlClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticIoControlClass TargetAsDiagnosticIoControlClass
        {
            get { return Target as IDiagnosticIoControlClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticIumpr or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticIumpr TargetAsDiagnosticIumpr
        {
            get { return Target as IDiagnosticIumpr; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticIumprDenominatorGroup or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticIumprDenominatorGroup TargetAsDiagnosticIumprDenominatorGroup
        {
            get { return Target as IDiagnosticIumprDenominatorGroup; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticIumprGroup or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticIumprGroup TargetAsDiagnosticIumprGroup
        {
            get { return Target as IDiagnosticIumprGroup; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticIumprToFunctionIdentifierMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticIumprToFunctionIdentifierMapping TargetAsDiagnosticIumprToFunctionIdentifierMapping
        {
            get { return Target as IDiagnosticIumprToFunctionIdentifierMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticJ1939ExpandedFreezeFrame or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticJ1939ExpandedFreezeFrame TargetAsDiagnosticJ1939ExpandedFreezeFrame
        {
            get { return Target as IDiagnosticJ1939ExpandedFreezeFrame; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticJ1939FreezeFrame or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticJ1939FreezeFrame TargetAsDiagnosticJ1939FreezeFrame
        {
            get { return Target as IDiagnosticJ1939FreezeFrame; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticJ1939Node or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticJ1939Node TargetAsDiagnosticJ1939Node
        {
            get { return Target as IDiagnosticJ1939Node; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticJ1939Spn or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticJ1939Spn TargetAsDiagnosticJ1939Spn
        {
            get { return Target as IDiagnosticJ1939Spn; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticJ1939SpnMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticJ1939SpnMapping TargetAsDiagnosticJ1939SpnMapping
        {
            get { return Target as IDiagnosticJ1939SpnMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticJ1939SwMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticJ1939SwMapping TargetAsDiagnosticJ1939SwMapping
        {
            get { return Target as IDiagnosticJ1939SwMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticMasterToSlaveEventMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticMasterToSlaveEventMapping TargetAsDiagnosticMasterToSlaveEventMapping
        {
            get { return Target as IDiagnosticMasterToSlaveEventMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticMasterToSlaveEventMappingSet or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticMasterToSlaveEventMappingSet TargetAsDiagnosticMasterToSlaveEventMappingSet
        {
            get { return Target as IDiagnosticMasterToSlaveEventMappingSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticMeasurementIdentifier or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticMeasurementIdentifier TargetAsDiagnosticMeasurementIdentifier
        {
            get { return Target as IDiagnosticMeasurementIdentifier; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticMemoryDestinationMirror or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticMemoryDestinationMirror TargetAsDiagnosticMemoryDestinationMirror
        {
            get { return Target as IDiagnosticMemoryDestinationMirror; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticMemoryDestinationPortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticMemoryDestinationPortMapping TargetAsDiagnosticMemoryDestinationPortMapping
        {
            get { return Target as IDiagnosticMemoryDestinationPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticMemoryDestinationPrimary or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticMemoryDestinationPrimary TargetAsDiagnosticMemoryDestinationPrimary
        {
            get { return Target as IDiagnosticMemoryDestinationPrimary; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticMemoryDestinationUserDefined or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticMemoryDestinationUserDefined TargetAsDiagnosticMemoryDestinationUserDefined
        {
            get { return Target as IDiagnosticMemoryDestinationUserDefined; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticMemoryIdentifier or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticMemoryIdentifier TargetAsDiagnosticMemoryIdentifier
        {
            get { return Target as IDiagnosticMemoryIdentifier; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticMonitorInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticMonitorInterface TargetAsDiagnosticMonitorInterface
        {
            get { return Target as IDiagnosticMonitorInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticMonitorPortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticMonitorPortMapping TargetAsDiagnosticMonitorPortMapping
        {
            get { return Target as IDiagnosticMonitorPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticMultipleConditionInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticMultipleConditionInterface TargetAsDiagnosticMultipleConditionInterface
        {
            get { return Target as IDiagnosticMultipleConditionInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticMultipleConditionPortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticMultipleConditionPortMapping TargetAsDiagnosticMultipleConditionPortMapping
        {
            get { return Target as IDiagnosticMultipleConditionPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticMultipleEventInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticMultipleEventInterface TargetAsDiagnosticMultipleEventInterface
        {
            get { return Target as IDiagnosticMultipleEventInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticMultipleEventPortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticMultipleEventPortMapping TargetAsDiagnosticMultipleEventPortMapping
        {
            get { return Target as IDiagnosticMultipleEventPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticMultipleMonitorInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticMultipleMonitorInterface TargetAsDiagnosticMultipleMonitorInterface
        {
            get { return Target as IDiagnosticMultipleMonitorInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticMultipleMonitorPortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticMultipleMonitorPortMapping TargetAsDiagnosticMultipleMonitorPortMapping
        {
            get { return Target as IDiagnosticMultipleMonitorPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticOperationCycle or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticOperationCycle TargetAsDiagnosticOperationCycle
        {
            get { return Target as IDiagnosticOperationCycle; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticOperationCycleInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticOperationCycleInterface TargetAsDiagnosticOperationCycleInterface
        {
            get { return Target as IDiagnosticOperationCycleInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticOperationCyclePortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticOperationCyclePortMapping TargetAsDiagnosticOperationCyclePortMapping
        {
            get { return Target as IDiagnosticOperationCyclePortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticParameterIdentifier or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticParameterIdentifier TargetAsDiagnosticParameterIdentifier
        {
            get { return Target as IDiagnosticParameterIdentifier; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticPowertrainFreezeFrame or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticPowertrainFreezeFrame TargetAsDiagnosticPowertrainFreezeFrame
        {
            get { return Target as IDiagnosticPowertrainFreezeFrame; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticProofOfOwnership or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticProofOfOwnership TargetAsDiagnosticProofOfOwnership
        {
            get { return Target as IDiagnosticProofOfOwnership; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticProtocol or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticProtocol TargetAsDiagnosticProtocol
        {
            get { return Target as IDiagnosticProtocol; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticProvidedDataMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticProvidedDataMapping TargetAsDiagnosticProvidedDataMapping
        {
            get { return Target as IDiagnosticProvidedDataMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticReadDataByIdentifier or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticReadDataByIdentifier TargetAsDiagnosticReadDataByIdentifier
        {
            get { return Target as IDiagnosticReadDataByIdentifier; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticReadDataByIdentifierClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticReadDataByIdentifierClass TargetAsDiagnosticReadDataByIdentifierClass
        {
            get { return Target as IDiagnosticReadDataByIdentifierClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticReadDataByPeriodicId or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticReadDataByPeriodicId TargetAsDiagnosticReadDataByPeriodicId
        {
            get { return Target as IDiagnosticReadDataByPeriodicId; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticReadDataByPeriodicIdClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticReadDataByPeriodicIdClass TargetAsDiagnosticReadDataByPeriodicIdClass
        {
            get { return Target as IDiagnosticReadDataByPeriodicIdClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticReadDtcInformation or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticReadDtcInformation TargetAsDiagnosticReadDtcInformation
        {
            get { return Target as IDiagnosticReadDtcInformation; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticReadDtcInformationClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticReadDtcInformationClass TargetAsDiagnosticReadDtcInformationClass
        {
            get { return Target as IDiagnosticReadDtcInformationClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticReadMemoryByAddress or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticReadMemoryByAddress TargetAsDiagnosticReadMemoryByAddress
        {
            get { return Target as IDiagnosticReadMemoryByAddress; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticReadMemoryByAddressClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticReadMemoryByAddressClass TargetAsDiagnosticReadMemoryByAddressClass
        {
            get { return Target as IDiagnosticReadMemoryByAddressClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticReadScalingDataByIdentifier or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticReadScalingDataByIdentifier TargetAsDiagnosticReadScalingDataByIdentifier
        {
            get { return Target as IDiagnosticReadScalingDataByIdentifier; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticReadScalingDataByIdentifierClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticReadScalingDataByIdentifierClass TargetAsDiagnosticReadScalingDataByIdentifierClass
        {
            get { return Target as IDiagnosticReadScalingDataByIdentifierClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRequestControlOfOnBoardDevice or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRequestControlOfOnBoardDevice TargetAsDiagnosticRequestControlOfOnBoardDevice
        {
            get { return Target as IDiagnosticRequestControlOfOnBoardDevice; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRequestControlOfOnBoardDeviceClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRequestControlOfOnBoardDeviceClass TargetAsDiagnosticRequestControlOfOnBoardDeviceClass
        {
            get { return Target as IDiagnosticRequestControlOfOnBoardDeviceClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRequestCurrentPowertrainData or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRequestCurrentPowertrainData TargetAsDiagnosticRequestCurrentPowertrainData
        {
            get { return Target as IDiagnosticRequestCurrentPowertrainData; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRequestCurrentPowertrainDataClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRequestCurrentPowertrainDataClass TargetAsDiagnosticRequestCurrentPowertrainDataClass
        {
            get { return Target as IDiagnosticRequestCurrentPowertrainDataClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRequestDownload or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRequestDownload TargetAsDiagnosticRequestDownload
        {
            get { return Target as IDiagnosticRequestDownload; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRequestDownloadClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRequestDownloadClass TargetAsDiagnosticRequestDownloadClass
        {
            get { return Target as IDiagnosticRequestDownloadClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRequestEmissionRelatedDtc or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRequestEmissionRelatedDtc TargetAsDiagnosticRequestEmissionRelatedDtc
        {
            get { return Target as IDiagnosticRequestEmissionRelatedDtc; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRequestEmissionRelatedDtcClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRequestEmissionRelatedDtcClass TargetAsDiagnosticRequestEmissionRelatedDtcClass
        {
            get { return Target as IDiagnosticRequestEmissionRelatedDtcClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRequestEmissionRelatedDtcPermanentStatus or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRequestEmissionRelatedDtcPermanentStatus TargetAsDiagnosticRequestEmissionRelatedDtcPermanentStatus
        {
            get { return Target as IDiagnosticRequestEmissionRelatedDtcPermanentStatus; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass TargetAsDiagnosticRequestEmissionRelatedDtcPermanentStatusClass
        {
            get { return Target as IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRequestFileTransfer or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRequestFileTransfer TargetAsDiagnosticRequestFileTransfer
        {
            get { return Target as IDiagnosticRequestFileTransfer; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRequestFileTransferClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRequestFileTransferClass TargetAsDiagnosticRequestFileTransferClass
        {
            get { return Target as IDiagnosticRequestFileTransferClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRequestFileTransferInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRequestFileTransferInterface TargetAsDiagnosticRequestFileTransferInterface
        {
            get { return Target as IDiagnosticRequestFileTransferInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRequestOnBoardMonitoringTestResults or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRequestOnBoardMonitoringTestResults TargetAsDiagnosticRequestOnBoardMonitoringTestResults
        {
            get { return Target as IDiagnosticRequestOnBoardMonitoringTestResults; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRequestOnBoardMonitoringTestResultsClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRequestOnBoardMonitoringTestResultsClass TargetAsDiagnosticRequestOnBoardMonitoringTestResultsClass
        {
            get { return Target as IDiagnosticRequestOnBoardMonitoringTestResultsClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRequestPowertrainFreezeFrameData or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRequestPowertrainFreezeFrameData TargetAsDiagnosticRequestPowertrainFreezeFrameData
        {
            get { return Target as IDiagnosticRequestPowertrainFreezeFrameData; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRequestPowertrainFreezeFrameDataClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRequestPowertrainFreezeFrameDataClass TargetAsDiagnosticRequestPowertrainFreezeFrameDataClass
        {
            get { return Target as IDiagnosticRequestPowertrainFreezeFrameDataClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRequestUpload or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRequestUpload TargetAsDiagnosticRequestUpload
        {
            get { return Target as IDiagnosticRequestUpload; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRequestUploadClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRequestUploadClass TargetAsDiagnosticRequestUploadClass
        {
            get { return Target as IDiagnosticRequestUploadClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRequestVehicleInfo or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRequestVehicleInfo TargetAsDiagnosticRequestVehicleInfo
        {
            get { return Target as IDiagnosticRequestVehicleInfo; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRequestVehicleInfoClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRequestVehicleInfoClass TargetAsDiagnosticRequestVehicleInfoClass
        {
            get { return Target as IDiagnosticRequestVehicleInfoClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticResponseOnEvent or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticResponseOnEvent TargetAsDiagnosticResponseOnEvent
        {
            get { return Target as IDiagnosticResponseOnEvent; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticResponseOnEventClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticResponseOnEventClass TargetAsDiagnosticResponseOnEventClass
        {
            get { return Target as IDiagnosticResponseOnEventClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRoutine or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRoutine TargetAsDiagnosticRoutine
        {
            get { return Target as IDiagnosticRoutine; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRoutineControl or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRoutineControl TargetAsDiagnosticRoutineControl
        {
            get { return Target as IDiagnosticRoutineControl; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRoutineControlClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRoutineControlClass TargetAsDiagnosticRoutineControlClass
        {
            get { return Target as IDiagnosticRoutineControlClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRoutineGenericInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRoutineGenericInterface TargetAsDiagnosticRoutineGenericInterface
        {
            get { return Target as IDiagnosticRoutineGenericInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticRoutineInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticRoutineInterface TargetAsDiagnosticRoutineInterface
        {
            get { return Target as IDiagnosticRoutineInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSecureCodingMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSecureCodingMapping TargetAsDiagnosticSecureCodingMapping
        {
            get { return Target as IDiagnosticSecureCodingMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSecurityAccess or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSecurityAccess TargetAsDiagnosticSecurityAccess
        {
            get { return Target as IDiagnosticSecurityAccess; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSecurityAccessClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSecurityAccessClass TargetAsDiagnosticSecurityAccessClass
        {
            get { return Target as IDiagnosticSecurityAccessClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSecurityEventReportingModeMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSecurityEventReportingModeMapping TargetAsDiagnosticSecurityEventReportingModeMapping
        {
            get { return Target as IDiagnosticSecurityEventReportingModeMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSecurityLevel or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSecurityLevel TargetAsDiagnosticSecurityLevel
        {
            get { return Target as IDiagnosticSecurityLevel; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSecurityLevelInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSecurityLevelInterface TargetAsDiagnosticSecurityLevelInterface
        {
            get { return Target as IDiagnosticSecurityLevelInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSecurityLevelPortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSecurityLevelPortMapping TargetAsDiagnosticSecurityLevelPortMapping
        {
            get { return Target as IDiagnosticSecurityLevelPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticServiceDataMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticServiceDataMapping TargetAsDiagnosticServiceDataMapping
        {
            get { return Target as IDiagnosticServiceDataMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticServiceGenericMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticServiceGenericMapping TargetAsDiagnosticServiceGenericMapping
        {
            get { return Target as IDiagnosticServiceGenericMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticServiceSwMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticServiceSwMapping TargetAsDiagnosticServiceSwMapping
        {
            get { return Target as IDiagnosticServiceSwMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticServiceTable or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticServiceTable TargetAsDiagnosticServiceTable
        {
            get { return Target as IDiagnosticServiceTable; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticServiceValidationInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticServiceValidationInterface TargetAsDiagnosticServiceValidationInterface
        {
            get { return Target as IDiagnosticServiceValidationInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticServiceValidationMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticServiceValidationMapping TargetAsDiagnosticServiceValidationMapping
        {
            get { return Target as IDiagnosticServiceValidationMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSession or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSession TargetAsDiagnosticSession
        {
            get { return Target as IDiagnosticSession; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSessionControl or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSessionControl TargetAsDiagnosticSessionControl
        {
            get { return Target as IDiagnosticSessionControl; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSessionControlClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSessionControlClass TargetAsDiagnosticSessionControlClass
        {
            get { return Target as IDiagnosticSessionControlClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdAuthorizationInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdAuthorizationInterface TargetAsDiagnosticSovdAuthorizationInterface
        {
            get { return Target as IDiagnosticSovdAuthorizationInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdAuthorizationPortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdAuthorizationPortMapping TargetAsDiagnosticSovdAuthorizationPortMapping
        {
            get { return Target as IDiagnosticSovdAuthorizationPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdBulkData or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdBulkData TargetAsDiagnosticSovdBulkData
        {
            get { return Target as IDiagnosticSovdBulkData; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdBulkDataInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdBulkDataInterface TargetAsDiagnosticSovdBulkDataInterface
        {
            get { return Target as IDiagnosticSovdBulkDataInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdBulkDataPortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdBulkDataPortMapping TargetAsDiagnosticSovdBulkDataPortMapping
        {
            get { return Target as IDiagnosticSovdBulkDataPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdConfigurationBulkData or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdConfigurationBulkData TargetAsDiagnosticSovdConfigurationBulkData
        {
            get { return Target as IDiagnosticSovdConfigurationBulkData; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdConfigurationDataIdentifierMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdConfigurationDataIdentifierMapping TargetAsDiagnosticSovdConfigurationDataIdentifierMapping
        {
            get { return Target as IDiagnosticSovdConfigurationDataIdentifierMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdConfigurationInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdConfigurationInterface TargetAsDiagnosticSovdConfigurationInterface
        {
            get { return Target as IDiagnosticSovdConfigurationInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdConfigurationParameter or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdConfigurationParameter TargetAsDiagnosticSovdConfigurationParameter
        {
            get { return Target as IDiagnosticSovdConfigurationParameter; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdConfigurationPortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdConfigurationPortMapping TargetAsDiagnosticSovdConfigurationPortMapping
        {
            get { return Target as IDiagnosticSovdConfigurationPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdFaultMemoryAccess or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdFaultMemoryAccess TargetAsDiagnosticSovdFaultMemoryAccess
        {
            get { return Target as IDiagnosticSovdFaultMemoryAccess; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdLock or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdLock TargetAsDiagnosticSovdLock
        {
            get { return Target as IDiagnosticSovdLock; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdLog or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdLog TargetAsDiagnosticSovdLog
        {
            get { return Target as IDiagnosticSovdLog; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdMethod or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdMethod TargetAsDiagnosticSovdMethod
        {
            get { return Target as IDiagnosticSovdMethod; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdProximityChallengeInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdProximityChallengeInterface TargetAsDiagnosticSovdProximityChallengeInterface
        {
            get { return Target as IDiagnosticSovdProximityChallengeInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdProximityChallengePortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdProximityChallengePortMapping TargetAsDiagnosticSovdProximityChallengePortMapping
        {
            get { return Target as IDiagnosticSovdProximityChallengePortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdServiceValidationInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdServiceValidationInterface TargetAsDiagnosticSovdServiceValidationInterface
        {
            get { return Target as IDiagnosticSovdServiceValidationInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdServiceValidationPortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdServiceValidationPortMapping TargetAsDiagnosticSovdServiceValidationPortMapping
        {
            get { return Target as IDiagnosticSovdServiceValidationPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdUpdate or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdUpdate TargetAsDiagnosticSovdUpdate
        {
            get { return Target as IDiagnosticSovdUpdate; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdUpdateInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdUpdateInterface TargetAsDiagnosticSovdUpdateInterface
        {
            get { return Target as IDiagnosticSovdUpdateInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticSovdUpdatePortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticSovdUpdatePortMapping TargetAsDiagnosticSovdUpdatePortMapping
        {
            get { return Target as IDiagnosticSovdUpdatePortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticStorageCondition or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticStorageCondition TargetAsDiagnosticStorageCondition
        {
            get { return Target as IDiagnosticStorageCondition; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticStorageConditionGroup or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticStorageConditionGroup TargetAsDiagnosticStorageConditionGroup
        {
            get { return Target as IDiagnosticStorageConditionGroup; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticStorageConditionPortMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticStorageConditionPortMapping TargetAsDiagnosticStorageConditionPortMapping
        {
            get { return Target as IDiagnosticStorageConditionPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticTestResult or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticTestResult TargetAsDiagnosticTestResult
        {
            get { return Target as IDiagnosticTestResult; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticTestRoutineIdentifier or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticTestRoutineIdentifier TargetAsDiagnosticTestRoutineIdentifier
        {
            get { return Target as IDiagnosticTestRoutineIdentifier; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticTransferExit or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticTransferExit TargetAsDiagnosticTransferExit
        {
            get { return Target as IDiagnosticTransferExit; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticTransferExitClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticTransferExitClass TargetAsDiagnosticTransferExitClass
        {
            get { return Target as IDiagnosticTransferExitClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticTransmitCertificateInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticTransmitCertificateInterface TargetAsDiagnosticTransmitCertificateInterface
        {
            get { return Target as IDiagnosticTransmitCertificateInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticTroubleCodeGroup or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticTroubleCodeGroup TargetAsDiagnosticTroubleCodeGroup
        {
            get { return Target as IDiagnosticTroubleCodeGroup; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticTroubleCodeJ1939 or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticTroubleCodeJ1939 TargetAsDiagnosticTroubleCodeJ1939
        {
            get { return Target as IDiagnosticTroubleCodeJ1939; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticTroubleCodeObd or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticTroubleCodeObd TargetAsDiagnosticTroubleCodeObd
        {
            get { return Target as IDiagnosticTroubleCodeObd; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticTroubleCodeProps or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticTroubleCodeProps TargetAsDiagnosticTroubleCodeProps
        {
            get { return Target as IDiagnosticTroubleCodeProps; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticTroubleCodeUds or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticTroubleCodeUds TargetAsDiagnosticTroubleCodeUds
        {
            get { return Target as IDiagnosticTroubleCodeUds; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticTroubleCodeUdsToClearConditionGroupMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticTroubleCodeUdsToClearConditionGroupMapping TargetAsDiagnosticTroubleCodeUdsToClearConditionGroupMapping
        {
            get { return Target as IDiagnosticTroubleCodeUdsToClearConditionGroupMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping TargetAsDiagnosticTroubleCodeUdsToTroubleCodeObdMapping
        {
            get { return Target as IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticUploadInterface or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticUploadInterface TargetAsDiagnosticUploadInterface
        {
            get { return Target as IDiagnosticUploadInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticVerifyCertificateBidirectional or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticVerifyCertificateBidirectional TargetAsDiagnosticVerifyCertificateBidirectional
        {
            get { return Target as IDiagnosticVerifyCertificateBidirectional; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticVerifyCertificateUnidirectional or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticVerifyCertificateUnidirectional TargetAsDiagnosticVerifyCertificateUnidirectional
        {
            get { return Target as IDiagnosticVerifyCertificateUnidirectional; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticWriteDataByIdentifier or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticWriteDataByIdentifier TargetAsDiagnosticWriteDataByIdentifier
        {
            get { return Target as IDiagnosticWriteDataByIdentifier; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticWriteDataByIdentifierClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticWriteDataByIdentifierClass TargetAsDiagnosticWriteDataByIdentifierClass
        {
            get { return Target as IDiagnosticWriteDataByIdentifierClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticWriteMemoryByAddress or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticWriteMemoryByAddress TargetAsDiagnosticWriteMemoryByAddress
        {
            get { return Target as IDiagnosticWriteMemoryByAddress; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDiagnosticWriteMemoryByAddressClass or null if the actual type doesn't match
        /// </summary>
        public IDiagnosticWriteMemoryByAddressClass TargetAsDiagnosticWriteMemoryByAddressClass
        {
            get { return Target as IDiagnosticWriteMemoryByAddressClass; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDltApplicationToProcessMapping or null if the actual type doesn't match
        /// </summary>
        public IDltApplicationToProcessMapping TargetAsDltApplicationToProcessMapping
        {
            get { return Target as IDltApplicationToProcessMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDltContext or null if the actual type doesn't match
        /// </summary>
        public IDltContext TargetAsDltContext
        {
            get { return Target as IDltContext; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDltEcu or null if the actual type doesn't match
        /// </summary>
        public IDltEcu TargetAsDltEcu
        {
            get { return Target as IDltEcu; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDltLogSink or null if the actual type doesn't match
        /// </summary>
        public IDltLogSink TargetAsDltLogSink
        {
            get { return Target as IDltLogSink; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDltLogSinkToPortPrototypeMapping or null if the actual type doesn't match
        /// </summary>
        public IDltLogSinkToPortPrototypeMapping TargetAsDltLogSinkToPortPrototypeMapping
        {
            get { return Target as IDltLogSinkToPortPrototypeMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IDocumentation or null if the actual type doesn't match
        /// </summary>
        public IDocumentation TargetAsDocumentation
        {
            get { return Target as IDocumentation; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IE2EProfileCompatibilityProps or null if the actual type doesn't match
        /// </summary>
        public IE2EProfileCompatibilityProps TargetAsE2EProfileCompatibilityProps
        {
            get { return Target as IE2EProfileCompatibilityProps; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IE2EProfileConfigurationSet or null if the actual type doesn't match
        /// </summary>
        public IE2EProfileConfigurationSet TargetAsE2EProfileConfigurationSet
        {
            get { return Target as IE2EProfileConfigurationSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IEcuAbstractionSwComponentType or null if the actual type doesn't match
        /// </summary>
        public IEcuAbstractionSwComponentType TargetAsEcuAbstractionSwComponentType
        {
            get { return Target as IEcuAbstractionSwComponentType; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IEcuTiming or null if the actual type doesn't match
        /// </summary>
        public IEcuTiming TargetAsEcuTiming
        {
            get { return Target as IEcuTiming; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IEcucDefinitionCollection or null if the actual type doesn't match
        /// </summary>
        public IEcucDefinitionCollection TargetAsEcucDefinitionCollection
        {
            get { return Target as IEcucDefinitionCollection; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IEcucDestinationUriDefSet or null if the actual type doesn't match
        /// </summary>
        public IEcucDestinationUriDefSet TargetAsEcucDestinationUriDefSet
        {
            get { return Target as IEcucDestinationUriDefSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IEcucModuleConfigurationValues or null if the actual type doesn't match
        /// </summary>
        public IEcucModuleConfigurationValues TargetAsEcucModuleConfigurationValues
        {
            get { return Target as IEcucModuleConfigurationValues; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IEcucModuleDef or null if the actual type doesn't match
        /// </summary>
        public IEcucModuleDef TargetAsEcucModuleDef
        {
            get { return Target as IEcucModuleDef; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IEcucValueCollection or null if the actual type doesn't match
        /// </summary>
        public IEcucValueCollection TargetAsEcucValueCollection
        {
            get { return Target as IEcucValueCollection; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IEndToEndProtectionSet or null if the actual type doesn't match
        /// </summary>
        public IEndToEndProtectionSet TargetAsEndToEndProtectionSet
        {
            get { return Target as IEndToEndProtectionSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IEthIpProps or null if the actual type doesn't match
        /// </summary>
        public IEthIpProps TargetAsEthIpProps
        {
            get { return Target as IEthIpProps; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IEthTcpIpIcmpProps or null if the actual type doesn't match
        /// </summary>
        public IEthTcpIpIcmpProps TargetAsEthTcpIpIcmpProps
        {
            get { return Target as IEthTcpIpIcmpProps; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IEthTcpIpProps or null if the actual type doesn't match
        /// </summary>
        public IEthTcpIpProps TargetAsEthTcpIpProps
        {
            get { return Target as IEthTcpIpProps; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IEthernetCluster or null if the actual type doesn't match
        /// </summary>
        public IEthernetCluster TargetAsEthernetCluster
        {
            get { return Target as IEthernetCluster; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IEthernetRawDataStreamClientMapping or null if the actual type doesn't match
        /// </summary>
        public IEthernetRawDataStreamClientMapping TargetAsEthernetRawDataStreamClientMapping
        {
            get { return Target as IEthernetRawDataStreamClientMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IEthernetRawDataStreamGrant or null if the actual type doesn't match
        /// </summary>
        public IEthernetRawDataStreamGrant TargetAsEthernetRawDataStreamGrant
        {
            get { return Target as IEthernetRawDataStreamGrant; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IEthernetRawDataStreamServerMapping or null if the actual type doesn't match
        /// </summary>
        public IEthernetRawDataStreamServerMapping TargetAsEthernetRawDataStreamServerMapping
        {
            get { return Target as IEthernetRawDataStreamServerMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IEvaluatedVariantSet or null if the actual type doesn't match
        /// </summary>
        public IEvaluatedVariantSet TargetAsEvaluatedVariantSet
        {
            get { return Target as IEvaluatedVariantSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IExecutable or null if the actual type doesn't match
        /// </summary>
        public IExecutable TargetAsExecutable
        {
            get { return Target as IExecutable; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IExecutableTiming or null if the actual type doesn't match
        /// </summary>
        public IExecutableTiming TargetAsExecutableTiming
        {
            get { return Target as IExecutableTiming; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IFirewallRule or null if the actual type doesn't match
        /// </summary>
        public IFirewallRule TargetAsFirewallRule
        {
            get { return Target as IFirewallRule; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IFirewallStateSwitchInterface or null if the actual type doesn't match
        /// </summary>
        public IFirewallStateSwitchInterface TargetAsFirewallStateSwitchInterface
        {
            get { return Target as IFirewallStateSwitchInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IFlatMap or null if the actual type doesn't match
        /// </summary>
        public IFlatMap TargetAsFlatMap
        {
            get { return Target as IFlatMap; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IFlexrayCluster or null if the actual type doesn't match
        /// </summary>
        public IFlexrayCluster TargetAsFlexrayCluster
        {
            get { return Target as IFlexrayCluster; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IFmFeature or null if the actual type doesn't match
        /// </summary>
        public IFmFeature TargetAsFmFeature
        {
            get { return Target as IFmFeature; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IFmFeatureMap or null if the actual type doesn't match
        /// </summary>
        public IFmFeatureMap TargetAsFmFeatureMap
        {
            get { return Target as IFmFeatureMap; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IFmFeatureModel or null if the actual type doesn't match
        /// </summary>
        public IFmFeatureModel TargetAsFmFeatureModel
        {
            get { return Target as IFmFeatureModel; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IFmFeatureSelectionSet or null if the actual type doesn't match
        /// </summary>
        public IFmFeatureSelectionSet TargetAsFmFeatureSelectionSet
        {
            get { return Target as IFmFeatureSelectionSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IFunctionGroupPortMapping or null if the actual type doesn't match
        /// </summary>
        public IFunctionGroupPortMapping TargetAsFunctionGroupPortMapping
        {
            get { return Target as IFunctionGroupPortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IFunctionGroupSet or null if the actual type doesn't match
        /// </summary>
        public IFunctionGroupSet TargetAsFunctionGroupSet
        {
            get { return Target as IFunctionGroupSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IFunctionalClusterInteractsWithDiagnosticEventMapping or null if the actual type doesn't match
        /// </summary>
        public IFunctionalClusterInteractsWithDiagnosticEventMapping TargetAsFunctionalClusterInteractsWithDiagnosticEventMapping
        {
            get { return Target as IFunctionalClusterInteractsWithDiagnosticEventMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IFunctionalClusterInteractsWithPersistencyDeploymentMapping or null if the actual type doesn't match
        /// </summary>
        public IFunctionalClusterInteractsWithPersistencyDeploymentMapping TargetAsFunctionalClusterInteractsWithPersistencyDeploymentMapping
        {
            get { return Target as IFunctionalClusterInteractsWithPersistencyDeploymentMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IFunctionalClusterToSecurityEventDefinitionMapping or null if the actual type doesn't match
        /// </summary>
        public IFunctionalClusterToSecurityEventDefinitionMapping TargetAsFunctionalClusterToSecurityEventDefinitionMapping
        {
            get { return Target as IFunctionalClusterToSecurityEventDefinitionMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IGeneralPurposeConnection or null if the actual type doesn't match
        /// </summary>
        public IGeneralPurposeConnection TargetAsGeneralPurposeConnection
        {
            get { return Target as IGeneralPurposeConnection; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IGeneralPurposeIPdu or null if the actual type doesn't match
        /// </summary>
        public IGeneralPurposeIPdu TargetAsGeneralPurposeIPdu
        {
            get { return Target as IGeneralPurposeIPdu; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IGeneralPurposePdu or null if the actual type doesn't match
        /// </summary>
        public IGeneralPurposePdu TargetAsGeneralPurposePdu
        {
            get { return Target as IGeneralPurposePdu; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IGenericTpConnection or null if the actual type doesn't match
        /// </summary>
        public IGenericTpConnection TargetAsGenericTpConnection
        {
            get { return Target as IGenericTpConnection; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IGlobalTimeDomain or null if the actual type doesn't match
        /// </summary>
        public IGlobalTimeDomain TargetAsGlobalTimeDomain
        {
            get { return Target as IGlobalTimeDomain; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IHwCategory or null if the actual type doesn't match
        /// </summary>
        public IHwCategory TargetAsHwCategory
        {
            get { return Target as IHwCategory; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IHwElement or null if the actual type doesn't match
        /// </summary>
        public IHwElement TargetAsHwElement
        {
            get { return Target as IHwElement; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IHwType or null if the actual type doesn't match
        /// </summary>
        public IHwType TargetAsHwType
        {
            get { return Target as IHwType; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIPv6ExtHeaderFilterSet or null if the actual type doesn't match
        /// </summary>
        public IIPv6ExtHeaderFilterSet TargetAsIPv6ExtHeaderFilterSet
        {
            get { return Target as IIPv6ExtHeaderFilterSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IISignal or null if the actual type doesn't match
        /// </summary>
        public IISignal TargetAsISignal
        {
            get { return Target as IISignal; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IISignalGroup or null if the actual type doesn't match
        /// </summary>
        public IISignalGroup TargetAsISignalGroup
        {
            get { return Target as IISignalGroup; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IISignalIPdu or null if the actual type doesn't match
        /// </summary>
        public IISignalIPdu TargetAsISignalIPdu
        {
            get { return Target as IISignalIPdu; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIdsDesign or null if the actual type doesn't match
        /// </summary>
        public IIdsDesign TargetAsIdsDesign
        {
            get { return Target as IIdsDesign; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIdsmContextProviderInterface or null if the actual type doesn't match
        /// </summary>
        public IIdsmContextProviderInterface TargetAsIdsmContextProviderInterface
        {
            get { return Target as IIdsmContextProviderInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIdsmContextProviderMapping or null if the actual type doesn't match
        /// </summary>
        public IIdsmContextProviderMapping TargetAsIdsmContextProviderMapping
        {
            get { return Target as IIdsmContextProviderMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIdsmInstance or null if the actual type doesn't match
        /// </summary>
        public IIdsmInstance TargetAsIdsmInstance
        {
            get { return Target as IIdsmInstance; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIdsmProperties or null if the actual type doesn't match
        /// </summary>
        public IIdsmProperties TargetAsIdsmProperties
        {
            get { return Target as IIdsmProperties; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIdsmQualifiedEventReceiverInterface or null if the actual type doesn't match
        /// </summary>
        public IIdsmQualifiedEventReceiverInterface TargetAsIdsmQualifiedEventReceiverInterface
        {
            get { return Target as IIdsmQualifiedEventReceiverInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIdsmQualifiedEventReceiverMapping or null if the actual type doesn't match
        /// </summary>
        public IIdsmQualifiedEventReceiverMapping TargetAsIdsmQualifiedEventReceiverMapping
        {
            get { return Target as IIdsmQualifiedEventReceiverMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIdsmReportingModeProviderInterface or null if the actual type doesn't match
        /// </summary>
        public IIdsmReportingModeProviderInterface TargetAsIdsmReportingModeProviderInterface
        {
            get { return Target as IIdsmReportingModeProviderInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIdsmReportingModeProviderMapping or null if the actual type doesn't match
        /// </summary>
        public IIdsmReportingModeProviderMapping TargetAsIdsmReportingModeProviderMapping
        {
            get { return Target as IIdsmReportingModeProviderMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIdsmTimestampProviderInterface or null if the actual type doesn't match
        /// </summary>
        public IIdsmTimestampProviderInterface TargetAsIdsmTimestampProviderInterface
        {
            get { return Target as IIdsmTimestampProviderInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIdsmTimestampProviderMapping or null if the actual type doesn't match
        /// </summary>
        public IIdsmTimestampProviderMapping TargetAsIdsmTimestampProviderMapping
        {
            get { return Target as IIdsmTimestampProviderMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIeee1722AcfBusPartRawDataStreamConsumerMapping or null if the actual type doesn't match
        /// </summary>
        public IIeee1722AcfBusPartRawDataStreamConsumerMapping TargetAsIeee1722AcfBusPartRawDataStreamConsumerMapping
        {
            get { return Target as IIeee1722AcfBusPartRawDataStreamConsumerMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIeee1722AcfBusRawDataStreamConsumerMapping or null if the actual type doesn't match
        /// </summary>
        public IIeee1722AcfBusRawDataStreamConsumerMapping TargetAsIeee1722AcfBusRawDataStreamConsumerMapping
        {
            get { return Target as IIeee1722AcfBusRawDataStreamConsumerMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIeee1722RawDataStreamConsumerInterface or null if the actual type doesn't match
        /// </summary>
        public IIeee1722RawDataStreamConsumerInterface TargetAsIeee1722RawDataStreamConsumerInterface
        {
            get { return Target as IIeee1722RawDataStreamConsumerInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIeee1722RawDataStreamConsumerMapping or null if the actual type doesn't match
        /// </summary>
        public IIeee1722RawDataStreamConsumerMapping TargetAsIeee1722RawDataStreamConsumerMapping
        {
            get { return Target as IIeee1722RawDataStreamConsumerMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIeee1722RawDataStreamProducerInterface or null if the actual type doesn't match
        /// </summary>
        public IIeee1722RawDataStreamProducerInterface TargetAsIeee1722RawDataStreamProducerInterface
        {
            get { return Target as IIeee1722RawDataStreamProducerInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIeee1722RawDataStreamProducerMapping or null if the actual type doesn't match
        /// </summary>
        public IIeee1722RawDataStreamProducerMapping TargetAsIeee1722RawDataStreamProducerMapping
        {
            get { return Target as IIeee1722RawDataStreamProducerMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIeee1722TpAafConnection or null if the actual type doesn't match
        /// </summary>
        public IIeee1722TpAafConnection TargetAsIeee1722TpAafConnection
        {
            get { return Target as IIeee1722TpAafConnection; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIeee1722TpAcfConnection or null if the actual type doesn't match
        /// </summary>
        public IIeee1722TpAcfConnection TargetAsIeee1722TpAcfConnection
        {
            get { return Target as IIeee1722TpAcfConnection; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIeee1722TpCrfConnection or null if the actual type doesn't match
        /// </summary>
        public IIeee1722TpCrfConnection TargetAsIeee1722TpCrfConnection
        {
            get { return Target as IIeee1722TpCrfConnection; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIeee1722TpIidcConnection or null if the actual type doesn't match
        /// </summary>
        public IIeee1722TpIidcConnection TargetAsIeee1722TpIidcConnection
        {
            get { return Target as IIeee1722TpIidcConnection; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIeee1722TpRvfConnection or null if the actual type doesn't match
        /// </summary>
        public IIeee1722TpRvfConnection TargetAsIeee1722TpRvfConnection
        {
            get { return Target as IIeee1722TpRvfConnection; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IImplementationDataType or null if the actual type doesn't match
        /// </summary>
        public IImplementationDataType TargetAsImplementationDataType
        {
            get { return Target as IImplementationDataType; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IImpositionTimeDefinitionGroup or null if the actual type doesn't match
        /// </summary>
        public IImpositionTimeDefinitionGroup TargetAsImpositionTimeDefinitionGroup
        {
            get { return Target as IImpositionTimeDefinitionGroup; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IInterfaceMapping or null if the actual type doesn't match
        /// </summary>
        public IInterfaceMapping TargetAsInterfaceMapping
        {
            get { return Target as IInterfaceMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IInterpolationRoutineMappingSet or null if the actual type doesn't match
        /// </summary>
        public IInterpolationRoutineMappingSet TargetAsInterpolationRoutineMappingSet
        {
            get { return Target as IInterpolationRoutineMappingSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIpIamRemoteSubject or null if the actual type doesn't match
        /// </summary>
        public IIpIamRemoteSubject TargetAsIpIamRemoteSubject
        {
            get { return Target as IIpIamRemoteSubject; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIpSecConfigProps or null if the actual type doesn't match
        /// </summary>
        public IIpSecConfigProps TargetAsIpSecConfigProps
        {
            get { return Target as IIpSecConfigProps; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IIpSecIamRemoteSubject or null if the actual type doesn't match
        /// </summary>
        public IIpSecIamRemoteSubject TargetAsIpSecIamRemoteSubject
        {
            get { return Target as IIpSecIamRemoteSubject; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IJ1939Cluster or null if the actual type doesn't match
        /// </summary>
        public IJ1939Cluster TargetAsJ1939Cluster
        {
            get { return Target as IJ1939Cluster; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IJ1939ControllerApplication or null if the actual type doesn't match
        /// </summary>
        public IJ1939ControllerApplication TargetAsJ1939ControllerApplication
        {
            get { return Target as IJ1939ControllerApplication; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IJ1939DcmIPdu or null if the actual type doesn't match
        /// </summary>
        public IJ1939DcmIPdu TargetAsJ1939DcmIPdu
        {
            get { return Target as IJ1939DcmIPdu; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IJ1939ProtectedIPdu or null if the actual type doesn't match
        /// </summary>
        public IJ1939ProtectedIPdu TargetAsJ1939ProtectedIPdu
        {
            get { return Target as IJ1939ProtectedIPdu; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IKeywordSet or null if the actual type doesn't match
        /// </summary>
        public IKeywordSet TargetAsKeywordSet
        {
            get { return Target as IKeywordSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ILifeCycleInfoSet or null if the actual type doesn't match
        /// </summary>
        public ILifeCycleInfoSet TargetAsLifeCycleInfoSet
        {
            get { return Target as ILifeCycleInfoSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ILifeCycleStateDefinitionGroup or null if the actual type doesn't match
        /// </summary>
        public ILifeCycleStateDefinitionGroup TargetAsLifeCycleStateDefinitionGroup
        {
            get { return Target as ILifeCycleStateDefinitionGroup; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ILinCluster or null if the actual type doesn't match
        /// </summary>
        public ILinCluster TargetAsLinCluster
        {
            get { return Target as ILinCluster; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ILogAndTraceInterface or null if the actual type doesn't match
        /// </summary>
        public ILogAndTraceInterface TargetAsLogAndTraceInterface
        {
            get { return Target as ILogAndTraceInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ILogAndTraceMessageCollectionSet or null if the actual type doesn't match
        /// </summary>
        public ILogAndTraceMessageCollectionSet TargetAsLogAndTraceMessageCollectionSet
        {
            get { return Target as ILogAndTraceMessageCollectionSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ILtMessageCollectionToPortPrototypeMapping or null if the actual type doesn't match
        /// </summary>
        public ILtMessageCollectionToPortPrototypeMapping TargetAsLtMessageCollectionToPortPrototypeMapping
        {
            get { return Target as ILtMessageCollectionToPortPrototypeMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IMacSecGlobalKayProps or null if the actual type doesn't match
        /// </summary>
        public IMacSecGlobalKayProps TargetAsMacSecGlobalKayProps
        {
            get { return Target as IMacSecGlobalKayProps; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IMacSecParticipantSet or null if the actual type doesn't match
        /// </summary>
        public IMacSecParticipantSet TargetAsMacSecParticipantSet
        {
            get { return Target as IMacSecParticipantSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IMachine or null if the actual type doesn't match
        /// </summary>
        public IMachine TargetAsMachine
        {
            get { return Target as IMachine; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IMachineDesign or null if the actual type doesn't match
        /// </summary>
        public IMachineDesign TargetAsMachineDesign
        {
            get { return Target as IMachineDesign; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IMachineTiming or null if the actual type doesn't match
        /// </summary>
        public IMachineTiming TargetAsMachineTiming
        {
            get { return Target as IMachineTiming; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IMcFunction or null if the actual type doesn't match
        /// </summary>
        public IMcFunction TargetAsMcFunction
        {
            get { return Target as IMcFunction; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IMcGroup or null if the actual type doesn't match
        /// </summary>
        public IMcGroup TargetAsMcGroup
        {
            get { return Target as IMcGroup; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IModeDeclarationGroup or null if the actual type doesn't match
        /// </summary>
        public IModeDeclarationGroup TargetAsModeDeclarationGroup
        {
            get { return Target as IModeDeclarationGroup; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IModeDeclarationMappingSet or null if the actual type doesn't match
        /// </summary>
        public IModeDeclarationMappingSet TargetAsModeDeclarationMappingSet
        {
            get { return Target as IModeDeclarationMappingSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IModeSwitchInterface or null if the actual type doesn't match
        /// </summary>
        public IModeSwitchInterface TargetAsModeSwitchInterface
        {
            get { return Target as IModeSwitchInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IMultiplexedIPdu or null if the actual type doesn't match
        /// </summary>
        public IMultiplexedIPdu TargetAsMultiplexedIPdu
        {
            get { return Target as IMultiplexedIPdu; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as INPdu or null if the actual type doesn't match
        /// </summary>
        public INPdu TargetAsNPdu
        {
            get { return Target as INPdu; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as INetworkHandlePortMapping or null if the actual type doesn't match
        /// </summary>
        public INetworkHandlePortMapping TargetAsNetworkHandlePortMapping
        {
            get { return Target as INetworkHandlePortMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as INetworkManagementPortInterface or null if the actual type doesn't match
        /// </summary>
        public INetworkManagementPortInterface TargetAsNetworkManagementPortInterface
        {
            get { return Target as INetworkManagementPortInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as INmConfig or null if the actual type doesn't match
        /// </summary>
        public INmConfig TargetAsNmConfig
        {
            get { return Target as INmConfig; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as INmHandleToFunctionGroupStateMapping or null if the actual type doesn't match
        /// </summary>
        public INmHandleToFunctionGroupStateMapping TargetAsNmHandleToFunctionGroupStateMapping
        {
            get { return Target as INmHandleToFunctionGroupStateMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as INmInteractsWithSmMapping or null if the actual type doesn't match
        /// </summary>
        public INmInteractsWithSmMapping TargetAsNmInteractsWithSmMapping
        {
            get { return Target as INmInteractsWithSmMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as INmPdu or null if the actual type doesn't match
        /// </summary>
        public INmPdu TargetAsNmPdu
        {
            get { return Target as INmPdu; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as INvBlockSwComponentType or null if the actual type doesn't match
        /// </summary>
        public INvBlockSwComponentType TargetAsNvBlockSwComponentType
        {
            get { return Target as INvBlockSwComponentType; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as INvDataInterface or null if the actual type doesn't match
        /// </summary>
        public INvDataInterface TargetAsNvDataInterface
        {
            get { return Target as INvDataInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IOsTaskProxy or null if the actual type doesn't match
        /// </summary>
        public IOsTaskProxy TargetAsOsTaskProxy
        {
            get { return Target as IOsTaskProxy; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IParameterInterface or null if the actual type doesn't match
        /// </summary>
        public IParameterInterface TargetAsParameterInterface
        {
            get { return Target as IParameterInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IParameterSwComponentType or null if the actual type doesn't match
        /// </summary>
        public IParameterSwComponentType TargetAsParameterSwComponentType
        {
            get { return Target as IParameterSwComponentType; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPersistencyDeploymentElementToCryptoKeySlotMapping or null if the actual type doesn't match
        /// </summary>
        public IPersistencyDeploymentElementToCryptoKeySlotMapping TargetAsPersistencyDeploymentElementToCryptoKeySlotMapping
        {
            get { return Target as IPersistencyDeploymentElementToCryptoKeySlotMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPersistencyDeploymentToCryptoKeySlotMapping or null if the actual type doesn't match
        /// </summary>
        public IPersistencyDeploymentToCryptoKeySlotMapping TargetAsPersistencyDeploymentToCryptoKeySlotMapping
        {
            get { return Target as IPersistencyDeploymentToCryptoKeySlotMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPersistencyDeploymentToDltLogSinkMapping or null if the actual type doesn't match
        /// </summary>
        public IPersistencyDeploymentToDltLogSinkMapping TargetAsPersistencyDeploymentToDltLogSinkMapping
        {
            get { return Target as IPersistencyDeploymentToDltLogSinkMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPersistencyFileStorage or null if the actual type doesn't match
        /// </summary>
        public IPersistencyFileStorage TargetAsPersistencyFileStorage
        {
            get { return Target as IPersistencyFileStorage; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPersistencyFileStorageInterface or null if the actual type doesn't match
        /// </summary>
        public IPersistencyFileStorageInterface TargetAsPersistencyFileStorageInterface
        {
            get { return Target as IPersistencyFileStorageInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPersistencyKeyValueStorage or null if the actual type doesn't match
        /// </summary>
        public IPersistencyKeyValueStorage TargetAsPersistencyKeyValueStorage
        {
            get { return Target as IPersistencyKeyValueStorage; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPersistencyKeyValueStorageInterface or null if the actual type doesn't match
        /// </summary>
        public IPersistencyKeyValueStorageInterface TargetAsPersistencyKeyValueStorageInterface
        {
            get { return Target as IPersistencyKeyValueStorageInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPersistencyPortPrototypeToFileStorageMapping or null if the actual type doesn't match
        /// </summary>
        public IPersistencyPortPrototypeToFileStorageMapping TargetAsPersistencyPortPrototypeToFileStorageMapping
        {
            get { return Target as IPersistencyPortPrototypeToFileStorageMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPersistencyPortPrototypeToKeyValueStorageMapping or null if the actual type doesn't match
        /// </summary>
        public IPersistencyPortPrototypeToKeyValueStorageMapping TargetAsPersistencyPortPrototypeToKeyValueStorageMapping
        {
            get { return Target as IPersistencyPortPrototypeToKeyValueStorageMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPhmContributionToMachineMapping or null if the actual type doesn't match
        /// </summary>
        public IPhmContributionToMachineMapping TargetAsPhmContributionToMachineMapping
        {
            get { return Target as IPhmContributionToMachineMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPhmHealthChannelInterface or null if the actual type doesn't match
        /// </summary>
        public IPhmHealthChannelInterface TargetAsPhmHealthChannelInterface
        {
            get { return Target as IPhmHealthChannelInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPhmHealthChannelRecoveryNotificationInterface or null if the actual type doesn't match
        /// </summary>
        public IPhmHealthChannelRecoveryNotificationInterface TargetAsPhmHealthChannelRecoveryNotificationInterface
        {
            get { return Target as IPhmHealthChannelRecoveryNotificationInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPhmRecoveryActionInterface or null if the actual type doesn't match
        /// </summary>
        public IPhmRecoveryActionInterface TargetAsPhmRecoveryActionInterface
        {
            get { return Target as IPhmRecoveryActionInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPhmSupervisedEntityInterface or null if the actual type doesn't match
        /// </summary>
        public IPhmSupervisedEntityInterface TargetAsPhmSupervisedEntityInterface
        {
            get { return Target as IPhmSupervisedEntityInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPhmSupervisionRecoveryNotificationInterface or null if the actual type doesn't match
        /// </summary>
        public IPhmSupervisionRecoveryNotificationInterface TargetAsPhmSupervisionRecoveryNotificationInterface
        {
            get { return Target as IPhmSupervisionRecoveryNotificationInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPhysicalDimension or null if the actual type doesn't match
        /// </summary>
        public IPhysicalDimension TargetAsPhysicalDimension
        {
            get { return Target as IPhysicalDimension; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPhysicalDimensionMappingSet or null if the actual type doesn't match
        /// </summary>
        public IPhysicalDimensionMappingSet TargetAsPhysicalDimensionMappingSet
        {
            get { return Target as IPhysicalDimensionMappingSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPlatformHealthManagementContribution or null if the actual type doesn't match
        /// </summary>
        public IPlatformHealthManagementContribution TargetAsPlatformHealthManagementContribution
        {
            get { return Target as IPlatformHealthManagementContribution; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPlatformModuleEthernetEndpointConfiguration or null if the actual type doesn't match
        /// </summary>
        public IPlatformModuleEthernetEndpointConfiguration TargetAsPlatformModuleEthernetEndpointConfiguration
        {
            get { return Target as IPlatformModuleEthernetEndpointConfiguration; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPortInterfaceMappingSet or null if the actual type doesn't match
        /// </summary>
        public IPortInterfaceMappingSet TargetAsPortInterfaceMappingSet
        {
            get { return Target as IPortInterfaceMappingSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPortInterfaceToDataTypeMapping or null if the actual type doesn't match
        /// </summary>
        public IPortInterfaceToDataTypeMapping TargetAsPortInterfaceToDataTypeMapping
        {
            get { return Target as IPortInterfaceToDataTypeMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPortPrototypeBlueprint or null if the actual type doesn't match
        /// </summary>
        public IPortPrototypeBlueprint TargetAsPortPrototypeBlueprint
        {
            get { return Target as IPortPrototypeBlueprint; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPostBuildVariantCriterion or null if the actual type doesn't match
        /// </summary>
        public IPostBuildVariantCriterion TargetAsPostBuildVariantCriterion
        {
            get { return Target as IPostBuildVariantCriterion; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPostBuildVariantCriterionValueSet or null if the actual type doesn't match
        /// </summary>
        public IPostBuildVariantCriterionValueSet TargetAsPostBuildVariantCriterionValueSet
        {
            get { return Target as IPostBuildVariantCriterionValueSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IPredefinedVariant or null if the actual type doesn't match
        /// </summary>
        public IPredefinedVariant TargetAsPredefinedVariant
        {
            get { return Target as IPredefinedVariant; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IProcess or null if the actual type doesn't match
        /// </summary>
        public IProcess TargetAsProcess
        {
            get { return Target as IProcess; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IProcessDesign or null if the actual type doesn't match
        /// </summary>
        public IProcessDesign TargetAsProcessDesign
        {
            get { return Target as IProcessDesign; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IProcessDesignToMachineDesignMapping or null if the actual type doesn't match
        /// </summary>
        public IProcessDesignToMachineDesignMapping TargetAsProcessDesignToMachineDesignMapping
        {
            get { return Target as IProcessDesignToMachineDesignMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IProcessExecutionError or null if the actual type doesn't match
        /// </summary>
        public IProcessExecutionError TargetAsProcessExecutionError
        {
            get { return Target as IProcessExecutionError; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IProcessToMachineMappingSet or null if the actual type doesn't match
        /// </summary>
        public IProcessToMachineMappingSet TargetAsProcessToMachineMappingSet
        {
            get { return Target as IProcessToMachineMappingSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping or null if the actual type doesn't match
        /// </summary>
        public IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping TargetAsProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping
        {
            get { return Target as IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IProvidedSomeipServiceInstance or null if the actual type doesn't match
        /// </summary>
        public IProvidedSomeipServiceInstance TargetAsProvidedSomeipServiceInstance
        {
            get { return Target as IProvidedSomeipServiceInstance; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IProvidedUserDefinedServiceInstance or null if the actual type doesn't match
        /// </summary>
        public IProvidedUserDefinedServiceInstance TargetAsProvidedUserDefinedServiceInstance
        {
            get { return Target as IProvidedUserDefinedServiceInstance; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IRapidPrototypingScenario or null if the actual type doesn't match
        /// </summary>
        public IRapidPrototypingScenario TargetAsRapidPrototypingScenario
        {
            get { return Target as IRapidPrototypingScenario; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IRawDataStreamClientInterface or null if the actual type doesn't match
        /// </summary>
        public IRawDataStreamClientInterface TargetAsRawDataStreamClientInterface
        {
            get { return Target as IRawDataStreamClientInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IRawDataStreamDeployment or null if the actual type doesn't match
        /// </summary>
        public IRawDataStreamDeployment TargetAsRawDataStreamDeployment
        {
            get { return Target as IRawDataStreamDeployment; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IRawDataStreamGrantDesign or null if the actual type doesn't match
        /// </summary>
        public IRawDataStreamGrantDesign TargetAsRawDataStreamGrantDesign
        {
            get { return Target as IRawDataStreamGrantDesign; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IRawDataStreamServerInterface or null if the actual type doesn't match
        /// </summary>
        public IRawDataStreamServerInterface TargetAsRawDataStreamServerInterface
        {
            get { return Target as IRawDataStreamServerInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IRecoveryNotification or null if the actual type doesn't match
        /// </summary>
        public IRecoveryNotification TargetAsRecoveryNotification
        {
            get { return Target as IRecoveryNotification; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IRecoveryNotificationToPPortPrototypeMapping or null if the actual type doesn't match
        /// </summary>
        public IRecoveryNotificationToPPortPrototypeMapping TargetAsRecoveryNotificationToPPortPrototypeMapping
        {
            get { return Target as IRecoveryNotificationToPPortPrototypeMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping or null if the actual type doesn't match
        /// </summary>
        public IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping TargetAsRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping
        {
            get { return Target as IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IRequiredSomeipServiceInstance or null if the actual type doesn't match
        /// </summary>
        public IRequiredSomeipServiceInstance TargetAsRequiredSomeipServiceInstance
        {
            get { return Target as IRequiredSomeipServiceInstance; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IRequiredUserDefinedServiceInstance or null if the actual type doesn't match
        /// </summary>
        public IRequiredUserDefinedServiceInstance TargetAsRequiredUserDefinedServiceInstance
        {
            get { return Target as IRequiredUserDefinedServiceInstance; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISdgDef or null if the actual type doesn't match
        /// </summary>
        public ISdgDef TargetAsSdgDef
        {
            get { return Target as ISdgDef; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISecOcSecureComProps or null if the actual type doesn't match
        /// </summary>
        public ISecOcSecureComProps TargetAsSecOcSecureComProps
        {
            get { return Target as ISecOcSecureComProps; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISecuredIPdu or null if the actual type doesn't match
        /// </summary>
        public ISecuredIPdu TargetAsSecuredIPdu
        {
            get { return Target as ISecuredIPdu; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISecurityEventContextDataDefinition or null if the actual type doesn't match
        /// </summary>
        public ISecurityEventContextDataDefinition TargetAsSecurityEventContextDataDefinition
        {
            get { return Target as ISecurityEventContextDataDefinition; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISecurityEventContextMappingApplication or null if the actual type doesn't match
        /// </summary>
        public ISecurityEventContextMappingApplication TargetAsSecurityEventContextMappingApplication
        {
            get { return Target as ISecurityEventContextMappingApplication; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISecurityEventContextMappingBswModule or null if the actual type doesn't match
        /// </summary>
        public ISecurityEventContextMappingBswModule TargetAsSecurityEventContextMappingBswModule
        {
            get { return Target as ISecurityEventContextMappingBswModule; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISecurityEventContextMappingCommConnector or null if the actual type doesn't match
        /// </summary>
        public ISecurityEventContextMappingCommConnector TargetAsSecurityEventContextMappingCommConnector
        {
            get { return Target as ISecurityEventContextMappingCommConnector; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISecurityEventContextMappingFunctionalCluster or null if the actual type doesn't match
        /// </summary>
        public ISecurityEventContextMappingFunctionalCluster TargetAsSecurityEventContextMappingFunctionalCluster
        {
            get { return Target as ISecurityEventContextMappingFunctionalCluster; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISecurityEventDefinition or null if the actual type doesn't match
        /// </summary>
        public ISecurityEventDefinition TargetAsSecurityEventDefinition
        {
            get { return Target as ISecurityEventDefinition; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISecurityEventFilterChain or null if the actual type doesn't match
        /// </summary>
        public ISecurityEventFilterChain TargetAsSecurityEventFilterChain
        {
            get { return Target as ISecurityEventFilterChain; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISecurityEventMapping or null if the actual type doesn't match
        /// </summary>
        public ISecurityEventMapping TargetAsSecurityEventMapping
        {
            get { return Target as ISecurityEventMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISecurityEventReportInstanceDefinition or null if the actual type doesn't match
        /// </summary>
        public ISecurityEventReportInstanceDefinition TargetAsSecurityEventReportInstanceDefinition
        {
            get { return Target as ISecurityEventReportInstanceDefinition; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISecurityEventReportInstanceValue or null if the actual type doesn't match
        /// </summary>
        public ISecurityEventReportInstanceValue TargetAsSecurityEventReportInstanceValue
        {
            get { return Target as ISecurityEventReportInstanceValue; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISecurityEventReportInterface or null if the actual type doesn't match
        /// </summary>
        public ISecurityEventReportInterface TargetAsSecurityEventReportInterface
        {
            get { return Target as ISecurityEventReportInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISecurityEventReportToSecurityEventDefinitionMapping or null if the actual type doesn't match
        /// </summary>
        public ISecurityEventReportToSecurityEventDefinitionMapping TargetAsSecurityEventReportToSecurityEventDefinitionMapping
        {
            get { return Target as ISecurityEventReportToSecurityEventDefinitionMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISenderReceiverInterface or null if the actual type doesn't match
        /// </summary>
        public ISenderReceiverInterface TargetAsSenderReceiverInterface
        {
            get { return Target as ISenderReceiverInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISensorActuatorSwComponentType or null if the actual type doesn't match
        /// </summary>
        public ISensorActuatorSwComponentType TargetAsSensorActuatorSwComponentType
        {
            get { return Target as ISensorActuatorSwComponentType; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISerializationTechnology or null if the actual type doesn't match
        /// </summary>
        public ISerializationTechnology TargetAsSerializationTechnology
        {
            get { return Target as ISerializationTechnology; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IServiceInstanceToPortPrototypeMapping or null if the actual type doesn't match
        /// </summary>
        public IServiceInstanceToPortPrototypeMapping TargetAsServiceInstanceToPortPrototypeMapping
        {
            get { return Target as IServiceInstanceToPortPrototypeMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IServiceInstanceToSignalMapping or null if the actual type doesn't match
        /// </summary>
        public IServiceInstanceToSignalMapping TargetAsServiceInstanceToSignalMapping
        {
            get { return Target as IServiceInstanceToSignalMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IServiceInterface or null if the actual type doesn't match
        /// </summary>
        public IServiceInterface TargetAsServiceInterface
        {
            get { return Target as IServiceInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IServiceInterfaceEventMapping or null if the actual type doesn't match
        /// </summary>
        public IServiceInterfaceEventMapping TargetAsServiceInterfaceEventMapping
        {
            get { return Target as IServiceInterfaceEventMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IServiceInterfaceFieldMapping or null if the actual type doesn't match
        /// </summary>
        public IServiceInterfaceFieldMapping TargetAsServiceInterfaceFieldMapping
        {
            get { return Target as IServiceInterfaceFieldMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IServiceInterfaceMethodMapping or null if the actual type doesn't match
        /// </summary>
        public IServiceInterfaceMethodMapping TargetAsServiceInterfaceMethodMapping
        {
            get { return Target as IServiceInterfaceMethodMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IServiceInterfacePedigree or null if the actual type doesn't match
        /// </summary>
        public IServiceInterfacePedigree TargetAsServiceInterfacePedigree
        {
            get { return Target as IServiceInterfacePedigree; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IServiceInterfaceTriggerMapping or null if the actual type doesn't match
        /// </summary>
        public IServiceInterfaceTriggerMapping TargetAsServiceInterfaceTriggerMapping
        {
            get { return Target as IServiceInterfaceTriggerMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IServiceProxySwComponentType or null if the actual type doesn't match
        /// </summary>
        public IServiceProxySwComponentType TargetAsServiceProxySwComponentType
        {
            get { return Target as IServiceProxySwComponentType; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IServiceSwComponentType or null if the actual type doesn't match
        /// </summary>
        public IServiceSwComponentType TargetAsServiceSwComponentType
        {
            get { return Target as IServiceSwComponentType; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IServiceTiming or null if the actual type doesn't match
        /// </summary>
        public IServiceTiming TargetAsServiceTiming
        {
            get { return Target as IServiceTiming; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISignalServiceTranslationPropsSet or null if the actual type doesn't match
        /// </summary>
        public ISignalServiceTranslationPropsSet TargetAsSignalServiceTranslationPropsSet
        {
            get { return Target as ISignalServiceTranslationPropsSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISmInteractsWithNmMapping or null if the actual type doesn't match
        /// </summary>
        public ISmInteractsWithNmMapping TargetAsSmInteractsWithNmMapping
        {
            get { return Target as ISmInteractsWithNmMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISocketConnectionIpduIdentifierSet or null if the actual type doesn't match
        /// </summary>
        public ISocketConnectionIpduIdentifierSet TargetAsSocketConnectionIpduIdentifierSet
        {
            get { return Target as ISocketConnectionIpduIdentifierSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISoftwareCluster or null if the actual type doesn't match
        /// </summary>
        public ISoftwareCluster TargetAsSoftwareCluster
        {
            get { return Target as ISoftwareCluster; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISoftwareClusterDesign or null if the actual type doesn't match
        /// </summary>
        public ISoftwareClusterDesign TargetAsSoftwareClusterDesign
        {
            get { return Target as ISoftwareClusterDesign; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISoftwareClusterDiagnosticDeploymentProps or null if the actual type doesn't match
        /// </summary>
        public ISoftwareClusterDiagnosticDeploymentProps TargetAsSoftwareClusterDiagnosticDeploymentProps
        {
            get { return Target as ISoftwareClusterDiagnosticDeploymentProps; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISoftwarePackage or null if the actual type doesn't match
        /// </summary>
        public ISoftwarePackage TargetAsSoftwarePackage
        {
            get { return Target as ISoftwarePackage; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISomeipDataPrototypeTransformationProps or null if the actual type doesn't match
        /// </summary>
        public ISomeipDataPrototypeTransformationProps TargetAsSomeipDataPrototypeTransformationProps
        {
            get { return Target as ISomeipDataPrototypeTransformationProps; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISomeipRemoteMulticastConfig or null if the actual type doesn't match
        /// </summary>
        public ISomeipRemoteMulticastConfig TargetAsSomeipRemoteMulticastConfig
        {
            get { return Target as ISomeipRemoteMulticastConfig; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISomeipRemoteUnicastConfig or null if the actual type doesn't match
        /// </summary>
        public ISomeipRemoteUnicastConfig TargetAsSomeipRemoteUnicastConfig
        {
            get { return Target as ISomeipRemoteUnicastConfig; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISomeipSdClientEventGroupTimingConfig or null if the actual type doesn't match
        /// </summary>
        public ISomeipSdClientEventGroupTimingConfig TargetAsSomeipSdClientEventGroupTimingConfig
        {
            get { return Target as ISomeipSdClientEventGroupTimingConfig; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISomeipSdClientServiceInstanceConfig or null if the actual type doesn't match
        /// </summary>
        public ISomeipSdClientServiceInstanceConfig TargetAsSomeipSdClientServiceInstanceConfig
        {
            get { return Target as ISomeipSdClientServiceInstanceConfig; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISomeipSdServerEventGroupTimingConfig or null if the actual type doesn't match
        /// </summary>
        public ISomeipSdServerEventGroupTimingConfig TargetAsSomeipSdServerEventGroupTimingConfig
        {
            get { return Target as ISomeipSdServerEventGroupTimingConfig; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISomeipSdServerServiceInstanceConfig or null if the actual type doesn't match
        /// </summary>
        public ISomeipSdServerServiceInstanceConfig TargetAsSomeipSdServerServiceInstanceConfig
        {
            get { return Target as ISomeipSdServerServiceInstanceConfig; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISomeipServiceInstanceToMachineMapping or null if the actual type doesn't match
        /// </summary>
        public ISomeipServiceInstanceToMachineMapping TargetAsSomeipServiceInstanceToMachineMapping
        {
            get { return Target as ISomeipServiceInstanceToMachineMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISomeipServiceInterfaceDeployment or null if the actual type doesn't match
        /// </summary>
        public ISomeipServiceInterfaceDeployment TargetAsSomeipServiceInterfaceDeployment
        {
            get { return Target as ISomeipServiceInterfaceDeployment; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IStartupConfig or null if the actual type doesn't match
        /// </summary>
        public IStartupConfig TargetAsStartupConfig
        {
            get { return Target as IStartupConfig; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IStateClientInterface or null if the actual type doesn't match
        /// </summary>
        public IStateClientInterface TargetAsStateClientInterface
        {
            get { return Target as IStateClientInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IStateDependentFirewall or null if the actual type doesn't match
        /// </summary>
        public IStateDependentFirewall TargetAsStateDependentFirewall
        {
            get { return Target as IStateDependentFirewall; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IStateManagementDiagTriggerInterface or null if the actual type doesn't match
        /// </summary>
        public IStateManagementDiagTriggerInterface TargetAsStateManagementDiagTriggerInterface
        {
            get { return Target as IStateManagementDiagTriggerInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IStateManagementEmErrorInterface or null if the actual type doesn't match
        /// </summary>
        public IStateManagementEmErrorInterface TargetAsStateManagementEmErrorInterface
        {
            get { return Target as IStateManagementEmErrorInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IStateManagementFunctionGroupSwitchNotificationInterface or null if the actual type doesn't match
        /// </summary>
        public IStateManagementFunctionGroupSwitchNotificationInterface TargetAsStateManagementFunctionGroupSwitchNotificationInterface
        {
            get { return Target as IStateManagementFunctionGroupSwitchNotificationInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IStateManagementPhmErrorInterface or null if the actual type doesn't match
        /// </summary>
        public IStateManagementPhmErrorInterface TargetAsStateManagementPhmErrorInterface
        {
            get { return Target as IStateManagementPhmErrorInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IStdCppImplementationDataType or null if the actual type doesn't match
        /// </summary>
        public IStdCppImplementationDataType TargetAsStdCppImplementationDataType
        {
            get { return Target as IStdCppImplementationDataType; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISwAddrMethod or null if the actual type doesn't match
        /// </summary>
        public ISwAddrMethod TargetAsSwAddrMethod
        {
            get { return Target as ISwAddrMethod; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISwAxisType or null if the actual type doesn't match
        /// </summary>
        public ISwAxisType TargetAsSwAxisType
        {
            get { return Target as ISwAxisType; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISwBaseType or null if the actual type doesn't match
        /// </summary>
        public ISwBaseType TargetAsSwBaseType
        {
            get { return Target as ISwBaseType; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISwComponentMappingConstraints or null if the actual type doesn't match
        /// </summary>
        public ISwComponentMappingConstraints TargetAsSwComponentMappingConstraints
        {
            get { return Target as ISwComponentMappingConstraints; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISwRecordLayout or null if the actual type doesn't match
        /// </summary>
        public ISwRecordLayout TargetAsSwRecordLayout
        {
            get { return Target as ISwRecordLayout; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISwSystemconst or null if the actual type doesn't match
        /// </summary>
        public ISwSystemconst TargetAsSwSystemconst
        {
            get { return Target as ISwSystemconst; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISwSystemconstantValueSet or null if the actual type doesn't match
        /// </summary>
        public ISwSystemconstantValueSet TargetAsSwSystemconstantValueSet
        {
            get { return Target as ISwSystemconstantValueSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISwcBswMapping or null if the actual type doesn't match
        /// </summary>
        public ISwcBswMapping TargetAsSwcBswMapping
        {
            get { return Target as ISwcBswMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISwcImplementation or null if the actual type doesn't match
        /// </summary>
        public ISwcImplementation TargetAsSwcImplementation
        {
            get { return Target as ISwcImplementation; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISwcTiming or null if the actual type doesn't match
        /// </summary>
        public ISwcTiming TargetAsSwcTiming
        {
            get { return Target as ISwcTiming; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISynchronizedTimeBaseConsumerInterface or null if the actual type doesn't match
        /// </summary>
        public ISynchronizedTimeBaseConsumerInterface TargetAsSynchronizedTimeBaseConsumerInterface
        {
            get { return Target as ISynchronizedTimeBaseConsumerInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISynchronizedTimeBaseProviderInterface or null if the actual type doesn't match
        /// </summary>
        public ISynchronizedTimeBaseProviderInterface TargetAsSynchronizedTimeBaseProviderInterface
        {
            get { return Target as ISynchronizedTimeBaseProviderInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as GalroDorSystem or null if the actual type doesn't match
        /// </summary>
        public GalroDorSystem TargetAsArSystem
        {
            get { return Target as GalroDorSystem; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISystemSignal or null if the actual type doesn't match
        /// </summary>
        public ISystemSignal TargetAsSystemSignal
        {
            get { return Target as ISystemSignal; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISystemSignalGroup or null if the actual type doesn't match
        /// </summary>
        public ISystemSignalGroup TargetAsSystemSignalGroup
        {
            get { return Target as ISystemSignalGroup; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ISystemTiming or null if the actual type doesn't match
        /// </summary>
        public ISystemTiming TargetAsSystemTiming
        {
            get { return Target as ISystemTiming; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ITcpOptionFilterSet or null if the actual type doesn't match
        /// </summary>
        public ITcpOptionFilterSet TargetAsTcpOptionFilterSet
        {
            get { return Target as ITcpOptionFilterSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ITdCpSoftwareClusterMappingSet or null if the actual type doesn't match
        /// </summary>
        public ITdCpSoftwareClusterMappingSet TargetAsTdCpSoftwareClusterMappingSet
        {
            get { return Target as ITdCpSoftwareClusterMappingSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ITimeBaseProviderToPersistencyMapping or null if the actual type doesn't match
        /// </summary>
        public ITimeBaseProviderToPersistencyMapping TargetAsTimeBaseProviderToPersistencyMapping
        {
            get { return Target as ITimeBaseProviderToPersistencyMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ITimeSyncPortPrototypeToTimeBaseMapping or null if the actual type doesn't match
        /// </summary>
        public ITimeSyncPortPrototypeToTimeBaseMapping TargetAsTimeSyncPortPrototypeToTimeBaseMapping
        {
            get { return Target as ITimeSyncPortPrototypeToTimeBaseMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ITlsConnectionGroup or null if the actual type doesn't match
        /// </summary>
        public ITlsConnectionGroup TargetAsTlsConnectionGroup
        {
            get { return Target as ITlsConnectionGroup; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ITlsIamRemoteSubject or null if the actual type doesn't match
        /// </summary>
        public ITlsIamRemoteSubject TargetAsTlsIamRemoteSubject
        {
            get { return Target as ITlsIamRemoteSubject; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ITlsSecureComProps or null if the actual type doesn't match
        /// </summary>
        public ITlsSecureComProps TargetAsTlsSecureComProps
        {
            get { return Target as ITlsSecureComProps; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ITlvDataIdDefinitionSet or null if the actual type doesn't match
        /// </summary>
        public ITlvDataIdDefinitionSet TargetAsTlvDataIdDefinitionSet
        {
            get { return Target as ITlvDataIdDefinitionSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ITransformationPropsSet or null if the actual type doesn't match
        /// </summary>
        public ITransformationPropsSet TargetAsTransformationPropsSet
        {
            get { return Target as ITransformationPropsSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ITransformationPropsToServiceInterfaceElementMapping or null if the actual type doesn't match
        /// </summary>
        public ITransformationPropsToServiceInterfaceElementMapping TargetAsTransformationPropsToServiceInterfaceElementMapping
        {
            get { return Target as ITransformationPropsToServiceInterfaceElementMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ITriggerInterface or null if the actual type doesn't match
        /// </summary>
        public ITriggerInterface TargetAsTriggerInterface
        {
            get { return Target as ITriggerInterface; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as ITtcanCluster or null if the actual type doesn't match
        /// </summary>
        public ITtcanCluster TargetAsTtcanCluster
        {
            get { return Target as ITtcanCluster; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IUcmToTimeBaseResourceMapping or null if the actual type doesn't match
        /// </summary>
        public IUcmToTimeBaseResourceMapping TargetAsUcmToTimeBaseResourceMapping
        {
            get { return Target as IUcmToTimeBaseResourceMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IUnit or null if the actual type doesn't match
        /// </summary>
        public IUnit TargetAsUnit
        {
            get { return Target as IUnit; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IUnitGroup or null if the actual type doesn't match
        /// </summary>
        public IUnitGroup TargetAsUnitGroup
        {
            get { return Target as IUnitGroup; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IUserDefinedCluster or null if the actual type doesn't match
        /// </summary>
        public IUserDefinedCluster TargetAsUserDefinedCluster
        {
            get { return Target as IUserDefinedCluster; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IUserDefinedIPdu or null if the actual type doesn't match
        /// </summary>
        public IUserDefinedIPdu TargetAsUserDefinedIPdu
        {
            get { return Target as IUserDefinedIPdu; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IUserDefinedPdu or null if the actual type doesn't match
        /// </summary>
        public IUserDefinedPdu TargetAsUserDefinedPdu
        {
            get { return Target as IUserDefinedPdu; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IUserDefinedServiceInstanceToMachineMapping or null if the actual type doesn't match
        /// </summary>
        public IUserDefinedServiceInstanceToMachineMapping TargetAsUserDefinedServiceInstanceToMachineMapping
        {
            get { return Target as IUserDefinedServiceInstanceToMachineMapping; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IUserDefinedServiceInterfaceDeployment or null if the actual type doesn't match
        /// </summary>
        public IUserDefinedServiceInterfaceDeployment TargetAsUserDefinedServiceInterfaceDeployment
        {
            get { return Target as IUserDefinedServiceInterfaceDeployment; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IVehiclePackage or null if the actual type doesn't match
        /// </summary>
        public IVehiclePackage TargetAsVehiclePackage
        {
            get { return Target as IVehiclePackage; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IVfbTiming or null if the actual type doesn't match
        /// </summary>
        public IVfbTiming TargetAsVfbTiming
        {
            get { return Target as IVfbTiming; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IViewMapSet or null if the actual type doesn't match
        /// </summary>
        public IViewMapSet TargetAsViewMapSet
        {
            get { return Target as IViewMapSet; }
            set { Target = value as GalroDorElement; }
        }

        /// <summary>
        /// Reference target as IXcpPdu or null if the actual type doesn't match
        /// </summary>
        public IXcpPdu TargetAsXcpPdu
        {
            get { return Target as IXcpPdu; }
            set { Target = value as GalroDorElement; }
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ArElementObjectRef));
                    _typeDescriptor.XsdName = "ArElementObjectRef";
                    _typeDescriptor.QualifiedName = "ArElementObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementObjectRefHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
    }
}
