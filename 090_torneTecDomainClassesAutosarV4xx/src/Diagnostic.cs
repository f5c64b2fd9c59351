/*
 * Declares only enum types, each a fixed set of named int constants, with no methods, fields or
 * shared state, so nothing here runs or depends on call order. Members carry no explicit
 * initializers, so each gets its zero-based position in declaration order, and most sets list
 * their names alphabetically. Enums named with a SubtypesEnum suffix hold kind names; the large
 * common-element set repeats names that also appear in narrower sets, but under different numbers.
 * Because values come from position, adding, removing or reordering a member renumbers everything
 * after it, and any integers already stored or exchanged would then decode to other names.
 */
namespace torneTec.DomainClasses.Autosar.V4xx;

/// <summary>
/// Holds 204 members numbered 0 to 203, from ABSTRACT_DO_IP_PORT_MAPPING = 0 to
/// DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS = 203. Keeping the alphabetical order means a new name
/// usually lands mid-list and shifts every later value by one. For example, a name inserted before
/// DIAGNOSTIC_EVENT would move it from 55 to 56.
/// </summary>
public enum DiagnosticCommonElementSubtypesEnum {
ABSTRACT_DO_IP_PORT_MAPPING,
CP_SW_CLUSTER_RESOURCE_TO_DIAG_DATA_ELEM_MAPPING,
CP_SW_CLUSTER_RESOURCE_TO_DIAG_FUNCTION_ID_MAPPING,
CP_SW_CLUSTER_TO_DIAG_EVENT_MAPPING,
CP_SW_CLUSTER_TO_DIAG_ROUTINE_SUBFUNCTION_MAPPING,
DIAGNOSTIC_ABSTRACT_ALIAS_EVENT,
DIAGNOSTIC_ABSTRACT_DATA_IDENTIFIER,
DIAGNOSTIC_ACCESS_PERMISSION,
DIAGNOSTIC_AGING,
DIAGNOSTIC_AUTH_ROLE,
DIAGNOSTIC_AUTH_TRANSMIT_CERTIFICATE,
DIAGNOSTIC_AUTH_TRANSMIT_CERTIFICATE_MAPPING,
DIAGNOSTIC_AUTHENTICATION,
DIAGNOSTIC_AUTHENTICATION_CLASS,
DIAGNOSTIC_AUTHENTICATION_CONFIGURATION,
DIAGNOSTIC_AUTHENTICATION_PORT_MAPPING,
/// <summary>
/// Has the value 16 here, while the member with the same name in DiagnosticConditionSubtypesEnum
/// has the value 0. A numeric cast between the two types therefore picks an unrelated member;
/// convert by name with ToString and Enum.Parse instead.
/// </summary>
DIAGNOSTIC_CLEAR_CONDITION,
DIAGNOSTIC_CLEAR_CONDITION_GROUP,
DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPING,
DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION,
DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS,
DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO,
DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASS,
DIAGNOSTIC_COM_CONTROL,
DIAGNOSTIC_COM_CONTROL_CLASS,
DIAGNOSTIC_COMMON_ELEMENT,
/// <summary>
/// Evaluates to 26 in this set but to 1 in DiagnosticConditionSubtypesEnum. Casting the int 26 to
/// that four-member type yields a value with no defined name, and Enum.IsDefined returns false for
/// it.
/// </summary>
DIAGNOSTIC_CONDITION,
DIAGNOSTIC_CONDITION_GROUP,
DIAGNOSTIC_CONTROL_DTC_SETTING,
DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS,
DIAGNOSTIC_CUSTOM_SERVICE_CLASS,
DIAGNOSTIC_CUSTOM_SERVICE_INSTANCE,
DIAGNOSTIC_DATA_BY_IDENTIFIER,
DIAGNOSTIC_DATA_IDENTIFIER,
DIAGNOSTIC_DATA_IDENTIFIER_SET,
DIAGNOSTIC_DATA_PORT_MAPPING,
DIAGNOSTIC_DATA_TRANSFER,
DIAGNOSTIC_DATA_TRANSFER_CLASS,
DIAGNOSTIC_DE_AUTHENTICATION,
DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPING,
DIAGNOSTIC_DO_IP_ACTIVATION_LINE_PORT_MAPPING,
DIAGNOSTIC_DO_IP_ENTITY_IDENTIFICATION_PORT_MAPPING,
DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_PORT_MAPPING,
DIAGNOSTIC_DO_IP_POWER_MODE_PORT_MAPPING,
DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_PORT_MAPPING,
DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER,
DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER,
DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS,
DIAGNOSTIC_ECU_INSTANCE_PROPS,
DIAGNOSTIC_ECU_RESET,
DIAGNOSTIC_ECU_RESET_CLASS,
DIAGNOSTIC_ENABLE_CONDITION,
DIAGNOSTIC_ENABLE_CONDITION_GROUP,
DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPING,
DIAGNOSTIC_ENVIRONMENTAL_CONDITION,
DIAGNOSTIC_EVENT,
DIAGNOSTIC_EVENT_PORT_MAPPING,
DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPING,
DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPING,
DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPING,
DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPING,
DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPING,
DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPING,
DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING,
DIAGNOSTIC_EXTENDED_DATA_RECORD,
DIAGNOSTIC_EXTERNAL_AUTHENTICATION_PORT_MAPPING,
DIAGNOSTIC_FIM_ALIAS_EVENT,
DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP,
DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPING,
DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPING,
DIAGNOSTIC_FIM_EVENT_GROUP,
DIAGNOSTIC_FIM_FUNCTION_MAPPING,
DIAGNOSTIC_FREEZE_FRAME,
DIAGNOSTIC_FUNCTION_IDENTIFIER,
DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBIT,
DIAGNOSTIC_INDICATOR,
DIAGNOSTIC_INDICATOR_PORT_MAPPING,
DIAGNOSTIC_INFO_TYPE,
DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPING,
DIAGNOSTIC_IO_CONTROL,
DIAGNOSTIC_IO_CONTROL_CLASS,
DIAGNOSTIC_IUMPR,
DIAGNOSTIC_IUMPR_DENOMINATOR_GROUP,
DIAGNOSTIC_IUMPR_GROUP,
DIAGNOSTIC_IUMPR_TO_FUNCTION_IDENTIFIER_MAPPING,
DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAME,
DIAGNOSTIC_J_1939_FREEZE_FRAME,
DIAGNOSTIC_J_1939_NODE,
DIAGNOSTIC_J_1939_SPN,
DIAGNOSTIC_J_1939_SPN_MAPPING,
DIAGNOSTIC_J_1939_SW_MAPPING,
DIAGNOSTIC_MAPPING,
DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING,
DIAGNOSTIC_MEASUREMENT_IDENTIFIER,
DIAGNOSTIC_MEMORY_ADDRESSABLE_RANGE_ACCESS,
DIAGNOSTIC_MEMORY_BY_ADDRESS,
/// <summary>
/// Sits at 96 here, but it is 0 in DiagnosticMemoryDestinationSubtypesEnum, which is also that
/// type's default.
/// </summary>
DIAGNOSTIC_MEMORY_DESTINATION,
DIAGNOSTIC_MEMORY_DESTINATION_MIRROR,
DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPING,
DIAGNOSTIC_MEMORY_DESTINATION_PRIMARY,
DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINED,
DIAGNOSTIC_MEMORY_IDENTIFIER,
DIAGNOSTIC_MONITOR_PORT_MAPPING,
DIAGNOSTIC_MULTIPLE_CONDITION_PORT_MAPPING,
DIAGNOSTIC_MULTIPLE_EVENT_PORT_MAPPING,
DIAGNOSTIC_MULTIPLE_MONITOR_PORT_MAPPING,
DIAGNOSTIC_MULTIPLE_RESOURCE_PORT_MAPPING,
DIAGNOSTIC_OPERATION_CYCLE,
DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPING,
DIAGNOSTIC_PARAMETER_IDENTIFIER,
DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME,
DIAGNOSTIC_PROOF_OF_OWNERSHIP,
DIAGNOSTIC_PROTOCOL,
DIAGNOSTIC_PROVIDED_DATA_MAPPING,
DIAGNOSTIC_READ_DATA_BY_IDENTIFIER,
DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS,
DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID,
DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS,
DIAGNOSTIC_READ_DTC_INFORMATION,
DIAGNOSTIC_READ_DTC_INFORMATION_CLASS,
DIAGNOSTIC_READ_MEMORY_BY_ADDRESS,
DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASS,
DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER,
DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASS,
DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE,
DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS,
DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA,
DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS,
DIAGNOSTIC_REQUEST_DOWNLOAD,
DIAGNOSTIC_REQUEST_DOWNLOAD_CLASS,
DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC,
DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASS,
DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS,
DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASS,
DIAGNOSTIC_REQUEST_FILE_TRANSFER,
DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS,
DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS,
DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS,
DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA,
DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASS,
DIAGNOSTIC_REQUEST_UPLOAD,
DIAGNOSTIC_REQUEST_UPLOAD_CLASS,
DIAGNOSTIC_REQUEST_VEHICLE_INFO,
DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASS,
DIAGNOSTIC_RESPONSE_ON_EVENT,
DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS,
DIAGNOSTIC_ROUTINE,
DIAGNOSTIC_ROUTINE_CONTROL,
DIAGNOSTIC_ROUTINE_CONTROL_CLASS,
DIAGNOSTIC_SECURE_CODING_MAPPING,
DIAGNOSTIC_SECURITY_ACCESS,
DIAGNOSTIC_SECURITY_ACCESS_CLASS,
DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPING,
DIAGNOSTIC_SECURITY_LEVEL,
DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPING,
DIAGNOSTIC_SERVICE_CLASS,
DIAGNOSTIC_SERVICE_DATA_MAPPING,
DIAGNOSTIC_SERVICE_GENERIC_MAPPING,
DIAGNOSTIC_SERVICE_INSTANCE,
DIAGNOSTIC_SERVICE_SW_MAPPING,
DIAGNOSTIC_SERVICE_TABLE,
DIAGNOSTIC_SERVICE_VALIDATION_MAPPING,
DIAGNOSTIC_SESSION,
DIAGNOSTIC_SESSION_CONTROL,
DIAGNOSTIC_SESSION_CONTROL_CLASS,
DIAGNOSTIC_SOVD_AUTHORIZATION_PORT_MAPPING,
DIAGNOSTIC_SOVD_BULK_DATA,
DIAGNOSTIC_SOVD_BULK_DATA_PORT_MAPPING,
DIAGNOSTIC_SOVD_CONFIGURATION,
DIAGNOSTIC_SOVD_CONFIGURATION_BULK_DATA,
DIAGNOSTIC_SOVD_CONFIGURATION_DATA_IDENTIFIER_MAPPING,
DIAGNOSTIC_SOVD_CONFIGURATION_PARAMETER,
DIAGNOSTIC_SOVD_CONFIGURATION_PORT_MAPPING,
DIAGNOSTIC_SOVD_FAULT_MEMORY_ACCESS,
DIAGNOSTIC_SOVD_LOCK,
DIAGNOSTIC_SOVD_LOG,
DIAGNOSTIC_SOVD_METHOD,
DIAGNOSTIC_SOVD_PROXIMITY_CHALLENGE_PORT_MAPPING,
DIAGNOSTIC_SOVD_SERVICE_INSTANCE,
DIAGNOSTIC_SOVD_SERVICE_VALIDATION_PORT_MAPPING,
DIAGNOSTIC_SOVD_UPDATE,
DIAGNOSTIC_SOVD_UPDATE_PORT_MAPPING,
DIAGNOSTIC_STORAGE_CONDITION,
DIAGNOSTIC_STORAGE_CONDITION_GROUP,
DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPING,
DIAGNOSTIC_SW_MAPPING,
DIAGNOSTIC_TEST_RESULT,
DIAGNOSTIC_TEST_ROUTINE_IDENTIFIER,
DIAGNOSTIC_TRANSFER_EXIT,
DIAGNOSTIC_TRANSFER_EXIT_CLASS,
DIAGNOSTIC_TROUBLE_CODE,
DIAGNOSTIC_TROUBLE_CODE_GROUP,
DIAGNOSTIC_TROUBLE_CODE_J_1939,
DIAGNOSTIC_TROUBLE_CODE_OBD,
DIAGNOSTIC_TROUBLE_CODE_PROPS,
DIAGNOSTIC_TROUBLE_CODE_UDS,
DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPING,
DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPING,
DIAGNOSTIC_VERIFY_CERTIFICATE_BIDIRECTIONAL,
DIAGNOSTIC_VERIFY_CERTIFICATE_UNIDIRECTIONAL,
DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER,
DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASS,
DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS,
DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS,
}

