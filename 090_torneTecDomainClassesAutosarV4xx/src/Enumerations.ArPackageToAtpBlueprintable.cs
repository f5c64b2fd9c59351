//--------------------------------------------------

namespace torneTec.DomainClasses.Autosar.V4xx
{
    using global::System;
    using global::System.Reflection;
    using global::torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The single member AR_PACKAGE is 0, so default(ArPackageSubtypesEnum) and any field that is
    /// never assigned already hold AR_PACKAGE. The same name is 21 in AtpBlueprintSubtypesEnum and
    /// 23 in AtpBlueprintableSubtypesEnum. A value moved between these types has to go by name, for
    /// example through ToString and Enum.Parse, and not through an integer cast.
    /// </summary>
    public enum ArPackageSubtypesEnum
    {
        AR_PACKAGE = 0
    }
}
//--------------------------------------------------

namespace torneTec.DomainClasses.Autosar.V4xx
{
    using global::System;
    using global::System.Reflection;
    using global::torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The one member, NOHREF, is 0, so it equals the default of the type. Any other integer cast
    /// to this type still compiles, but Enum.IsDefined returns false for it and its ToString gives
    /// digits instead of a name.
    /// </summary>
    public enum AreaEnumNohref
    {
        NOHREF = 0
    }
}
//--------------------------------------------------

namespace torneTec.DomainClasses.Autosar.V4xx
{
    using global::System;
    using global::System.Reflection;
    using global::torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The four shapes are numbered 0 to 3 with no gaps. Because CIRCLE is 0, the zero default of
    /// the type is CIRCLE and not the member called DEFAULT.
    /// </summary>
    public enum AreaEnumShape
    {
        CIRCLE = 0,
        /// <summary>
        /// DEFAULT is 1, so it only appears where it is assigned explicitly. For example, new
        /// AreaEnumShape[3] holds three CIRCLE entries, and ToString on each returns "CIRCLE".
        /// </summary>
        DEFAULT = 1,
        POLY = 2,
        RECT = 3
    }
}
//--------------------------------------------------

namespace torneTec.DomainClasses.Autosar.V4xx
{
    using global::System;
    using global::System.Reflection;
    using global::torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The only member is 0, so the default of this type and this member are the same value, and
    /// there is no separate not-set state.
    /// </summary>
    public enum ArgumentDataPrototypeSubtypesEnum
    {
        ARGUMENT_DATA_PROTOTYPE = 0
    }
}
//--------------------------------------------------

namespace torneTec.DomainClasses.Autosar.V4xx
{
    using global::System;
    using global::System.Reflection;
    using global::torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The three directions are numbered 0 to 2, so an argument whose direction is never assigned
    /// reads as IN. A cast such as (ArgumentDirectionEnum)3 compiles but names no member, and
    /// ToString returns "3" for it.
    /// </summary>
    public enum ArgumentDirectionEnum
    {
        IN = 0,
        /// <summary>
        /// INOUT lies between IN and OUT by number, so a test such as direction &gt; IN selects
        /// both INOUT and OUT. These are not flag bits: IN | OUT is 0 | 2 = 2, which is OUT and not
        /// INOUT.
        /// </summary>
        INOUT = 1,
        OUT = 2
    }
}
//--------------------------------------------------

namespace torneTec.DomainClasses.Autosar.V4xx
{
    using global::System;
    using global::System.Reflection;
    using global::torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// There are two policies, 0 and 1, and PAYLOAD_AS_ARRAY is the zero default. Any value that is
    /// never assigned therefore means the payload is held as an array, not behind a pointer.
    /// </summary>
    public enum ArrayImplPolicyEnum
    {
        PAYLOAD_AS_ARRAY = 0,
        PAYLOAD_AS_POINTER_TO_ARRAY = 1
    }
}
//--------------------------------------------------

namespace torneTec.DomainClasses.Autosar.V4xx
{
    using global::System;
    using global::System.Reflection;
    using global::torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The three modes are numbered 0 to 2 with no gaps. ALL_INDICES_DIFFERENT_ARRAY_SIZE is 0, so
    /// it is what an unassigned value of this type holds.
    /// </summary>
    public enum ArraySizeHandlingEnum
    {
        ALL_INDICES_DIFFERENT_ARRAY_SIZE = 0,
        ALL_INDICES_SAME_ARRAY_SIZE = 1,
        INHERITED_FROM_ARRAY_ELEMENT_TYPE_SIZE = 2
    }
}
//--------------------------------------------------

