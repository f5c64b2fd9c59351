/*
 * Defines enumerations that give fixed integer codes to AUTOSAR element kinds and to small option
 * sets. Every member has an explicit value, and in each enum these count up from zero without
 * gaps. All the repeated namespace blocks merge into one namespace, so splitting or joining them
 * changes nothing for callers. Several enums reuse the same member names with different numbers,
 * so a value carried from one enum to another has to be matched by name, not by its integer. No
 * enum here has a Flags attribute, so each value is a single choice; combining values with | gives
 * numbers that name some other member or none.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Lists 124 element kinds coded 0 to 123. ABSTRACT_CRYPTO_KEY_SLOT_INTERFACE is 0, so an unset
	/// field or default(AtpTypeSubtypesEnum) reads as that kind; there is no separate empty member.
	/// Casting an int outside 0..123 still compiles and yields an unnamed value, which
	/// Enum.IsDefined reports as false.
	/// </summary>
	public enum AtpTypeSubtypesEnum
	{
		/// <summary>
		/// Values are written out explicitly. Inserting a member between existing ones means
		/// renumbering every later member by hand, and any integers already stored elsewhere would
		/// then name a different kind.
		/// </summary>
		ABSTRACT_CRYPTO_KEY_SLOT_INTERFACE = 0,
		ABSTRACT_IMPLEMENTATION_DATA_TYPE = 1,
		ABSTRACT_RAW_DATA_STREAM_INTERFACE = 2,
		ABSTRACT_SYNCHRONIZED_TIME_BASE_INTERFACE = 3,
		ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE = 4,
		APPLICATION_ARRAY_DATA_TYPE = 5,
		APPLICATION_ASSOC_MAP_DATA_TYPE = 6,
		APPLICATION_COMPOSITE_DATA_TYPE = 7,
		APPLICATION_DATA_TYPE = 8,
		APPLICATION_DEFERRED_DATA_TYPE = 9,
		APPLICATION_INTERFACE = 10,
		APPLICATION_PRIMITIVE_DATA_TYPE = 11,
		APPLICATION_RECORD_DATA_TYPE = 12,
		APPLICATION_SW_COMPONENT_TYPE = 13,
		ATOMIC_SW_COMPONENT_TYPE = 14,
		ATP_TYPE = 15,
		AUTOSAR_DATA_TYPE = 16,
		/// <summary>
		/// CLIENT_SERVER_INTERFACE is 17 here but 0 in ClientServerInterfaceSubtypesEnum. A plain
		/// cast of 17 into that enum gives an undefined value, so the mapping has to go through the
		/// member name.
		/// </summary>
		CLIENT_SERVER_INTERFACE = 17,
		COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE = 18,
		COMPOSITION_SW_COMPONENT_TYPE = 19,
		CPP_IMPLEMENTATION_DATA_TYPE = 20,
		CRYPTO_CERTIFICATE_INTERFACE = 21,
		CRYPTO_INTERFACE = 22,
		CRYPTO_KEY_SLOT_CLIENT_INTERFACE = 23,
		CRYPTO_KEY_SLOT_INTERFACE = 24,
		CRYPTO_PROVIDER_INTERFACE = 25,
		CRYPTO_TRUST_MASTER_INTERFACE = 26,
		CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE = 27,
		DATA_INTERFACE = 28,
		DIAGNOSTIC_ABSTRACT_DATA_IDENTIFIER_INTERFACE = 29,
		DIAGNOSTIC_ABSTRACT_ROUTINE_INTERFACE = 30,
		DIAGNOSTIC_AUTHENTICATION_INTERFACE = 31,
		DIAGNOSTIC_COM_CONTROL_INTERFACE = 32,
		DIAGNOSTIC_CONDITION_INTERFACE = 33,
		DIAGNOSTIC_DATA_ELEMENT_INTERFACE = 34,
		DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACE = 35,
		DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE = 36,
		DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE = 37,
		DIAGNOSTIC_DO_IP_ENTITY_IDENTIFICATION_INTERFACE = 38,
		DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE = 39,
		DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE = 40,
		DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACE = 41,
		DIAGNOSTIC_DOWNLOAD_INTERFACE = 42,
		DIAGNOSTIC_DTC_INFORMATION_INTERFACE = 43,
	    DIAGNOSTIC_ECU_RESET_INTERFACE = 44,
		DIAGNOSTIC_EVENT_INTERFACE = 45,
		DIAGNOSTIC_EXTERNAL_AUTHENTICATION_INTERFACE = 46,
		DIAGNOSTIC_GENERIC_UDS_INTERFACE = 47,
		DIAGNOSTIC_INDICATOR_INTERFACE = 48,
		DIAGNOSTIC_MONITOR_INTERFACE = 49,
		DIAGNOSTIC_MULTIPLE_CONDITION_INTERFACE = 50,
		DIAGNOSTIC_MULTIPLE_EVENT_INTERFACE = 51,
		DIAGNOSTIC_MULTIPLE_MONITOR_INTERFACE = 52,
		DIAGNOSTIC_MULTIPLE_RESOURCE_INTERFACE = 53,
		DIAGNOSTIC_OPERATION_CYCLE_INTERFACE = 54,
		DIAGNOSTIC_PORT_INTERFACE = 55,
		DIAGNOSTIC_REQUEST_FILE_TRANSFER_INTERFACE = 56,
		DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE = 57,
		DIAGNOSTIC_ROUTINE_INTERFACE = 58,
		DIAGNOSTIC_SECURITY_LEVEL_INTERFACE = 59,
		DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE = 60,
		DIAGNOSTIC_SOVD_AUTHORIZATION_INTERFACE = 61,
		DIAGNOSTIC_SOVD_BULK_DATA_INTERFACE = 62,
		DIAGNOSTIC_SOVD_CONFIGURATION_INTERFACE = 63,
		DIAGNOSTIC_SOVD_PORT_INTERFACE = 64,
		DIAGNOSTIC_SOVD_PROXIMITY_CHALLENGE_INTERFACE = 65,
		DIAGNOSTIC_SOVD_SERVICE_VALIDATION_INTERFACE = 66,
		DIAGNOSTIC_SOVD_UPDATE_INTERFACE = 67,
		DIAGNOSTIC_TRANSMIT_CERTIFICATE_INTERFACE = 68,
		DIAGNOSTIC_UPLOAD_INTERFACE = 69,
		ECU_ABSTRACTION_SW_COMPONENT_TYPE = 70,
		FIREWALL_STATE_SWITCH_INTERFACE = 71,
		IDSM_ABSTRACT_PORT_INTERFACE = 72,
		IDSM_CONTEXT_PROVIDER_INTERFACE = 73,
		IDSM_QUALIFIED_EVENT_RECEIVER_INTERFACE = 74,
		IDSM_REPORTING_MODE_PROVIDER_INTERFACE = 75,
		IDSM_TIMESTAMP_PROVIDER_INTERFACE = 76,
		IEEE_1722_RAW_DATA_STREAM_CONSUMER_INTERFACE = 77,
		IEEE_1722_RAW_DATA_STREAM_PRODUCER_INTERFACE = 78,
		IMPLEMENTATION_DATA_TYPE = 79,
		LOG_AND_TRACE_INTERFACE = 80,
		MAC_LAYER_RAW_DATA_STREAM_INTERFACE = 81,
		MODE_DECLARATION_GROUP = 82,
		MODE_DECLARATION_MAPPING_SET = 83,
		MODE_SWITCH_INTERFACE = 84,
		NETWORK_MANAGEMENT_PORT_INTERFACE = 85,
		NV_BLOCK_SW_COMPONENT_TYPE = 86,
		NV_DATA_INTERFACE = 87,
		PARAMETER_INTERFACE = 88,
		PARAMETER_SW_COMPONENT_TYPE = 89,
		PERSISTENCY_FILE_STORAGE_INTERFACE = 90,
		PERSISTENCY_INTERFACE = 91,
		PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE = 92,
		PHM_ABSTRACT_RECOVERY_NOTIFICATION_INTERFACE = 93,
		PHM_HEALTH_CHANNEL_INTERFACE = 94,
		PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE = 95,
		PHM_RECOVERY_ACTION_INTERFACE = 96,
		PHM_SUPERVISED_ENTITY_INTERFACE = 97,
		PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACE = 98,
		PLATFORM_HEALTH_MANAGEMENT_INTERFACE = 99,
		PORT_INTERFACE = 100,
		RAW_DATA_STREAM_CLIENT_INTERFACE = 101,
		RAW_DATA_STREAM_SERVER_INTERFACE = 102,
		SECURITY_EVENT_REPORT_INTERFACE = 103,
		SENDER_RECEIVER_INTERFACE = 104,
		SENSOR_ACTUATOR_SW_COMPONENT_TYPE = 105,
		SERVICE_INTERFACE = 106,
		SERVICE_PROXY_SW_COMPONENT_TYPE = 107,
		SERVICE_SW_COMPONENT_TYPE = 108,
		STATE_CLIENT_INTERFACE = 109,
		STATE_MANAGEMENT_DIAG_TRIGGER_INTERFACE = 110,
		STATE_MANAGEMENT_EM_ERROR_INTERFACE = 111,
		STATE_MANAGEMENT_ERROR_INTERFACE = 112,
		STATE_MANAGEMENT_FUNCTION_GROUP_SWITCH_NOTIFICATION_INTERFACE = 113,
		STATE_MANAGEMENT_NOTIFICATION_INTERFACE = 114,
		STATE_MANAGEMENT_PHM_ERROR_INTERFACE = 115,
		STATE_MANAGEMENT_PORT_INTERFACE = 116,
		STATE_MANAGEMENT_REQUEST_INTERFACE = 117,
		STATE_MANAGEMENT_TRIGGER_INTERFACE = 118,
		STD_CPP_IMPLEMENTATION_DATA_TYPE = 119,
		SW_COMPONENT_TYPE = 120,
		SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACE = 121,
		SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE = 122,
		/// <summary>
		/// TRIGGER_INTERFACE is the last member, so 123 is the highest defined code. A member
		/// appended after it would take 124 without disturbing any existing number.
		/// </summary>
		TRIGGER_INTERFACE = 123,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Three exclusive choices. REF_ALL is 0 and is therefore the value of any field of this type
	/// that is never assigned.
	/// </summary>
	public enum AutoCollectEnum
	{
		REF_ALL = 0,
		REF_NON_STANDARD = 1,
		REF_NONE = 2,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Six prototype kinds numbered 0 to 5, with ARGUMENT_DATA_PROTOTYPE as the zero default.
	/// </summary>
	public enum AutosarDataPrototypeSubtypesEnum
	{
		ARGUMENT_DATA_PROTOTYPE = 0,
		AUTOSAR_DATA_PROTOTYPE = 1,
		FIELD = 2,
		PARAMETER_DATA_PROTOTYPE = 3,
		PERSISTENCY_DATA_ELEMENT = 4,
		VARIABLE_DATA_PROTOTYPE = 5,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Every member name here also appears in AtpTypeSubtypesEnum, but with other numbers.
	/// APPLICATION_DATA_TYPE is 4 here and 8 there, and IMPLEMENTATION_DATA_TYPE is 11 here and 79
	/// there. Converting therefore needs Enum.Parse on the name; casting 4 across would land on
	/// ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE.
	/// </summary>
	public enum AutosarDataTypeSubtypesEnum
	{
		ABSTRACT_IMPLEMENTATION_DATA_TYPE = 0,
		APPLICATION_ARRAY_DATA_TYPE = 1,
		APPLICATION_ASSOC_MAP_DATA_TYPE = 2,
		APPLICATION_COMPOSITE_DATA_TYPE = 3,
		APPLICATION_DATA_TYPE = 4,
		APPLICATION_DEFERRED_DATA_TYPE = 5,
		APPLICATION_PRIMITIVE_DATA_TYPE = 6,
		APPLICATION_RECORD_DATA_TYPE = 7,
		AUTOSAR_DATA_TYPE = 8,
		CPP_IMPLEMENTATION_DATA_TYPE = 9,
		CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE = 10,
		IMPLEMENTATION_DATA_TYPE = 11,
		STD_CPP_IMPLEMENTATION_DATA_TYPE = 12,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// A single-member enum holds only 0, so its one member equals the default and an unset field
	/// already carries it. Any other integer cast into it is undefined.
	/// </summary>
	public enum AutosarOperationArgumentInstanceSubtypesEnum
	{
		AUTOSAR_OPERATION_ARGUMENT_INSTANCE = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum AutosarVariableInstanceSubtypesEnum
	{
		AUTOSAR_VARIABLE_INSTANCE = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum BinaryManifestResourceDefinitionSubtypesEnum
	{
		BINARY_MANIFEST_RESOURCE_DEFINITION = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Four binding times coded 0 to 3. CODE_GENERATION_TIME is the zero default, so an unassigned
	/// field reads as that value.
	/// </summary>
	public enum BindingTimeEnum
	{
		CODE_GENERATION_TIME = 0,
		LINK_TIME = 1,
		PRE_COMPILE_TIME = 2,
		SYSTEM_DESIGN_TIME = 3,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum BlockStateSubtypesEnum
	{
		BLOCK_STATE = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum BswAsynchronousServerCallPointSubtypesEnum
	{
		BSW_ASYNCHRONOUS_SERVER_CALL_POINT = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum BswAsynchronousServerCallResultPointSubtypesEnum
	{
		BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Five call types coded 0 to 4. CALLBACK is the zero default, so a field never assigned reads
	/// as CALLBACK rather than REGULAR.
	/// </summary>
	public enum BswCallType
	{
		CALLBACK = 0,
		CALLOUT = 1,
		INTERRUPT = 2,
		REGULAR = 3,
		SCHEDULED = 4,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum BswDistinguishedPartitionSubtypesEnum
	{
		BSW_DISTINGUISHED_PARTITION = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Two kinds; ABSTRACT = 0 is the default value.
	/// </summary>
	public enum BswEntryKindEnum
	{
		ABSTRACT = 0,
		CONCRETE = 1,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// DERIVED_FROM is the only member, so 0 is the only defined value of this type.
	/// </summary>
	public enum BswEntryRelationshipEnum
	{
		DERIVED_FROM = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// UNSPECIFIED is 4, not 0, so a field left at its default reads as HOOK rather than as
	/// unspecified.
	/// </summary>
	public enum BswExecutionContext
	{
		HOOK = 0,
		INTERRUPT_CAT_1 = 1,
		INTERRUPT_CAT_2 = 2,
		TASK = 3,
		UNSPECIFIED = 4,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum BswImplementationSubtypesEnum
	{
		BSW_IMPLEMENTATION = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum BswInternalBehaviorSubtypesEnum
	{
		BSW_INTERNAL_BEHAVIOR = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum BswInternalTriggeringPointSubtypesEnum
	{
		BSW_INTERNAL_TRIGGERING_POINT = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// CAT_1 is 0 and CAT_2 is 1, one less than the digit in each name. The integer must therefore
	/// not be used as the category number itself.
	/// </summary>
	public enum BswInterruptCategory
	{
		CAT_1 = 0,
		CAT_2 = 1,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum BswModuleClientServerEntrySubtypesEnum
	{
		BSW_MODULE_CLIENT_SERVER_ENTRY = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum BswModuleDescriptionSubtypesEnum
	{
		BSW_MODULE_DESCRIPTION = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum BswModuleEntitySubtypesEnum
	{
		BSW_CALLED_ENTITY = 0,
		BSW_INTERRUPT_ENTITY = 1,
		BSW_MODULE_ENTITY = 2,
		BSW_SCHEDULABLE_ENTITY = 3,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum BswModuleEntrySubtypesEnum
	{
		BSW_MODULE_ENTRY = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum BswSchedulerNamePrefixSubtypesEnum
	{
		BSW_SCHEDULER_NAME_PREFIX = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum BswServiceDependencyIdentSubtypesEnum
	{
		BSW_SERVICE_DEPENDENCY_IDENT = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum BuildActionEnvironmentSubtypesEnum
	{
		BUILD_ACTION_ENVIRONMENT = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum BuildActionManifestSubtypesEnum
	{
		BUILD_ACTION_MANIFEST = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum BuildActionSubtypesEnum
	{
		BUILD_ACTION = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// BUILD_TYPE_DEBUG is 0, so an unassigned build type reads as debug.
	/// </summary>
	public enum BuildTypeEnum
	{
		BUILD_TYPE_DEBUG = 0,
		BUILD_TYPE_RELEASE = 1,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// OPAQUE = 2 comes after the two byte orders, and the default value 0 is
	/// MOST_SIGNIFICANT_BYTE_FIRST.
	/// </summary>
	public enum ByteOrderEnum
	{
		MOST_SIGNIFICANT_BYTE_FIRST = 0,
		MOST_SIGNIFICANT_BYTE_LAST = 1,
		OPAQUE = 2,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum CalibrationParameterValueSetSubtypesEnum
	{
		CALIBRATION_PARAMETER_VALUE_SET = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Five axis categories coded 0 to 4, with COM_AXIS as the zero default.
	/// </summary>
	public enum CalprmAxisCategoryEnum
	{
		COM_AXIS = 0,
		CURVE_AXIS = 1,
		FIX_AXIS = 2,
		RES_AXIS = 3,
		STD_AXIS = 4,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// EXTENDED = 0 and STANDARD = 1. In CanTpAddressingFormatType the same names carry 0 and 4, so
	/// STANDARD does not keep its number across the two enums.
	/// </summary>
	public enum CanAddressingModeType
	{
		EXTENDED = 0,
		STANDARD = 1,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// ANY = 0 is the default here. CAN_20 and CAN_FD are 1 and 2, one higher than in
	/// CanFrameTxBehaviorEnum, where they are 0 and 1. A cast by number from Rx to Tx would turn
	/// CAN_20 (1) into CAN_FD (1), and Rx CAN_FD (2) would be undefined in Tx.
	/// </summary>
	public enum CanFrameRxBehaviorEnum
	{
		ANY = 0,
		CAN_20 = 1,
		CAN_FD = 2,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum CanFrameTriggeringSubtypesEnum
	{
		CAN_FRAME_TRIGGERING = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// With no ANY member, the default value 0 here is CAN_20.
	/// </summary>
	public enum CanFrameTxBehaviorEnum
	{
		CAN_20 = 0,
		CAN_FD = 1,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum CanNmClusterSubtypesEnum
	{
		CAN_NM_CLUSTER = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum CanTpAddressSubtypesEnum
	{
		CAN_TP_ADDRESS = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Five formats coded 0 to 4, with EXTENDED as the zero default. NORMALFIXED is 3 and STANDARD
	/// is 4.
	/// </summary>
	public enum CanTpAddressingFormatType
	{
		EXTENDED = 0,
		MIXED = 1,
		MIXED_29_BIT = 2,
		NORMALFIXED = 3,
		STANDARD = 4,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// FULL_DUPLEX_MODE = 0 is the default, so an unset channel mode reads as full duplex.
	/// </summary>
	public enum CanTpChannelModeType
	{
		FULL_DUPLEX_MODE = 0,
		HALF_DUPLEX_MODE = 1,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum CanTpChannelSubtypesEnum
	{
		CAN_TP_CHANNEL = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum CanTpNodeSubtypesEnum
	{
		CAN_TP_NODE = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum CanXlPropsSubtypesEnum
	{
		CAN_XL_PROPS = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// BREAK = 0 is the default, so an unset value means BREAK rather than NO_BREAK.
	/// </summary>
	public enum ChapterEnumBreak
	{
		BREAK = 0,
		NO_BREAK = 1,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum CheckpointTransitionSubtypesEnum
	{
		CHECKPOINT_TRANSITION = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum ClientIdDefinitionSetSubtypesEnum
	{
		CLIENT_ID_DEFINITION_SET = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// WILL_CALL = 0 is the default, so a field never assigned states WILL_CALL.
	/// </summary>
	public enum ClientIntentEnum
	{
		WILL_CALL = 0,
		WONT_CALL = 1,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public enum ClientServerInterfaceSubtypesEnum
	{
		CLIENT_SERVER_INTERFACE = 0,
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Like the other single-member subtype enums, its sole member is 0. Both
	/// default(ClientServerOperationSubtypesEnum) and a newly created field therefore already equal
	/// CLIENT_SERVER_OPERATION.
	/// </summary>
	public enum ClientServerOperationSubtypesEnum
	{
		CLIENT_SERVER_OPERATION = 0,
	}
}