/// <summary>
/// IS_EQUAL is 0, so default(DiagnosticCompareTypeEnum), and any field of this type that is never
/// assigned, reads as IS_EQUAL rather than as "no comparison chosen".
/// </summary>
public enum DiagnosticCompareTypeEnum {
    IS_EQUAL,
    IS_GREATER_OR_EQUAL,
    IS_GREATER_THAN,
    IS_LESS_OR_EQUAL,
    IS_LESS_THAN,
    IS_NOT_EQUAL,
}

/// <summary>
/// Four members valued 0 to 3, in the same alphabetical order as their counterparts in the
/// common-element set but renumbered from zero.
/// </summary>
public enum DiagnosticConditionSubtypesEnum {
    DIAGNOSTIC_CLEAR_CONDITION,
    DIAGNOSTIC_CONDITION,
    DIAGNOSTIC_ENABLE_CONDITION,
    DIAGNOSTIC_STORAGE_CONDITION,
}

public enum DiagnosticConnectedIndicatorBehaviorEnum {
    BLINK_MODE,
    BLINK_OR_CONTINUOUS_ON_MODE,
    CONTINUOUS_ON_MODE,
    FAST_FLASHING_MODE,
    SLOW_FLASHING_MODE,
}

/// <summary>
/// Single-member set, so the only defined value is 0. Because that equals the default, an unset
/// field and an explicitly assigned one cannot be told apart. The same holds for every other
/// one-member enum below.
/// </summary>
public enum DiagnosticConnectionSubtypesEnum {
    DIAGNOSTIC_CONNECTION,
}

