/*
 * Declares value sets, each an int-backed enum whose members take 0, 1, 2 and so on in the order
 * written; NONE = -1 is the only explicit value. Many are SubtypesEnum sets that name one type,
 * while the wider ones also repeat names from narrower sets, as DiagnosticServiceClassSubtypesEnum
 * repeats each single-member ...ClassSubtypesEnum name shown here. The others list the choices for
 * one setting. Nothing here links the sets, and a name shared by two enums has its own number in
 * each, so moving a value between them must go by member name, not by casting its integer.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This enum has one member, so its only defined value is 0, which is also what an unassigned
    /// field of this type holds. The same is true of each one-member SubtypesEnum below.
    /// </summary>
    public enum DiagnosticRequestEmissionRelatedDtcPermanentStatusClassSubtypesEnum
    {
        DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASS,
    }

    public enum DiagnosticRequestFileTransferClassSubtypesEnum
    {
        DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS,
    }

    public enum DiagnosticRequestOnBoardMonitoringTestResultsClassSubtypesEnum
    {
        DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS,
    }

    public enum DiagnosticRequestPowertrainFreezeFrameDataClassSubtypesEnum
    {
        DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASS,
    }

    public enum DiagnosticRequestUploadClassSubtypesEnum
    {
        DIAGNOSTIC_REQUEST_UPLOAD_CLASS,
    }

    public enum DiagnosticRequestVehicleInfoClassSubtypesEnum
    {
        DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASS,
    }

    /// <summary>
    /// The members are numbered 0 to 8 in the order written, which is alphabetical: CLEAR is 0 and
    /// STOP is 8. Comparing two values with &lt; or &gt; therefore orders them by spelling.
    /// Inserting a new name shifts the value of every later member, which changes anything stored
    /// as an integer.
    /// </summary>
    public enum DiagnosticResponseOnEventActionEnum
    {
        CLEAR,
        ON_CHANGE_OF_DATA_IDENTIFIER,
        ON_COMPARISON_OF_VALUES,
        ON_DTC_STATUS_CHANGE,
        REPORT,
        REPORT_DTC_RECORD_INFORMATION_ON_DTC_STATUS_CHANGE,
        REPORT_MOST_RECENT_DTC_ON_STATUS_CHANGE,
        START,
        STOP,
    }

    public enum DiagnosticResponseOnEventClassSubtypesEnum
    {
        DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS,
    }

    /// <summary>
    /// RESPOND_AFTER_RESET comes first and is 0, so a field of this type that is never assigned
    /// reads as RESPOND_AFTER_RESET.
    /// </summary>
    public enum DiagnosticResponseToEcuResetEnum
    {
        RESPOND_AFTER_RESET,
        RESPOND_BEFORE_RESET,
    }

    public enum DiagnosticRoutineControlClassSubtypesEnum
    {
        DIAGNOSTIC_ROUTINE_CONTROL_CLASS,
    }

    /// <summary>
    /// DIAGNOSTIC_START_ROUTINE is 2 here but 0 in DiagnosticStartRoutineSubtypesEnum, so a value
    /// taken from one of these sets must be matched to the other by name.
    /// </summary>
    public enum DiagnosticRoutineSubfunctionSubtypesEnum
    {
        DIAGNOSTIC_REQUEST_ROUTINE_RESULTS,
        DIAGNOSTIC_ROUTINE_SUBFUNCTION,
        DIAGNOSTIC_START_ROUTINE,
        DIAGNOSTIC_STOP_ROUTINE,
    }

    public enum DiagnosticRoutineSubtypesEnum
    {
        DIAGNOSTIC_ROUTINE,
    }

    public enum DiagnosticRoutineTypeEnum
    {
        ASYNCHRONOUS,
        SYNCHRONOUS,
    }

    public enum DiagnosticSecurityAccessClassSubtypesEnum
    {
        DIAGNOSTIC_SECURITY_ACCESS_CLASS,
    }

    public enum DiagnosticSecurityLevelSubtypesEnum
    {
        DIAGNOSTIC_SECURITY_LEVEL,
    }

    /// <summary>
    /// This enum has thirty-three members, numbered 0 to 32. DIAGNOSTIC_REQUEST_UPLOAD_CLASS is 23
    /// here but 0 in DiagnosticRequestUploadClassSubtypesEnum. Casting that 0 into this enum gives
    /// DIAGNOSTIC_AUTHENTICATION_CLASS rather than the upload name, so convert between the two sets
    /// by member name.
    /// </summary>
    public enum DiagnosticServiceClassSubtypesEnum
    {
        DIAGNOSTIC_AUTHENTICATION_CLASS,
        DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS,
        DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASS,
        DIAGNOSTIC_COM_CONTROL_CLASS,
        DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS,
        DIAGNOSTIC_CUSTOM_SERVICE_CLASS,
        DIAGNOSTIC_DATA_TRANSFER_CLASS,
        DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS,
        DIAGNOSTIC_ECU_RESET_CLASS,
        DIAGNOSTIC_IO_CONTROL_CLASS,
        DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS,
        DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS,
        DIAGNOSTIC_READ_DTC_INFORMATION_CLASS,
        DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASS,
        DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASS,
        DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS,
        DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS,
        DIAGNOSTIC_REQUEST_DOWNLOAD_CLASS,
        DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASS,
        DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASS,
        DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS,
        DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS,
        DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASS,
        DIAGNOSTIC_REQUEST_UPLOAD_CLASS,
        DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASS,
        DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS,
        DIAGNOSTIC_ROUTINE_CONTROL_CLASS,
        DIAGNOSTIC_SECURITY_ACCESS_CLASS,
        DIAGNOSTIC_SERVICE_CLASS,
        DIAGNOSTIC_SESSION_CONTROL_CLASS,
        DIAGNOSTIC_TRANSFER_EXIT_CLASS,
        DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASS,
        DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS,
    }

    /// <summary>
    /// This enum has forty-two members, numbered 0 to 41. DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER is 40
    /// here and 0 in DiagnosticWriteDataByIdentifierSubtypesEnum, and
    /// DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS is the last member, at 41.
    /// </summary>
    public enum DiagnosticServiceInstanceSubtypesEnum
    {
        DIAGNOSTIC_AUTH_TRANSMIT_CERTIFICATE,
        DIAGNOSTIC_AUTHENTICATION,
        DIAGNOSTIC_AUTHENTICATION_CONFIGURATION,
        DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION,
        DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO,
        DIAGNOSTIC_COM_CONTROL,
        DIAGNOSTIC_CONTROL_DTC_SETTING,
        DIAGNOSTIC_CUSTOM_SERVICE_INSTANCE,
        DIAGNOSTIC_DATA_BY_IDENTIFIER,
        DIAGNOSTIC_DATA_TRANSFER,
        DIAGNOSTIC_DE_AUTHENTICATION,
        DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER,
        DIAGNOSTIC_ECU_RESET,
        DIAGNOSTIC_IO_CONTROL,
        DIAGNOSTIC_MEMORY_ADDRESSABLE_RANGE_ACCESS,
        DIAGNOSTIC_MEMORY_BY_ADDRESS,
        DIAGNOSTIC_PROOF_OF_OWNERSHIP,
        DIAGNOSTIC_READ_DATA_BY_IDENTIFIER,
        DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID,
        DIAGNOSTIC_READ_DTC_INFORMATION,
        DIAGNOSTIC_READ_MEMORY_BY_ADDRESS,
        DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER,
        DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE,
        DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA,
        DIAGNOSTIC_REQUEST_DOWNLOAD,
        DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC,
        DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS,
        DIAGNOSTIC_REQUEST_FILE_TRANSFER,
        DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS,
        DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA,
        DIAGNOSTIC_REQUEST_UPLOAD,
        DIAGNOSTIC_REQUEST_VEHICLE_INFO,
        DIAGNOSTIC_RESPONSE_ON_EVENT,
        DIAGNOSTIC_ROUTINE_CONTROL,
        DIAGNOSTIC_SECURITY_ACCESS,
        DIAGNOSTIC_SERVICE_INSTANCE,
        DIAGNOSTIC_SESSION_CONTROL,
        DIAGNOSTIC_TRANSFER_EXIT,
        DIAGNOSTIC_VERIFY_CERTIFICATE_BIDIRECTIONAL,
        DIAGNOSTIC_VERIFY_CERTIFICATE_UNIDIRECTIONAL,
        DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER,
        DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS,
    }

    public enum DiagnosticServiceRequestCallbackTypeEnum
    {
        REQUEST_CALLBACK_TYPE_MANUFACTURER,
        REQUEST_CALLBACK_TYPE_SUPPLIER,
    }

    public enum DiagnosticServiceTableSubtypesEnum
    {
        DIAGNOSTIC_SERVICE_TABLE,
    }

    public enum DiagnosticServiceValidationMappingSubtypesEnum
    {
        DIAGNOSTIC_SERVICE_VALIDATION_MAPPING,
    }

    public enum DiagnosticSessionControlClassSubtypesEnum
    {
        DIAGNOSTIC_SESSION_CONTROL_CLASS,
    }

    public enum DiagnosticSessionSubtypesEnum
    {
        DIAGNOSTIC_SESSION,
    }

    public enum DiagnosticSignificanceEnum
    {
        FAULT,
        OCCURENCE,
    }

    public enum DiagnosticSovdBulkDataSubtypesEnum
    {
        DIAGNOSTIC_SOVD_BULK_DATA,
    }

    public enum DiagnosticSovdConfigurationParameterSubtypesEnum
    {
        DIAGNOSTIC_SOVD_CONFIGURATION_PARAMETER,
    }

    /// <summary>
    /// DIAGNOSTIC_SOVD_CONFIGURATION_PARAMETER is 2 here and 0 in
    /// DiagnosticSovdConfigurationParameterSubtypesEnum.
    /// </summary>
    public enum DiagnosticSovdConfigurationSubtypesEnum
    {
        DIAGNOSTIC_SOVD_CONFIGURATION,
        DIAGNOSTIC_SOVD_CONFIGURATION_BULK_DATA,
        DIAGNOSTIC_SOVD_CONFIGURATION_PARAMETER,
    }

    public enum DiagnosticSovdLockSubtypesEnum
    {
        DIAGNOSTIC_SOVD_LOCK,
    }

    public enum DiagnosticSovdMethodSubtypesEnum
    {
        DIAGNOSTIC_SOVD_METHOD,
    }

    public enum DiagnosticSovdServiceValidationPortMappingSubtypesEnum
    {
        DIAGNOSTIC_SOVD_SERVICE_VALIDATION_PORT_MAPPING,
    }

    public enum DiagnosticSovdUpdateSubtypesEnum
    {
        DIAGNOSTIC_SOVD_UPDATE,
    }

    public enum DiagnosticStartRoutineSubtypesEnum
    {
        DIAGNOSTIC_START_ROUTINE,
    }

    public enum DiagnosticStatusBitHandlingTestFailedSinceLastClearEnum
    {
        STATUS_BIT_AGING_AND_DISPLACEMENT,
        STATUS_BIT_NORMAL,
    }

    public enum DiagnosticStorageConditionGroupSubtypesEnum
    {
        DIAGNOSTIC_STORAGE_CONDITION_GROUP,
    }

    public enum DiagnosticStorageConditionSubtypesEnum
    {
        DIAGNOSTIC_STORAGE_CONDITION,
    }

    /// <summary>
    /// ALL sorts first, so it is 0 and is the value an unassigned field holds. There is no [Flags]
    /// attribute, and ALL is its own member, not NO_STORE_EVENT (1) combined with STORE_EVENT (2).
    /// </summary>
    public enum DiagnosticStoreEventSupportEnum
    {
        ALL,
        NO_STORE_EVENT,
        STORE_EVENT,
    }

    public enum DiagnosticTestResultSubtypesEnum
    {
        DIAGNOSTIC_TEST_RESULT,
    }

    /// <summary>
    /// ALWAYS is 0, so it is the value of any field of this type that is left unassigned.
    /// </summary>
    public enum DiagnosticTestResultUpdateEnum
    {
        ALWAYS,
        STEADY,
    }

    public enum DiagnosticTestRoutineIdentifierSubtypesEnum
    {
        DIAGNOSTIC_TEST_ROUTINE_IDENTIFIER,
    }

    public enum DiagnosticTransferExitClassSubtypesEnum
    {
        DIAGNOSTIC_TRANSFER_EXIT_CLASS,
    }

    public enum DiagnosticTroubleCodeJ1939DtcKindEnum
    {
        SERVICE_ONLY,
        STANDARD,
    }

    public enum DiagnosticTroubleCodeJ1939SubtypesEnum
    {
        DIAGNOSTIC_TROUBLE_CODE_J_1939,
    }

    public enum DiagnosticTroubleCodeObdSubtypesEnum
    {
        DIAGNOSTIC_TROUBLE_CODE_OBD,
    }

    public enum DiagnosticTroubleCodePropsSubtypesEnum
    {
        DIAGNOSTIC_TROUBLE_CODE_PROPS,
    }

    /// <summary>
    /// The base name and its three variants are numbered 0 to 3. DIAGNOSTIC_TROUBLE_CODE_UDS is 3
    /// here but 0 in DiagnosticTroubleCodeUdsSubtypesEnum, and DIAGNOSTIC_TROUBLE_CODE_OBD is 2
    /// here but 0 in DiagnosticTroubleCodeObdSubtypesEnum.
    /// </summary>
    public enum DiagnosticTroubleCodeSubtypesEnum
    {
        DIAGNOSTIC_TROUBLE_CODE,
        DIAGNOSTIC_TROUBLE_CODE_J_1939,
        DIAGNOSTIC_TROUBLE_CODE_OBD,
        DIAGNOSTIC_TROUBLE_CODE_UDS,
    }

    public enum DiagnosticTroubleCodeUdsSubtypesEnum
    {
        DIAGNOSTIC_TROUBLE_CODE_UDS,
    }

    public enum DiagnosticTypeOfDtcSupportedEnum
    {
        ISO_11992__4,
        ISO_14229__1,
        ISO_15031__6,
        SAE_J_1939__73,
        SAE_J_2012__DA,
    }

    public enum DiagnosticTypeOfFreezeFrameRecordNumerationEnum
    {
        CALCULATED,
        CONFIGURED,
    }

    /// <summary>
    /// The numbers follow the spelling of the names: CHECK_AT_NEXT_HALT is 0, IMMEDIATELY is 1,
    /// MAINTENANCE_ONLY is 2 and NO_SEVERITY is 3. Sorting or comparing by value orders them by
    /// name, not by any ranking.
    /// </summary>
    public enum DiagnosticUdsSeverityEnum
    {
        CHECK_AT_NEXT_HALT,
        IMMEDIATELY,
        MAINTENANCE_ONLY,
        NO_SEVERITY,
    }

    /// <summary>
    /// READ_ONLY is 0, so it is the default of an unassigned field. READ_WRITE is a separate
    /// member, not READ_ONLY combined with WRITE_ONLY.
    /// </summary>
    public enum DiagnosticValueAccessEnum
    {
        READ_ONLY,
        READ_WRITE,
        WRITE_ONLY,
    }

    public enum DiagnosticValueNeedsSubtypesEnum
    {
        DIAGNOSTIC_VALUE_NEEDS,
    }

    public enum DiagnosticWriteDataByIdentifierClassSubtypesEnum
    {
        DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASS,
    }

    public enum DiagnosticWriteDataByIdentifierSubtypesEnum
    {
        DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER,
    }

    public enum DiagnosticWriteMemoryByAddressClassSubtypesEnum
    {
        DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS,
    }

    /// <summary>
    /// The five members run from DEM_DTC_WWH_OBD_CLASS_A (0) to
    /// DEM_DTC_WWH_OBD_CLASS_NO_INFORMATION (4).
    /// </summary>
    public enum DiagnosticWwhObdDtcClassEnum
    {
        DEM_DTC_WWH_OBD_CLASS_A,
        DEM_DTC_WWH_OBD_CLASS_B_1,
        DEM_DTC_WWH_OBD_CLASS_B_2,
        DEM_DTC_WWH_OBD_CLASS_C,
        DEM_DTC_WWH_OBD_CLASS_NO_INFORMATION,
    }

    public enum DiscoveryTechnologyEnum
    {
        BONJOUR,
        DLNA,
        SLP,
        SOMEIP,
        SSDP,
    }

    public enum DisplayPresentationEnum
    {
        PRESENTATION_CONTINUOUS,
        PRESENTATION_DISCRETE,
    }

    public enum DltApplicationSubtypesEnum
    {
        DLT_APPLICATION,
    }

    public enum DltContextSubtypesEnum
    {
        DLT_CONTEXT,
    }

    /// <summary>
    /// DEFAULT_TRACE_STATE_DISABLED is 0, so an unassigned field reads as disabled.
    /// </summary>
    public enum DltDefaultTraceStateEnum
    {
        DEFAULT_TRACE_STATE_DISABLED,
        DEFAULT_TRACE_STATE_ENABLED,
    }

    public enum DltEcuSubtypesEnum
    {
        DLT_ECU,
    }

    public enum DltLogSinkSubtypesEnum
    {
        DLT_LOG_SINK,
    }

    public enum DltMessageSubtypesEnum
    {
        DLT_MESSAGE,
    }

    public enum DoIpEidRetrievalEnum
    {
        EID_USE_API,
        EID_USE_CONFIG_VALUE,
        EID_USE_MAC,
    }

    /// <summary>
    /// EDGE_NODE is 0, GATEWAY is 1 and NODE is 2, in alphabetical order.
    /// </summary>
    public enum DoIpEntityRoleEnum
    {
        EDGE_NODE,
        GATEWAY,
        NODE,
    }

    public enum DoIpFunctionalClusterDesignSubtypesEnum
    {
        DO_IP_FUNCTIONAL_CLUSTER_DESIGN,
    }

    public enum DoIpLogicAddressSubtypesEnum
    {
        DO_IP_LOGIC_ADDRESS,
    }

    public enum DoIpLogicTargetAddressPropsSubtypesEnum
    {
        DO_IP_LOGIC_TARGET_ADDRESS_PROPS,
    }

    public enum DoIpLogicalAddressSubtypesEnum
    {
        DO_IP_LOGICAL_ADDRESS,
    }

    public enum DoIpNetworkConfigurationDesignSubtypesEnum
    {
        DO_IP_NETWORK_CONFIGURATION_DESIGN,
    }

    public enum DoIpRoutingActivationSubtypesEnum
    {
        DO_IP_ROUTING_ACTIVATION,
    }

    public enum DoIpTpConfigSubtypesEnum
    {
        DO_IP_TP_CONFIG,
    }

    public enum DocumentationSubtypesEnum
    {
        DOCUMENTATION,
    }

    /// <summary>
    /// J_1939 is 0, OBD is 1 and UDS is 2. The same spellings appear as suffixes in
    /// DiagnosticTroubleCodeSubtypesEnum at 1 to 3, so the two enums are offset by one and an
    /// integer cast between them picks the wrong member.
    /// </summary>
    public enum DtcFormatTypeEnum
    {
        J_1939,
        OBD,
        UDS,
    }

    public enum DtcKindEnum
    {
        EMISSION_RELATED_DTC,
        NON_EMMISSION_RELATED_DTC,
    }

    public enum E2EProfileCompatibilityPropsSubtypesEnum
    {
        E_2_E_PROFILE_COMPATIBILITY_PROPS,
    }

    public enum E2EProfileConfigurationSubtypesEnum
    {
        E_2_E_PROFILE_CONFIGURATION,
    }

    /// <summary>
    /// BOLD is 0, BOLDITALIC is 1, ITALIC is 2 and PLAIN is 3. There is no [Flags] attribute, so
    /// BOLD | ITALIC evaluates to 2, which is ITALIC; the combined style can only be expressed
    /// through its own member, BOLDITALIC.
    /// </summary>
    public enum EEnum
    {
        BOLD,
        BOLDITALIC,
        ITALIC,
        PLAIN,
    }

    /// <summary>
    /// DEFAULT is 0, so an unassigned field of this type also reads as DEFAULT.
    /// </summary>
    public enum EEnumFont
    {
        DEFAULT,
        MONO,
    }

    public enum EcuInstanceSubtypesEnum
    {
        ECU_INSTANCE,
    }

    public enum EcuPartitionSubtypesEnum
    {
        ECU_PARTITION,
    }

    public enum EcucAbstractReferenceDefSubtypesEnum
    {
        ECUC_ABSTRACT_EXTERNAL_REFERENCE_DEF,
        ECUC_ABSTRACT_INTERNAL_REFERENCE_DEF,
        ECUC_ABSTRACT_REFERENCE_DEF,
        ECUC_CHOICE_REFERENCE_DEF,
        ECUC_FOREIGN_REFERENCE_DEF,
        ECUC_INSTANCE_REFERENCE_DEF,
        ECUC_REFERENCE_DEF,
        ECUC_SYMBOLIC_NAME_REFERENCE_DEF,
        ECUC_URI_REFERENCE_DEF,
    }

    public enum EcucAffectionEnum
    {
        LT_AFFECTS_PB,
        NO_AFFECT,
        PC_AFFECTS_LT,
        PC_AFFECTS_LT_AND_PB,
        PC_AFFECTS_PB,
    }

    /// <summary>
    /// This enum has twenty-one members, numbered 0 to 20. Each name in
    /// EcucAbstractReferenceDefSubtypesEnum and EcucParameterDefSubtypesEnum appears here too, but
    /// at a different position: ECUC_BOOLEAN_PARAM_DEF is 5 here and 2 in
    /// EcucParameterDefSubtypesEnum.
    /// </summary>
    public enum EcucCommonAttributesSubtypesEnum
    {
        ECUC_ABSTRACT_EXTERNAL_REFERENCE_DEF,
        ECUC_ABSTRACT_INTERNAL_REFERENCE_DEF,
        ECUC_ABSTRACT_REFERENCE_DEF,
        ECUC_ABSTRACT_STRING_PARAM_DEF,
        ECUC_ADD_INFO_PARAM_DEF,
        ECUC_BOOLEAN_PARAM_DEF,
        ECUC_CHOICE_REFERENCE_DEF,
        ECUC_COMMON_ATTRIBUTES,
        ECUC_ENUMERATION_PARAM_DEF,
        ECUC_FLOAT_PARAM_DEF,
        ECUC_FOREIGN_REFERENCE_DEF,
        ECUC_FUNCTION_NAME_DEF,
        ECUC_INSTANCE_REFERENCE_DEF,
        ECUC_INTEGER_PARAM_DEF,
        ECUC_LINKER_SYMBOL_DEF,
        ECUC_MULTILINE_STRING_PARAM_DEF,
        ECUC_PARAMETER_DEF,
        ECUC_REFERENCE_DEF,
        ECUC_STRING_PARAM_DEF,
        ECUC_SYMBOLIC_NAME_REFERENCE_DEF,
        ECUC_URI_REFERENCE_DEF,
    }

    /// <summary>
    /// LINK is 0, so it is what an unassigned field holds. The order is alphabetical, not the order
    /// of any build stage.
    /// </summary>
    public enum EcucConfigurationClassEnum
    {
        LINK,
        POST_BUILD,
        PRE_COMPILE,
        PUBLISHED_INFORMATION,
    }

    public enum EcucConfigurationVariantEnum
    {
        PRECONFIGURED_CONFIGURATION,
        RECOMMENDED_CONFIGURATION,
        VARIANT_LINK_TIME,
        VARIANT_POST_BUILD,
        VARIANT_POST_BUILD_LOADABLE,
        VARIANT_POST_BUILD_SELECTABLE,
        VARIANT_PRE_COMPILE,
    }

    public enum EcucContainerDefSubtypesEnum
    {
        ECUC_CHOICE_CONTAINER_DEF,
        ECUC_CONTAINER_DEF,
        ECUC_PARAM_CONF_CONTAINER_DEF,
    }

    public enum EcucContainerValueSubtypesEnum
    {
        ECUC_CONTAINER_VALUE,
    }

    /// <summary>
    /// This enum holds the twenty-one names of EcucCommonAttributesSubtypesEnum plus five
    /// container, module and element names, twenty-six in all. Values agree with that enum up to
    /// ECUC_BOOLEAN_PARAM_DEF (5). From ECUC_CHOICE_CONTAINER_DEF onward they drift apart:
    /// ECUC_CHOICE_REFERENCE_DEF is 6 there and 7 here, and ECUC_URI_REFERENCE_DEF is 20 there and
    /// 25 here.
    /// </summary>
    public enum EcucDefinitionElementSubtypesEnum
    {
        ECUC_ABSTRACT_EXTERNAL_REFERENCE_DEF,
        ECUC_ABSTRACT_INTERNAL_REFERENCE_DEF,
        ECUC_ABSTRACT_REFERENCE_DEF,
        ECUC_ABSTRACT_STRING_PARAM_DEF,
        ECUC_ADD_INFO_PARAM_DEF,
        ECUC_BOOLEAN_PARAM_DEF,
        ECUC_CHOICE_CONTAINER_DEF,
        ECUC_CHOICE_REFERENCE_DEF,
        ECUC_COMMON_ATTRIBUTES,
        ECUC_CONTAINER_DEF,
        ECUC_DEFINITION_ELEMENT,
        ECUC_ENUMERATION_PARAM_DEF,
        ECUC_FLOAT_PARAM_DEF,
        ECUC_FOREIGN_REFERENCE_DEF,
        ECUC_FUNCTION_NAME_DEF,
        ECUC_INSTANCE_REFERENCE_DEF,
        ECUC_INTEGER_PARAM_DEF,
        ECUC_LINKER_SYMBOL_DEF,
        ECUC_MODULE_DEF,
        ECUC_MULTILINE_STRING_PARAM_DEF,
        ECUC_PARAM_CONF_CONTAINER_DEF,
        ECUC_PARAMETER_DEF,
        ECUC_REFERENCE_DEF,
        ECUC_STRING_PARAM_DEF,
        ECUC_SYMBOLIC_NAME_REFERENCE_DEF,
        ECUC_URI_REFERENCE_DEF,
    }

    public enum EcucDestinationUriDefSubtypesEnum
    {
        ECUC_DESTINATION_URI_DEF,
    }

    public enum EcucDestinationUriNestingContractEnum
    {
        LEAF_OF_TARGET_CONTAINER,
        TARGET_CONTAINER,
        VERTEX_OF_TARGET_CONTAINER,
    }

    public enum EcucModuleConfigurationValuesSubtypesEnum
    {
        ECUC_MODULE_CONFIGURATION_VALUES,
    }

    public enum EcucModuleDefSubtypesEnum
    {
        ECUC_MODULE_DEF,
    }

    public enum EcucParamConfContainerDefSubtypesEnum
    {
        ECUC_PARAM_CONF_CONTAINER_DEF,
    }

    /// <summary>
    /// ECUC_BOOLEAN_PARAM_DEF is 2 here, compared with 5 in both EcucCommonAttributesSubtypesEnum
    /// and EcucDefinitionElementSubtypesEnum.
    /// </summary>
    public enum EcucParameterDefSubtypesEnum
    {
        ECUC_ABSTRACT_STRING_PARAM_DEF,
        ECUC_ADD_INFO_PARAM_DEF,
        ECUC_BOOLEAN_PARAM_DEF,
        ECUC_ENUMERATION_PARAM_DEF,
        ECUC_FLOAT_PARAM_DEF,
        ECUC_FUNCTION_NAME_DEF,
        ECUC_INTEGER_PARAM_DEF,
        ECUC_LINKER_SYMBOL_DEF,
        ECUC_MULTILINE_STRING_PARAM_DEF,
        ECUC_PARAMETER_DEF,
        ECUC_STRING_PARAM_DEF,
    }

    public enum EcucQuerySubtypesEnum
    {
        ECUC_QUERY,
    }

    public enum EcucScopeEnum
    {
        ECU,
        LOCAL,
    }

    public enum EcucValueCollectionSubtypesEnum
    {
        ECUC_VALUE_COLLECTION,
    }

    public enum EndToEndProfileBehaviorEnum
    {
        PRE__R_4__2,
        R_4__2,
    }

    public enum EnvironmentCaptureToReportingEnum
    {
        CAPTURE_ASYNCHRONOUS_TO_REPORTING,
        CAPTURE_SYNCHRONOUS_TO_REPORTING,
    }

    /// <summary>
    /// Because NONE is set to -1, the implicit numbering continues from it: EOC_EVENT_REF is 0 and
    /// EOC_EXECUTABLE_ENTITY_REF_GROUP is 3. The latter is 0 in
    /// EocExecutableEntityRefGroupSubtypesEnum.
    /// </summary>
    public enum EocExecutableEntityRefAbstractSubtypesEnum
    {
        /// <summary>Not classified: the reference kind was never set.</summary>
        NONE = -1,

        EOC_EVENT_REF,
        EOC_EXECUTABLE_ENTITY_REF,
        EOC_EXECUTABLE_ENTITY_REF_ABSTRACT,
        EOC_EXECUTABLE_ENTITY_REF_GROUP,
    }

    public enum EocExecutableEntityRefGroupSubtypesEnum
    {
        EOC_EXECUTABLE_ENTITY_REF_GROUP,
    }

    public enum EthGlobalTimeMessageFormatEnum
    {
        IEEE802_1AS,
        IEEE802_1AS_AUTOSAR,
    }

    public enum EthIpPropsSubtypesEnum
    {
        ETH_IP_PROPS,
    }

    public enum EthTcpIpIcmpPropsSubtypesEnum
    {
        ETH_TCP_IP_ICMP_PROPS,
    }

    public enum EthTcpIpPropsSubtypesEnum
    {
        ETH_TCP_IP_PROPS,
    }

    public enum EthernetClusterSubtypesEnum
    {
        ETHERNET_CLUSTER,
    }

    public enum EthernetCommunicationConnectorSubtypesEnum
    {
        ETHERNET_COMMUNICATION_CONNECTOR,
    }

    /// <summary>
    /// AUTO is 0, so it is the value of an unassigned field. MASTER is 1 and SLAVE is 2.
    /// </summary>
    public enum EthernetConnectionNegotiationEnum
    {
        AUTO,
        MASTER,
        SLAVE,
    }

    public enum EthernetCouplingPortPreemptionEnum
    {
        EXPRESS,
        PREEMPTABLE,
    }

    /// <summary>
    /// The four schedulers are numbered 0 to 3 by spelling, so a larger value carries no
    /// precedence.
    /// </summary>
    public enum EthernetCouplingPortSchedulerEnum
    {
        DEFICIT_ROUND_ROBIN,
        ENHANCED_TRAFFIC_SHAPER,
        STRICT_PRIORITY,
        WEIGHTED_ROUND_ROBIN,
    }

    /// <summary>
    /// X_MII is 0 here, while a member of the same name in EthernetPhysicalLayerTypeEnum is 12.
    /// </summary>
    public enum EthernetMacLayerTypeEnum
    {
        X_MII,
        XG_MII,
        XXG_MII,
    }

    public enum EthernetPhysicalChannelSubtypesEnum
    {
        ETHERNET_PHYSICAL_CHANNEL,
    }

    /// <summary>
    /// The EnumValue_ prefix is needed because a C# identifier cannot begin with a digit. These
    /// members sort as text, so EnumValue_10000BASE_T1 is 0, EnumValue_1000BASE_T is 1,
    /// EnumValue_100BASE_TX is 4 and EnumValue_10BASE_T1S is 5. Their values do not follow the size
    /// of the leading digits. Names without the prefix follow from 8 (BASE_T) to 13 (X_MMI).
    /// </summary>
    public enum EthernetPhysicalLayerTypeEnum
    {
        EnumValue_10000BASE_T1,
        EnumValue_1000BASE_T,
        EnumValue_1000BASE_T1,
        EnumValue_100BASE_T1,
        EnumValue_100BASE_TX,
        EnumValue_10BASE_T1S,
        EnumValue_2500BASE_T1,
        EnumValue_5000BASE_T1,
        BASE_T,
        BROAD_R_REACH,
        IEEE802_11P,
        RTPGE,
        X_MII,
        X_MMI,
    }

    /// <summary>
    /// The base mapping name sits between its client and server variants, at 1, with the client
    /// variant at 0 and the server variant at 2.
    /// </summary>
    public enum EthernetRawDataStreamMappingSubtypesEnum
    {
        ETHERNET_RAW_DATA_STREAM_CLIENT_MAPPING,
        ETHERNET_RAW_DATA_STREAM_MAPPING,
        ETHERNET_RAW_DATA_STREAM_SERVER_MAPPING,
    }

    /// <summary>
    /// NOT_SENT is 0, so it is the default of an unassigned field. SENT_TAGGED is 1 and
    /// SENT_UNTAGGED is 2.
    /// </summary>
    public enum EthernetSwitchVlanEgressTaggingEnum
    {
        NOT_SENT,
        SENT_TAGGED,
        SENT_UNTAGGED,
    }

    public enum EthernetSwitchVlanIngressTagEnum
    {
        DROP_UNTAGGED,
        FORWARD_AS_IS,
    }

    public enum EthernetWakeupSleepOnDatalineConfigSubtypesEnum
    {
        ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG,
    }

    /// <summary>
    /// EVENT_ACCEPTANCE_DISABLED is 0, so a field left unassigned reads as disabled.
    /// </summary>
    public enum EventAcceptanceStatusEnum
    {
        EVENT_ACCEPTANCE_DISABLED,
        EVENT_ACCEPTANCE_ENABLED,
    }

    /// <summary>
    /// ACTIVATION_AND_TRIGGER_UNICAST is its own member at 0, not ACTIVATION_UNICAST (2) combined
    /// with TRIGGER_UNICAST (3), since there is no [Flags] attribute.
    /// </summary>
    public enum EventGroupControlTypeEnum
    {
        ACTIVATION_AND_TRIGGER_UNICAST,
        ACTIVATION_MULTICAST,
        ACTIVATION_UNICAST,
        TRIGGER_UNICAST,
    }

    public enum EventHandlerSubtypesEnum
    {
        EVENT_HANDLER,
    }

    /// <summary>
    /// MULTIPLE_OCCURRENCES is 0 and SINGLE_OCCURRENCE is 1, so an unassigned field holds
    /// MULTIPLE_OCCURRENCES.
    /// </summary>
    public enum EventOccurrenceKindEnum
    {
        MULTIPLE_OCCURRENCES,
        SINGLE_OCCURRENCE,
    }
}