namespace torneTec.DomainClasses.Autosar.V4xx
{
    using global::System;
    using global::System.Reflection;
    using global::torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// FIXED_SIZE is 0 and VARIABLE_SIZE is 1. An unassigned value reads as FIXED_SIZE, and casting
    /// a bool-like 0 or 1 maps onto these two members in that order.
    /// </summary>
    public enum ArraySizeSemanticsEnum
    {
        FIXED_SIZE = 0,
        VARIABLE_SIZE = 1
    }
}
//--------------------------------------------------

namespace torneTec.DomainClasses.Autosar.V4xx
{
    using global::System;
    using global::System.Reflection;
    using global::torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This is a one-member enum like ArPackageSubtypesEnum: ARTIFACT_CHECKSUM is 0 and is also the
    /// default value of the type.
    /// </summary>
    public enum ArtifactChecksumSubtypesEnum
    {
        ARTIFACT_CHECKSUM = 0
    }
}
//--------------------------------------------------

namespace torneTec.DomainClasses.Autosar.V4xx
{
    using global::System;
    using global::System.Reflection;
    using global::torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The one member, 0, is also the default. ASYNCHRONOUS_SERVER_CALL_POINT is a different enum
    /// type from the result-point enum that follows, even though both members are 0, so passing one
    /// where the other is expected needs an explicit cast.
    /// </summary>
    public enum AsynchronousServerCallPointSubtypesEnum
    {
        ASYNCHRONOUS_SERVER_CALL_POINT = 0
    }
}
//--------------------------------------------------

namespace torneTec.DomainClasses.Autosar.V4xx
{
    using global::System;
    using global::System.Reflection;
    using global::torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The single member is 0, the same integer as the member of
    /// AsynchronousServerCallPointSubtypesEnum. Comparing the two after casting both to int would
    /// report them equal.
    /// </summary>
    public enum AsynchronousServerCallResultPointSubtypesEnum
    {
        ASYNCHRONOUS_SERVER_CALL_RESULT_POINT = 0
    }
}
//--------------------------------------------------

namespace torneTec.DomainClasses.Autosar.V4xx
{
    using global::System;
    using global::System.Reflection;
    using global::torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The eight members are numbered 0 to 7, and these numbers match neither blueprint enum. For
    /// example, (AtpBlueprintSubtypesEnum)(int)SERVICE_SW_COMPONENT_TYPE is 7, which is ACL_ROLE,
    /// while going by name gives SERVICE_SW_COMPONENT_TYPE = 141 there.
    /// APPLICATION_SW_COMPONENT_TYPE is 0 here, 20 in AtpBlueprintSubtypesEnum and 22 in
    /// AtpBlueprintableSubtypesEnum.
    /// </summary>
    public enum AtomicSwComponentTypeSubtypesEnum
    {
        APPLICATION_SW_COMPONENT_TYPE = 0,
        ATOMIC_SW_COMPONENT_TYPE = 1,
        COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE = 2,
        ECU_ABSTRACTION_SW_COMPONENT_TYPE = 3,
        NV_BLOCK_SW_COMPONENT_TYPE = 4,
        SENSOR_ACTUATOR_SW_COMPONENT_TYPE = 5,
        SERVICE_PROXY_SW_COMPONENT_TYPE = 6,
        SERVICE_SW_COMPONENT_TYPE = 7
    }
}
//--------------------------------------------------

namespace torneTec.DomainClasses.Autosar.V4xx
{
    using global::System;
    using global::System.Reflection;
    using global::torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// There are 163 members: NONE at -1, then 162 names numbered 0 to 161 with no gaps. Each
    /// member number is one below the previous member's, so shifting any name changes the integers
    /// of all the names that follow it.
    /// </summary>
    public enum AtpBlueprintSubtypesEnum
    {
        /// <summary>Not classified: the reference kind was never set.</summary>
        NONE = -1,