public enum DiagnosticContributionSetSubtypesEnum {
    DIAGNOSTIC_CONTRIBUTION_SET,
}

public enum DiagnosticControlDtcSettingClassSubtypesEnum {
    DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS,
}

public enum DiagnosticCustomServiceClassSubtypesEnum {
    DIAGNOSTIC_CUSTOM_SERVICE_CLASS,
}

/// <summary>
/// Two members: CAPTURE_ASYNCHRONOUSLY_TO_REPORTING = 0 is the default, and
/// CAPTURE_SYNCHRONOUSLY_TO_REPORTING = 1.
/// </summary>
public enum DiagnosticDataCaptureEnum {
    CAPTURE_ASYNCHRONOUSLY_TO_REPORTING,
    CAPTURE_SYNCHRONOUSLY_TO_REPORTING,
}

public enum DiagnosticDataElementSubtypesEnum {
    DIAGNOSTIC_DATA_ELEMENT,
}

public enum DiagnosticDataIdentifierSetSubtypesEnum {
    DIAGNOSTIC_DATA_IDENTIFIER_SET,
}

public enum DiagnosticDataIdentifierSubtypesEnum {
    DIAGNOSTIC_DATA_IDENTIFIER,
}

public enum DiagnosticDataTransferClassSubtypesEnum {
    DIAGNOSTIC_DATA_TRANSFER_CLASS,
}