        /// <summary>
        /// Numbering restarts at 0 with this member. That makes default(AtpBlueprintSubtypesEnum),
        /// and each element of a freshly allocated array of this type,
        /// ABSTRACT_CRYPTO_KEY_SLOT_INTERFACE and not NONE. NONE is held only where -1 is assigned
        /// or cast.
        /// </summary>
        ABSTRACT_CRYPTO_KEY_SLOT_INTERFACE = 0,
        ABSTRACT_IMPLEMENTATION_DATA_TYPE = 1,
        ABSTRACT_RAW_DATA_STREAM_INTERFACE = 2,
        ABSTRACT_SYNCHRONIZED_TIME_BASE_INTERFACE = 3,
        ACL_OBJECT_SET = 4,
        ACL_OPERATION = 5,
        ACL_PERMISSION = 6,
        ACL_ROLE = 7,
        ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE = 8,
        ALIAS_NAME_SET = 9,
        APMC_DEFINITION_COLLECTION = 10,
        APMC_FUNCTIONAL_CLUSTER_DEF = 11,
        APPLICATION_ARRAY_DATA_TYPE = 12,
        APPLICATION_ASSOC_MAP_DATA_TYPE = 13,
        APPLICATION_COMPOSITE_DATA_TYPE = 14,
        APPLICATION_DATA_TYPE = 15,
        APPLICATION_DEFERRED_DATA_TYPE = 16,
        APPLICATION_INTERFACE = 17,
        APPLICATION_PRIMITIVE_DATA_TYPE = 18,
        APPLICATION_RECORD_DATA_TYPE = 19,
        APPLICATION_SW_COMPONENT_TYPE = 20,
        /// <summary>
        /// AR_PACKAGE is 21 here but 23 in AtpBlueprintableSubtypesEnum. Casting 21 to that type
        /// yields APPLICATION_RECORD_DATA_TYPE, which is why conversion between the two has to go
        /// by name.
        /// </summary>
        AR_PACKAGE = 21,
        ATOMIC_SW_COMPONENT_TYPE = 22,
        /// <summary>
        /// ATP_BLUEPRINT is one of three names here that AtpBlueprintableSubtypesEnum lacks.
        /// Enum.Parse of "ATP_BLUEPRINT" into that type throws ArgumentException, and Enum.TryParse
        /// returns false.
        /// </summary>
        ATP_BLUEPRINT = 23,
        BSW_ENTRY_RELATIONSHIP_SET = 24,
        BSW_MODULE_DESCRIPTION = 25,
        BSW_MODULE_ENTRY = 26,
        BUILD_ACTION = 27,
        BUILD_ACTION_ENTITY = 28,
        BUILD_ACTION_ENVIRONMENT = 29,
        BUILD_ACTION_MANIFEST = 30,
        CLIENT_SERVER_INTERFACE = 31,
        CLIENT_SERVER_INTERFACE_MAPPING = 32,
        /// <summary>
        /// This mapping name is the second of the three names with no counterpart in
        /// AtpBlueprintableSubtypesEnum. A name-based conversion of this member therefore fails
        /// instead of landing on some other member.
        /// </summary>
        CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPING = 33,
        COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE = 34,
        COMPOSITION_SW_COMPONENT_TYPE = 35,
        COMPU_METHOD = 36,
        CONSISTENCY_NEEDS = 37,
        CPP_IMPLEMENTATION_DATA_TYPE = 38,
        CRYPTO_CERTIFICATE_INTERFACE = 39,
        CRYPTO_INTERFACE = 40,
        CRYPTO_KEY_SLOT_CLIENT_INTERFACE = 41,
        CRYPTO_KEY_SLOT_INTERFACE = 42,
        CRYPTO_PROVIDER_INTERFACE = 43,
        CRYPTO_TRUST_MASTER_INTERFACE = 44,
        CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE = 45,
        DATA_CONSTR = 46,
        DATA_INTERFACE = 47,
        DATA_TYPE_MAPPING_SET = 48,
        DIAGNOSTIC_ABSTRACT_DATA_IDENTIFIER_INTERFACE = 49,
        DIAGNOSTIC_ABSTRACT_ROUTINE_INTERFACE = 50,
        DIAGNOSTIC_AUTHENTICATION_INTERFACE = 51,
        DIAGNOSTIC_COM_CONTROL_INTERFACE = 52,
        DIAGNOSTIC_CONDITION_INTERFACE = 53,
        DIAGNOSTIC_DATA_ELEMENT_INTERFACE = 54,
        DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACE = 55,
        DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE = 56,
        DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE = 57,
        DIAGNOSTIC_DO_IP_ENTITY_IDENTIFICATION_INTERFACE = 58,
        DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE = 59,
        DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE = 60,
        DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACE = 61,
        DIAGNOSTIC_DOWNLOAD_INTERFACE = 62,
        DIAGNOSTIC_DTC_INFORMATION_INTERFACE = 63,
        DIAGNOSTIC_ECU_RESET_INTERFACE = 64,
        DIAGNOSTIC_EVENT_INTERFACE = 65,
        DIAGNOSTIC_EXTERNAL_AUTHENTICATION_INTERFACE = 66,
        DIAGNOSTIC_GENERIC_UDS_INTERFACE = 67,
        DIAGNOSTIC_INDICATOR_INTERFACE = 68,
        DIAGNOSTIC_MONITOR_INTERFACE = 69,
        DIAGNOSTIC_MULTIPLE_CONDITION_INTERFACE = 70,
        DIAGNOSTIC_MULTIPLE_EVENT_INTERFACE = 71,
        DIAGNOSTIC_MULTIPLE_MONITOR_INTERFACE = 72,
        DIAGNOSTIC_MULTIPLE_RESOURCE_INTERFACE = 73,
        DIAGNOSTIC_OPERATION_CYCLE_INTERFACE = 74,
        DIAGNOSTIC_PORT_INTERFACE = 75,
        DIAGNOSTIC_REQUEST_FILE_TRANSFER_INTERFACE = 76,
        DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE = 77,
        DIAGNOSTIC_ROUTINE_INTERFACE = 78,
        DIAGNOSTIC_SECURITY_LEVEL_INTERFACE = 79,
        DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE = 80,
        DIAGNOSTIC_SOVD_AUTHORIZATION_INTERFACE = 81,
        DIAGNOSTIC_SOVD_BULK_DATA_INTERFACE = 82,
        DIAGNOSTIC_SOVD_CONFIGURATION_INTERFACE = 83,
        DIAGNOSTIC_SOVD_PORT_INTERFACE = 84,
        DIAGNOSTIC_SOVD_PROXIMITY_CHALLENGE_INTERFACE = 85,
        DIAGNOSTIC_SOVD_SERVICE_VALIDATION_INTERFACE = 86,
        DIAGNOSTIC_SOVD_UPDATE_INTERFACE = 87,
        DIAGNOSTIC_TRANSMIT_CERTIFICATE_INTERFACE = 88,
        DIAGNOSTIC_UPLOAD_INTERFACE = 89,
        ECU_ABSTRACTION_SW_COMPONENT_TYPE = 90,
        ECUC_DEFINITION_COLLECTION = 91,
        ECUC_DESTINATION_URI_DEF_SET = 92,
        ECUC_MODULE_DEF = 93,
        FIREWALL_STATE_SWITCH_INTERFACE = 94,
        FLAT_MAP = 95,
        IDSM_ABSTRACT_PORT_INTERFACE = 96,
        IDSM_CONTEXT_PROVIDER_INTERFACE = 97,
        IDSM_QUALIFIED_EVENT_RECEIVER_INTERFACE = 98,
        IDSM_REPORTING_MODE_PROVIDER_INTERFACE = 99,
        IDSM_TIMESTAMP_PROVIDER_INTERFACE = 100,
        IEEE_1722_RAW_DATA_STREAM_CONSUMER_INTERFACE = 101,
        IEEE_1722_RAW_DATA_STREAM_PRODUCER_INTERFACE = 102,
        IMPLEMENTATION_DATA_TYPE = 103,
        IMPOSITION_TIME = 104,
        IMPOSITION_TIME_DEFINITION_GROUP = 105,
        KEYWORD_SET = 106,
        LIFE_CYCLE_STATE = 107,
        LIFE_CYCLE_STATE_DEFINITION_GROUP = 108,
        LOG_AND_TRACE_INTERFACE = 109,
        MAC_LAYER_RAW_DATA_STREAM_INTERFACE = 110,
        MODE_DECLARATION_GROUP = 111,
        MODE_INTERFACE_MAPPING = 112,
        MODE_SWITCH_INTERFACE = 113,
        NETWORK_MANAGEMENT_PORT_INTERFACE = 114,
        NV_BLOCK_SW_COMPONENT_TYPE = 115,
        NV_DATA_INTERFACE = 116,
        PARAMETER_INTERFACE = 117,
        PARAMETER_SW_COMPONENT_TYPE = 118,
        PERSISTENCY_FILE_STORAGE_INTERFACE = 119,
        PERSISTENCY_INTERFACE = 120,
        PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE = 121,
        PHM_ABSTRACT_RECOVERY_NOTIFICATION_INTERFACE = 122,
        PHM_HEALTH_CHANNEL_INTERFACE = 123,
        PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE = 124,
        PHM_RECOVERY_ACTION_INTERFACE = 125,
        PHM_SUPERVISED_ENTITY_INTERFACE = 126,
        PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACE = 127,
        PLATFORM_HEALTH_MANAGEMENT_INTERFACE = 128,
        PORT_INTERFACE = 129,
        PORT_INTERFACE_MAPPING = 130,
        PORT_INTERFACE_MAPPING_SET = 131,
        /// <summary>
        /// PORT_PROTOTYPE_BLUEPRINT is the third name that exists only here.
        /// AtpBlueprintableSubtypesEnum has PORT_PROTOTYPE at 134 instead, and the two names are
        /// not interchangeable under Enum.Parse.
        /// </summary>
        PORT_PROTOTYPE_BLUEPRINT = 132,
        RAW_DATA_STREAM_CLIENT_INTERFACE = 133,
        RAW_DATA_STREAM_SERVER_INTERFACE = 134,
        SECURITY_EVENT_REPORT_INTERFACE = 135,
        SENDER_RECEIVER_INTERFACE = 136,
        SENSOR_ACTUATOR_SW_COMPONENT_TYPE = 137,
        SERVICE_INTERFACE = 138,
        SERVICE_INTERFACE_MAPPING = 139,
        SERVICE_PROXY_SW_COMPONENT_TYPE = 140,
        SERVICE_SW_COMPONENT_TYPE = 141,
        STATE_CLIENT_INTERFACE = 142,
        STATE_MANAGEMENT_DIAG_TRIGGER_INTERFACE = 143,
        STATE_MANAGEMENT_EM_ERROR_INTERFACE = 144,
        STATE_MANAGEMENT_ERROR_INTERFACE = 145,
        STATE_MANAGEMENT_FUNCTION_GROUP_SWITCH_NOTIFICATION_INTERFACE = 146,
        STATE_MANAGEMENT_NOTIFICATION_INTERFACE = 147,
        STATE_MANAGEMENT_PHM_ERROR_INTERFACE = 148,
        STATE_MANAGEMENT_PORT_INTERFACE = 149,
        STATE_MANAGEMENT_REQUEST_INTERFACE = 150,
        STATE_MANAGEMENT_TRIGGER_INTERFACE = 151,
        STD_CPP_IMPLEMENTATION_DATA_TYPE = 152,
        SW_ADDR_METHOD = 153,
        SW_BASE_TYPE = 154,
        SW_COMPONENT_TYPE = 155,
        SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACE = 156,
        SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE = 157,
        TRIGGER_INTERFACE = 158,
        TRIGGER_INTERFACE_MAPPING = 159,
        VARIABLE_AND_PARAMETER_INTERFACE_MAPPING = 160,
        /// <summary>
        /// VFB_TIMING is the highest value, 161. Appending a new name after it with 162 leaves
        /// every existing integer unchanged, while inserting one earlier and renumbering moves
        /// every later name up by one.
        /// </summary>
        VFB_TIMING = 161
    }
}
//--------------------------------------------------