public enum DiagnosticDebounceAlgorithmPropsSubtypesEnum {
    DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS,
}

/// <summary>
/// FREEZE is 0 and therefore the default; RESET is 1.
/// </summary>
public enum DiagnosticDebounceBehaviorEnum {
    FREEZE,
    RESET,
}

public enum DiagnosticDenominatorConditionEnum {
    /// <summary>
    /// The first member begins with an underscore because a C# identifier cannot start with a
    /// digit. ToString returns "_500_MILES" with that underscore, so any text mapping to or from
    /// this value must add or strip it. Its value is 0, making it the default.
    /// </summary>
    _500_MILES,
    COLDSTART,
    CSERS,
    EVAP,
    EVAPPURGEFLOW,
    INDIVIDUAL,
    OBD,
}

public enum DiagnosticDynamicDataIdentifierSubtypesEnum {
    DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER,
}

public enum DiagnosticDynamicallyDefineDataIdentifierClassSubtypesEnum {
    DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS,
}

/// <summary>
/// Values run from CLEAR_DYNAMICALLY_DEFINE_DATA_IDENTIFIER = 0 through DEFINE_BY_MEMORY_ADDRESS =
/// 2.
/// </summary>
public enum DiagnosticDynamicallyDefineDataIdentifierSubfunctionEnum {
    CLEAR_DYNAMICALLY_DEFINE_DATA_IDENTIFIER,
    DEFINE_BY_IDENTIFIER,
    DEFINE_BY_MEMORY_ADDRESS,
}

public enum DiagnosticEcuResetClassSubtypesEnum {
    DIAGNOSTIC_ECU_RESET_CLASS,
}

public enum DiagnosticEnableConditionGroupSubtypesEnum {
    DIAGNOSTIC_ENABLE_CONDITION_GROUP,
}

public enum DiagnosticEnableConditionSubtypesEnum {
    DIAGNOSTIC_ENABLE_CONDITION,
}

/// <summary>
/// Three members: DIAGNOSTIC_ENV_BSW_MODE_ELEMENT = 0, DIAGNOSTIC_ENV_MODE_ELEMENT = 1,
/// DIAGNOSTIC_ENV_SWC_MODE_ELEMENT = 2.
/// </summary>
public enum DiagnosticEnvModeElementSubtypesEnum {
    DIAGNOSTIC_ENV_BSW_MODE_ELEMENT,
    DIAGNOSTIC_ENV_MODE_ELEMENT,
    DIAGNOSTIC_ENV_SWC_MODE_ELEMENT,
}

public enum DiagnosticEnvironmentalConditionSubtypesEnum {
    DIAGNOSTIC_ENVIRONMENTAL_CONDITION,
}

/// <summary>
/// ALWAYS is 0 here, and it is also 0 in DiagnosticMonitorUpdateKindEnum. The two remain distinct
/// types with no implicit conversion, so comparing them needs an explicit cast or a name
/// comparison.
/// </summary>
public enum DiagnosticEventClearAllowedEnum {
    ALWAYS,
    NEVER,
    REQUIRES_CALLBACK_EXECUTION,
}

public enum DiagnosticEventCombinationBehaviorEnum {
    EVENT_COMBINATION_ON_RETRIEVAL,
    EVENT_COMBINATION_ON_STORAGE,
}

/// <summary>
/// Only one member, with the value 0. Its name is used as spelled, so any text matching against it
/// must use the exact same characters.
/// </summary>
public enum DiagnosticEventCombinationReportingBehaviorEnum {
    REPORTING_IN_CHRONLOGICAL_ORDER_OLDEST_FIRST,
}

/// <summary>
/// NONE is 1, not 0, so a default or unassigned value of this type is FULL. Checking for "no
/// displacement" therefore cannot rely on zero.
/// </summary>
public enum DiagnosticEventDisplacementStrategyEnum {
    FULL,
    NONE,
    PRIO_OCC,
}

public enum DiagnosticEventKindEnum {
    BSW,
    SWC,
}

public enum DiagnosticEventNeedsSubtypesEnum {
    DIAGNOSTIC_EVENT_NEEDS,
}

public enum DiagnosticEventSubtypesEnum {
    DIAGNOSTIC_EVENT,
}

/// <summary>
/// Five members; the default, 0, is EVENT_WINDOW_CURRENT_AND_FOLLOWING_CYCLE, and POWER_WINDOW_TIME
/// is 4.
/// </summary>
public enum DiagnosticEventWindowTimeEnum {
    EVENT_WINDOW_CURRENT_AND_FOLLOWING_CYCLE,
    EVENT_WINDOW_CURRENT_CYCLE,
    EVENT_WINDOW_INFINITE,
    INFINITE_TIME_TO_RESPONSE,
    POWER_WINDOW_TIME,
}

public enum DiagnosticExtendedDataRecordSubtypesEnum {
    DIAGNOSTIC_EXTENDED_DATA_RECORD,
}

public enum DiagnosticFimAliasEventGroupSubtypesEnum {
    DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP,
}

public enum DiagnosticFimAliasEventSubtypesEnum {
    DIAGNOSTIC_FIM_ALIAS_EVENT,
}

public enum DiagnosticFimEventGroupSubtypesEnum {
    DIAGNOSTIC_FIM_EVENT_GROUP,
}

public enum DiagnosticFreezeFrameSubtypesEnum {
    DIAGNOSTIC_FREEZE_FRAME,
}

public enum DiagnosticFunctionIdentifierSubtypesEnum {
    DIAGNOSTIC_FUNCTION_IDENTIFIER,
}