namespace torneTec.DomainClasses.Autosar.V4xx
{
    using global::System;
    using global::System.Reflection;
    using global::torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// There are 166 members numbered 0 to 165 with no gaps and no negative not-set member. The
    /// zero default here is ABSTRACT_CRYPTO_KEY_SLOT_INTERFACE, so an unassigned value cannot be
    /// told apart from that kind. Seven names here do not occur in AtpBlueprintSubtypesEnum, and
    /// name-based conversion of them into that type fails.
    /// </summary>
    public enum AtpBlueprintableSubtypesEnum
    {
        ABSTRACT_CRYPTO_KEY_SLOT_INTERFACE = 0,
        ABSTRACT_IMPLEMENTATION_DATA_TYPE = 1,
        /// <summary>
        /// Names found only in this enum push the later shared names further up than they are in
        /// AtpBlueprintSubtypesEnum, so the gap grows along the list.
        /// ABSTRACT_RAW_DATA_STREAM_INTERFACE is 3 here against 2, CLIENT_SERVER_INTERFACE is 33
        /// against 31, and VFB_TIMING is 165 against 161. No single fixed offset converts between
        /// the two types.
        /// </summary>
        ABSTRACT_PROVIDED_PORT_PROTOTYPE = 2,
        ABSTRACT_RAW_DATA_STREAM_INTERFACE = 3,
        /// <summary>
        /// ABSTRACT_REQUIRED_PORT_PROTOTYPE is the second of the seven names found only in this
        /// enum. It puts ABSTRACT_SYNCHRONIZED_TIME_BASE_INTERFACE at 5 here, against 3 in
        /// AtpBlueprintSubtypesEnum.
        /// </summary>
        ABSTRACT_REQUIRED_PORT_PROTOTYPE = 4,
        ABSTRACT_SYNCHRONIZED_TIME_BASE_INTERFACE = 5,
        ACL_OBJECT_SET = 6,
        ACL_OPERATION = 7,
        ACL_PERMISSION = 8,
        ACL_ROLE = 9,
        ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE = 10,
        ALIAS_NAME_SET = 11,
        APMC_DEFINITION_COLLECTION = 12,
        APMC_FUNCTIONAL_CLUSTER_DEF = 13,
        APPLICATION_ARRAY_DATA_TYPE = 14,
        APPLICATION_ASSOC_MAP_DATA_TYPE = 15,
        APPLICATION_COMPOSITE_DATA_TYPE = 16,
        APPLICATION_DATA_TYPE = 17,
        APPLICATION_DEFERRED_DATA_TYPE = 18,
        APPLICATION_INTERFACE = 19,
        APPLICATION_PRIMITIVE_DATA_TYPE = 20,
        APPLICATION_RECORD_DATA_TYPE = 21,
        APPLICATION_SW_COMPONENT_TYPE = 22,
        AR_PACKAGE = 23,
        ATOMIC_SW_COMPONENT_TYPE = 24,
        /// <summary>
        /// ATP_BLUEPRINTABLE is 25 and stands where AtpBlueprintSubtypesEnum has ATP_BLUEPRINT at
        /// 23. Casting 25 into that enum gives BUILD_ACTION_ENTITY, not a blueprint kind.
        /// </summary>
        ATP_BLUEPRINTABLE = 25,
        BSW_ENTRY_RELATIONSHIP_SET = 26,
        BSW_MODULE_DESCRIPTION = 27,
        BSW_MODULE_ENTRY = 28,
        BUILD_ACTION = 29,
        BUILD_ACTION_ENTITY = 30,
        BUILD_ACTION_ENVIRONMENT = 31,
        BUILD_ACTION_MANIFEST = 32,
        CLIENT_SERVER_INTERFACE = 33,
        CLIENT_SERVER_INTERFACE_MAPPING = 34,
        COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE = 35,
        COMPOSITION_SW_COMPONENT_TYPE = 36,
        COMPU_METHOD = 37,
        CONSISTENCY_NEEDS = 38,
        CPP_IMPLEMENTATION_DATA_TYPE = 39,
        CRYPTO_CERTIFICATE_INTERFACE = 40,
        CRYPTO_INTERFACE = 41,
        CRYPTO_KEY_SLOT_CLIENT_INTERFACE = 42,
        CRYPTO_KEY_SLOT_INTERFACE = 43,
        CRYPTO_PROVIDER_INTERFACE = 44,
        CRYPTO_TRUST_MASTER_INTERFACE = 45,
        CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE = 46,
        DATA_CONSTR = 47,
        DATA_INTERFACE = 48,
        DATA_TYPE_MAPPING_SET = 49,
        DIAGNOSTIC_ABSTRACT_DATA_IDENTIFIER_INTERFACE = 50,
        DIAGNOSTIC_ABSTRACT_ROUTINE_INTERFACE = 51,
        DIAGNOSTIC_AUTHENTICATION_INTERFACE = 52,
        DIAGNOSTIC_COM_CONTROL_INTERFACE = 53,
        DIAGNOSTIC_CONDITION_INTERFACE = 54,
        DIAGNOSTIC_DATA_ELEMENT_INTERFACE = 55,
        DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACE = 56,
        DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE = 57,
        DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE = 58,
        DIAGNOSTIC_DO_IP_ENTITY_IDENTIFICATION_INTERFACE = 59,
        DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE = 60,
        DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE = 61,
        DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACE = 62,
        DIAGNOSTIC_DOWNLOAD_INTERFACE = 63,
        DIAGNOSTIC_DTC_INFORMATION_INTERFACE = 64,
        DIAGNOSTIC_ECU_RESET_INTERFACE = 65,
        DIAGNOSTIC_EVENT_INTERFACE = 66,
        DIAGNOSTIC_EXTERNAL_AUTHENTICATION_INTERFACE = 67,
        DIAGNOSTIC_GENERIC_UDS_INTERFACE = 68,
        DIAGNOSTIC_INDICATOR_INTERFACE = 69,
        DIAGNOSTIC_MONITOR_INTERFACE = 70,
        DIAGNOSTIC_MULTIPLE_CONDITION_INTERFACE = 71,
        DIAGNOSTIC_MULTIPLE_EVENT_INTERFACE = 72,
        DIAGNOSTIC_MULTIPLE_MONITOR_INTERFACE = 73,
        DIAGNOSTIC_MULTIPLE_RESOURCE_INTERFACE = 74,
        DIAGNOSTIC_OPERATION_CYCLE_INTERFACE = 75,
        DIAGNOSTIC_PORT_INTERFACE = 76,
        DIAGNOSTIC_REQUEST_FILE_TRANSFER_INTERFACE = 77,
        DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE = 78,
        DIAGNOSTIC_ROUTINE_INTERFACE = 79,
        DIAGNOSTIC_SECURITY_LEVEL_INTERFACE = 80,
        DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE = 81,
        DIAGNOSTIC_SOVD_AUTHORIZATION_INTERFACE = 82,
        DIAGNOSTIC_SOVD_BULK_DATA_INTERFACE = 83,
        DIAGNOSTIC_SOVD_CONFIGURATION_INTERFACE = 84,
        DIAGNOSTIC_SOVD_PORT_INTERFACE = 85,
        DIAGNOSTIC_SOVD_PROXIMITY_CHALLENGE_INTERFACE = 86,
        DIAGNOSTIC_SOVD_SERVICE_VALIDATION_INTERFACE = 87,
        DIAGNOSTIC_SOVD_UPDATE_INTERFACE = 88,
        DIAGNOSTIC_TRANSMIT_CERTIFICATE_INTERFACE = 89,
        DIAGNOSTIC_UPLOAD_INTERFACE = 90,
        ECU_ABSTRACTION_SW_COMPONENT_TYPE = 91,
        ECUC_DEFINITION_COLLECTION = 92,
        ECUC_DESTINATION_URI_DEF_SET = 93,
        ECUC_MODULE_DEF = 94,
        FIREWALL_STATE_SWITCH_INTERFACE = 95,
        FLAT_MAP = 96,
        IDSM_ABSTRACT_PORT_INTERFACE = 97,
        IDSM_CONTEXT_PROVIDER_INTERFACE = 98,
        IDSM_QUALIFIED_EVENT_RECEIVER_INTERFACE = 99,
        IDSM_REPORTING_MODE_PROVIDER_INTERFACE = 100,
        IDSM_TIMESTAMP_PROVIDER_INTERFACE = 101,
        IEEE_1722_RAW_DATA_STREAM_CONSUMER_INTERFACE = 102,
        IEEE_1722_RAW_DATA_STREAM_PRODUCER_INTERFACE = 103,
        IMPLEMENTATION_DATA_TYPE = 104,
        IMPOSITION_TIME = 105,
        IMPOSITION_TIME_DEFINITION_GROUP = 106,
        KEYWORD_SET = 107,
        LIFE_CYCLE_STATE = 108,
        LIFE_CYCLE_STATE_DEFINITION_GROUP = 109,
        LOG_AND_TRACE_INTERFACE = 110,
        MAC_LAYER_RAW_DATA_STREAM_INTERFACE = 111,
        MODE_DECLARATION_GROUP = 112,
        MODE_INTERFACE_MAPPING = 113,
        MODE_SWITCH_INTERFACE = 114,
        NETWORK_MANAGEMENT_PORT_INTERFACE = 115,
        NV_BLOCK_SW_COMPONENT_TYPE = 116,
        NV_DATA_INTERFACE = 117,
        /// <summary>
        /// P_PORT_PROTOTYPE is 118 and exists only in this enum. Every shared name after it, from
        /// PARAMETER_INTERFACE at 119 onward, sits further above its AtpBlueprintSubtypesEnum
        /// number than the names before it.
        /// </summary>
        P_PORT_PROTOTYPE = 118,
        PARAMETER_INTERFACE = 119,
        PARAMETER_SW_COMPONENT_TYPE = 120,
        PERSISTENCY_FILE_STORAGE_INTERFACE = 121,
        PERSISTENCY_INTERFACE = 122,
        PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE = 123,
        PHM_ABSTRACT_RECOVERY_NOTIFICATION_INTERFACE = 124,
        PHM_HEALTH_CHANNEL_INTERFACE = 125,
        PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE = 126,
        PHM_RECOVERY_ACTION_INTERFACE = 127,
        PHM_SUPERVISED_ENTITY_INTERFACE = 128,
        PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACE = 129,
        PLATFORM_HEALTH_MANAGEMENT_INTERFACE = 130,
        PORT_INTERFACE = 131,
        PORT_INTERFACE_MAPPING = 132,
        PORT_INTERFACE_MAPPING_SET = 133,
        /// <summary>
        /// PORT_PROTOTYPE, PR_PORT_PROTOTYPE and R_PORT_PROTOTYPE take 134 to 136. In
        /// AtpBlueprintSubtypesEnum, 134 is RAW_DATA_STREAM_SERVER_INTERFACE, so an integer cast of
        /// these three lands on interface kinds there.
        /// </summary>
        PORT_PROTOTYPE = 134,
        PR_PORT_PROTOTYPE = 135,
        R_PORT_PROTOTYPE = 136,
        RAW_DATA_STREAM_CLIENT_INTERFACE = 137,
        RAW_DATA_STREAM_SERVER_INTERFACE = 138,
        SECURITY_EVENT_REPORT_INTERFACE = 139,
        SENDER_RECEIVER_INTERFACE = 140,
        SENSOR_ACTUATOR_SW_COMPONENT_TYPE = 141,
        SERVICE_INTERFACE = 142,
        SERVICE_INTERFACE_MAPPING = 143,
        SERVICE_PROXY_SW_COMPONENT_TYPE = 144,
        SERVICE_SW_COMPONENT_TYPE = 145,
        STATE_CLIENT_INTERFACE = 146,
        STATE_MANAGEMENT_DIAG_TRIGGER_INTERFACE = 147,
        STATE_MANAGEMENT_EM_ERROR_INTERFACE = 148,
        STATE_MANAGEMENT_ERROR_INTERFACE = 149,
        STATE_MANAGEMENT_FUNCTION_GROUP_SWITCH_NOTIFICATION_INTERFACE = 150,
        STATE_MANAGEMENT_NOTIFICATION_INTERFACE = 151,
        STATE_MANAGEMENT_PHM_ERROR_INTERFACE = 152,
        STATE_MANAGEMENT_PORT_INTERFACE = 153,
        STATE_MANAGEMENT_REQUEST_INTERFACE = 154,
        STATE_MANAGEMENT_TRIGGER_INTERFACE = 155,
        STD_CPP_IMPLEMENTATION_DATA_TYPE = 156,
        SW_ADDR_METHOD = 157,
        SW_BASE_TYPE = 158,
        SW_COMPONENT_TYPE = 159,
        SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACE = 160,
        SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE = 161,
        TRIGGER_INTERFACE = 162,
        TRIGGER_INTERFACE_MAPPING = 163,
        VARIABLE_AND_PARAMETER_INTERFACE_MAPPING = 164,
        /// <summary>
        /// VFB_TIMING ends this list at 165, four above its 161 in AtpBlueprintSubtypesEnum,
        /// because seven names are found only here and three only there. Adding a name after it
        /// keeps every existing integer stable.
        /// </summary>
        VFB_TIMING = 165
    }
}
//--------------------------------------------------