public enum DiagnosticFunctionInhibitSourceSubtypesEnum {
    DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE,
}

/// <summary>
/// NON_VOLATILE is 0 and VOLATILE is 1, so the default is NON_VOLATILE.
/// </summary>
public enum DiagnosticHandleDddiConfigurationEnum {
    NON_VOLATILE,
    VOLATILE,
}

public enum DiagnosticIndicatorSubtypesEnum {
    DIAGNOSTIC_INDICATOR,
}

/// <summary>
/// AMBER_WARNING is 0 and so the default, while WARNING, placed last alphabetically, is 4.
/// </summary>
public enum DiagnosticIndicatorTypeEnum {
    AMBER_WARNING,
    MALFUNCTION,
    PROTECT_LAMP,
    RED_STOP_LAMP,
    WARNING,
}

public enum DiagnosticInfoTypeSubtypesEnum {
    DIAGNOSTIC_INFO_TYPE,
}

/// <summary>
/// Values: LAST_FAILED = 0, NOT_TESTED = 1, TESTED = 2, TESTED_AND_FAILED = 3. These are sequential
/// positions, not bit flags, so combining them with bitwise OR produces meaningless results.
/// </summary>
public enum DiagnosticInhibitionMaskEnum {
    LAST_FAILED,
    NOT_TESTED,
    TESTED,
    TESTED_AND_FAILED,
}

public enum DiagnosticInitialEventStatusEnum {
    RETURN_ON_EVENT_CLEARED,
    RETURN_ON_EVENT_STOPPED,
}

public enum DiagnosticIoControlClassSubtypesEnum {
    DIAGNOSTIC_IO_CONTROL_CLASS,
}

public enum DiagnosticIumprKindEnum {
    API_BASED,
    OBSERVER_BASED,
}

public enum DiagnosticIumprSubtypesEnum {
    DIAGNOSTIC_IUMPR,
}

public enum DiagnosticJ1939NodeSubtypesEnum {
    DIAGNOSTIC_J_1939_NODE,
}

public enum DiagnosticJ1939SpnSubtypesEnum {
    DIAGNOSTIC_J_1939_SPN,
}

/// <summary>
/// NO_BOOT is 0, so an unassigned value of this type means NO_BOOT.
/// </summary>
public enum DiagnosticJumpToBootLoaderEnum {
    NO_BOOT,
    OEM_BOOT,
    OEM_BOOT_RESP_APP,
    SYSTEM_SUPPLIER_BOOT,
    SYSTEM_SUPPLIER_BOOT_RESP_APP,
}

public enum DiagnosticLogicalOperatorEnum {
    LOGICAL_AND,
    LOGICAL_OR,
}

public enum DiagnosticMeasurementIdentifierSubtypesEnum {
    DIAGNOSTIC_MEASUREMENT_IDENTIFIER,
}

/// <summary>
/// Four members numbered 0 to 3, with DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINED = 3. The same
/// names sit at 96, 97, 99 and 100 in the common-element set.
/// </summary>
public enum DiagnosticMemoryDestinationSubtypesEnum {
    DIAGNOSTIC_MEMORY_DESTINATION,
    DIAGNOSTIC_MEMORY_DESTINATION_MIRROR,
    DIAGNOSTIC_MEMORY_DESTINATION_PRIMARY,
    DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINED,
}

/// <summary>
/// Shares names with DiagnosticRecordTriggerEnum but not numbers: PENDING is 2 here and 3 there.
/// Casting this type's value 2 to the other type gives FDC_THRESHOLD, so convert between them by
/// name.
/// </summary>
public enum DiagnosticMemoryEntryStorageTriggerEnum {
    CONFIRMED,
    FDC_THRESHOLD,
    PENDING,
    TEST_FAILED,
}

public enum DiagnosticMemoryIdentifierSubtypesEnum {
    DIAGNOSTIC_MEMORY_IDENTIFIER,
}

public enum DiagnosticMonitorUpdateKindEnum {
    ALWAYS,
    STEADY,
}

/// <summary>
/// MASTER_ECU is 0 and NO_OBD_SUPPORT is 1, so an unassigned value reads as MASTER_ECU, not as no
/// support.
/// </summary>
public enum DiagnosticObdSupportEnum {
    MASTER_ECU,
    NO_OBD_SUPPORT,
    PRIMARY_ECU,
    SECONDARY_ECU,
}

/// <summary>
/// CONFIRMED_DTC_BIT = 0 and TEST_FAILED_BIT = 1. Like the other enums, these are ordinal positions
/// and not bit masks.
/// </summary>
public enum DiagnosticOccurrenceCounterProcessingEnum {
    CONFIRMED_DTC_BIT,
    TEST_FAILED_BIT,
}

public enum DiagnosticOperationCycleSubtypesEnum {
    DIAGNOSTIC_OPERATION_CYCLE,
}

/// <summary>
/// Six members; IGNITION = 0 is the default, and OTHER = 2 is not at the end of the list.
/// </summary>
public enum DiagnosticOperationCycleTypeEnum {
    IGNITION,
    OBD_DRIVING_CYCLE,
    OTHER,
    POWER,
    TIME,
    WARMUP,
}

/// <summary>
/// This set and the two after it each hold one distinct member at value 0. Their similar names do
/// not make them interchangeable types.
/// </summary>
public enum DiagnosticParameterElementSubtypesEnum {
    DIAGNOSTIC_PARAMETER_ELEMENT,
}

public enum DiagnosticParameterIdentSubtypesEnum {
    DIAGNOSTIC_PARAMETER_IDENT,
}

public enum DiagnosticParameterIdentifierSubtypesEnum {
    DIAGNOSTIC_PARAMETER_IDENTIFIER,
}

/// <summary>
/// Ordered alphabetically, so PERIODIC_RATE_FAST = 0, PERIODIC_RATE_MEDIUM = 1 and
/// PERIODIC_RATE_SLOW = 2. Comparing these values numerically follows name order, not any rate
/// magnitude.
/// </summary>
public enum DiagnosticPeriodicRateCategoryEnum {
    PERIODIC_RATE_FAST,
    PERIODIC_RATE_MEDIUM,
    PERIODIC_RATE_SLOW,
}

public enum DiagnosticPowertrainFreezeFrameSubtypesEnum {
    DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME,
}

/// <summary>
/// Of the three values, PROCESSING_STYLE_SYNCHRONOUS = 2 comes last, and
/// PROCESSING_STYLE_ASYNCHRONOUS = 0 is the default.
/// </summary>
public enum DiagnosticProcessingStyleEnum {
    PROCESSING_STYLE_ASYNCHRONOUS,
    PROCESSING_STYLE_ASYNCHRONOUS_WITH_ERROR,
    PROCESSING_STYLE_SYNCHRONOUS,
}

public enum DiagnosticReadDataByIdentifierClassSubtypesEnum {
    DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS,
}

public enum DiagnosticReadDataByPeriodicIdClassSubtypesEnum {
    DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS,
}

public enum DiagnosticReadDtcInformationClassSubtypesEnum {
    DIAGNOSTIC_READ_DTC_INFORMATION_CLASS,
}

public enum DiagnosticReadMemoryByAddressClassSubtypesEnum {
    DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASS,
}

public enum DiagnosticReadScalingDataByIdentifierClassSubtypesEnum {
    DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASS,
}

/// <summary>
/// Seven members numbered 0 to 6, with CUSTOM inserted at 1. That insertion is why the shared names
/// CONFIRMED, FDC_THRESHOLD, PENDING and TEST_FAILED sit one step later than in
/// DiagnosticMemoryEntryStorageTriggerEnum, apart from CONFIRMED, which is 0 in both.
/// </summary>
public enum DiagnosticRecordTriggerEnum {
    CONFIRMED,
    CUSTOM,
    FDC_THRESHOLD,
    PENDING,
    TEST_FAILED,
    TEST_FAILED_THIS_OPERATION_CYCLE,
    TEST_PASSED,
}

public enum DiagnosticRequestControlOfOnBoardDeviceClassSubtypesEnum {
    DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS,
}

public enum DiagnosticRequestCurrentPowertrainDataClassSubtypesEnum {
    DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS,
}

public enum DiagnosticRequestDownloadClassSubtypesEnum {
    DIAGNOSTIC_REQUEST_DOWNLOAD_CLASS,
}

/// <summary>
/// Single-member set at value 0. The same name appears at 130 in the common-element enum.
/// </summary>
public enum DiagnosticRequestEmissionRelatedDtcClassSubtypesEnum {
    DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASS,
}
