/*
 * Declares four plain enumerations of upper-case subtype names, with no methods, fields or
 * explicit values, so each member's number is its position in the list, counted from zero. Two of
 * the enums share many member names, but a shared name does not mean a shared number, because each
 * list numbers its own members. Converting between them by name with ToString and Enum.Parse keeps
 * the meaning, while casting through int does not. Inserting, removing or reordering members
 * renumbers everything after that point, which breaks any stored or compared numeric values.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// Has 214 members numbered 0 to 213 in declaration order. There is no Flags attribute, so
    /// members are consecutive integers, not bit masks, and combining them with bitwise OR gives
    /// numbers that belong to unrelated members or to none. A switch over this type is not checked
    /// for exhaustiveness, so adding a member sends it silently to any default branch.
    /// </summary>
    public enum AtpClassifierSubtypesEnum {
        
        /// <summary>
        /// Being first, this member is 0 and is also what default(AtpClassifierSubtypesEnum) and
        /// any unassigned field of this type hold, so an unset value cannot be told apart from a
        /// deliberate choice of this member.
        /// </summary>
        ABSTRACT_ACCESS_POINT,
        
        ABSTRACT_CRYPTO_KEY_SLOT_INTERFACE,
        
        ABSTRACT_EXECUTION_CONTEXT,
        
        ABSTRACT_IMPLEMENTATION_DATA_TYPE,
        
        ABSTRACT_IMPLEMENTATION_DATA_TYPE_ELEMENT,
        
        ABSTRACT_RAW_DATA_STREAM_INTERFACE,
        
        ABSTRACT_SYNCHRONIZED_TIME_BASE_INTERFACE,
        
        ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE,
        
        ADAPTIVE_FIREWALL_MODULE_INSTANTIATION,
        
        ADAPTIVE_MODULE_INSTANTIATION,
        
        APPLICATION_ARRAY_DATA_TYPE,
        
        APPLICATION_ASSOC_MAP_DATA_TYPE,
        
        APPLICATION_COMPOSITE_DATA_TYPE,
        
        APPLICATION_DATA_TYPE,
        
        APPLICATION_DEFERRED_DATA_TYPE,
        
        APPLICATION_INTERFACE,
        
        APPLICATION_PRIMITIVE_DATA_TYPE,
        
        APPLICATION_RECORD_DATA_TYPE,
        
        APPLICATION_SW_COMPONENT_TYPE,
        
        /// <summary>
        /// This name is 19 here but 11 in AtpFeatureSubtypesEnum. As a worked case, casting this
        /// member's int into that enum gives (AtpFeatureSubtypesEnum)19, which is BACKGROUND_EVENT,
        /// not ASSEMBLY_SW_CONNECTOR. Going through the name with Enum.Parse does land on
        /// ASSEMBLY_SW_CONNECTOR.
        /// </summary>
        ASSEMBLY_SW_CONNECTOR,
        
        ASYNCHRONOUS_SERVER_CALL_POINT,
        
        ASYNCHRONOUS_SERVER_CALL_RESULT_POINT,
        
        ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT,
        
        ATOMIC_SW_COMPONENT_TYPE,
        
        /// <summary>
        /// Sits at position 24. Anything that relies on this number moves if a member is inserted
        /// anywhere above it.
        /// </summary>
        ATP_CLASSIFIER,
        
        ATP_STRUCTURE_ELEMENT,
        
        ATP_TYPE,
        
        AUTOSAR_DATA_TYPE,
        
        BACKGROUND_EVENT,
        
        BSW_INTERNAL_BEHAVIOR,
        
        BSW_MODULE_DESCRIPTION,
        
        BSW_SERVICE_DEPENDENCY_IDENT,
        
        BULK_NV_DATA_DESCRIPTOR,
        
        CLIENT_SERVER_INTERFACE,
        
        CLIENT_SERVER_OPERATION,
        
        CM_MODULE_INSTANTIATION,
        
        COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE,
        
        COMPOSITION_SW_COMPONENT_TYPE,
        
        CPP_IMPLEMENTATION_DATA_TYPE,
        
        CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT,
        
        CRYPTO_CERTIFICATE_INTERFACE,
        
        CRYPTO_INTERFACE,
        
        CRYPTO_KEY_SLOT_CLIENT_INTERFACE,
        
        CRYPTO_KEY_SLOT_INTERFACE,
        
        CRYPTO_MODULE_INSTANTIATION,
        
        CRYPTO_PROVIDER_INTERFACE,
        
        CRYPTO_TRUST_MASTER_INTERFACE,
        
        CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE,
        
        DATA_INTERFACE,
        
        DATA_PROTOTYPE_GROUP,
        
        DATA_RECEIVE_ERROR_EVENT,
        
        DATA_RECEIVED_EVENT,
        
        DATA_SEND_COMPLETED_EVENT,
        
        DATA_WRITE_COMPLETED_EVENT,
        
        DELEGATION_SW_CONNECTOR,
        
        DIAGNOSTIC_ABSTRACT_DATA_IDENTIFIER_INTERFACE,
        
        DIAGNOSTIC_ABSTRACT_ROUTINE_INTERFACE,
        
        DIAGNOSTIC_AUTHENTICATION_INTERFACE,
        
        DIAGNOSTIC_COM_CONTROL_INTERFACE,
        
        DIAGNOSTIC_CONDITION_INTERFACE,
        
        DIAGNOSTIC_DATA_ELEMENT_INTERFACE,
        
        DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACE,
        
        DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE,
        
        DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE,
        
        DIAGNOSTIC_DO_IP_ENTITY_IDENTIFICATION_INTERFACE,
        
        DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE,
        
        DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE,
        
        DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACE,
        
        DIAGNOSTIC_DOWNLOAD_INTERFACE,
        
        DIAGNOSTIC_DTC_INFORMATION_INTERFACE,
        
        DIAGNOSTIC_ECU_RESET_INTERFACE,
        
        DIAGNOSTIC_EVENT_INTERFACE,
        
        DIAGNOSTIC_EXTERNAL_AUTHENTICATION_INTERFACE,
        
        DIAGNOSTIC_GENERIC_UDS_INTERFACE,
        
        DIAGNOSTIC_INDICATOR_INTERFACE,
        
        DIAGNOSTIC_MONITOR_INTERFACE,
        
        DIAGNOSTIC_MULTIPLE_CONDITION_INTERFACE,
        
        DIAGNOSTIC_MULTIPLE_EVENT_INTERFACE,
        
        DIAGNOSTIC_MULTIPLE_MONITOR_INTERFACE,
        
        DIAGNOSTIC_MULTIPLE_RESOURCE_INTERFACE,
        
        DIAGNOSTIC_OPERATION_CYCLE_INTERFACE,
        
        DIAGNOSTIC_PARAMETER_IDENT,
        
        DIAGNOSTIC_PORT_INTERFACE,
        
        DIAGNOSTIC_REQUEST_FILE_TRANSFER_INTERFACE,
        
        DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE,
        
        DIAGNOSTIC_ROUTINE_INTERFACE,
        
        DIAGNOSTIC_SECURITY_LEVEL_INTERFACE,
        
        DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE,
        
        DIAGNOSTIC_SOVD_AUTHORIZATION_INTERFACE,
        
        DIAGNOSTIC_SOVD_BULK_DATA_INTERFACE,
        
        DIAGNOSTIC_SOVD_CONFIGURATION_INTERFACE,
        
        DIAGNOSTIC_SOVD_PORT_INTERFACE,
        
        DIAGNOSTIC_SOVD_PROXIMITY_CHALLENGE_INTERFACE,
        
        DIAGNOSTIC_SOVD_SERVICE_VALIDATION_INTERFACE,
        
        DIAGNOSTIC_SOVD_UPDATE_INTERFACE,
        
        DIAGNOSTIC_TRANSMIT_CERTIFICATE_INTERFACE,
        
        DIAGNOSTIC_UPLOAD_INTERFACE,
        
        DO_IP_INSTANTIATION,
        
        ECU_ABSTRACTION_SW_COMPONENT_TYPE,
        
        EXECUTABLE,
        
        EXTERNAL_TRIGGER_OCCURRED_EVENT,
        
        EXTERNAL_TRIGGERING_POINT_IDENT,
        
        FIREWALL_STATE_SWITCH_INTERFACE,
        
        FUNCTION_GROUP_SET,
        
        GENERIC_DIAGNOSTIC_TRANSPORT_INSTANTIATION,
        
        GENERIC_MODULE_INSTANTIATION,
        
        IAM_MODULE_INSTANTIATION,
        
        IDENT_CAPTION,
        
        IDS_PLATFORM_INSTANTIATION,
        
        IDSM_ABSTRACT_PORT_INTERFACE,
        
        IDSM_CONTEXT_PROVIDER_INTERFACE,
        
        IDSM_MODULE_INSTANTIATION,
        
        IDSM_QUALIFIED_EVENT_RECEIVER_INTERFACE,
        
        IDSM_REPORTING_MODE_PROVIDER_INTERFACE,
        
        IDSM_TIMESTAMP_PROVIDER_INTERFACE,
        
        IEEE_1722_RAW_DATA_STREAM_CONSUMER_INTERFACE,
        
        IEEE_1722_RAW_DATA_STREAM_PRODUCER_INTERFACE,
        
        IMPLEMENTATION_DATA_TYPE,
        
        IMPLEMENTATION_DATA_TYPE_ELEMENT,
        
        INIT_EVENT,
        
        INTERNAL_BEHAVIOR,
        
        INTERNAL_TRIGGER_OCCURRED_EVENT,
        
        INTERNAL_TRIGGERING_POINT,
        
        LOG_AND_TRACE_INSTANTIATION,
        
        LOG_AND_TRACE_INTERFACE,
        
        MAC_LAYER_RAW_DATA_STREAM_INTERFACE,
        
        MACHINE,
        
        MACHINE_DESIGN,
        
        MODE_ACCESS_POINT_IDENT,
        
        MODE_DECLARATION,
        
        MODE_DECLARATION_GROUP,
        
        MODE_DECLARATION_MAPPING,
        
        MODE_DECLARATION_MAPPING_SET,
        
        MODE_SWITCH_INTERFACE,
        
        MODE_SWITCH_POINT,
        
        MODE_SWITCHED_ACK_EVENT,
        
        MODE_TRANSITION,
        
        NETWORK_MANAGEMENT_PORT_INTERFACE,
        
        NM_INSTANTIATION,
        
        NON_OS_MODULE_INSTANTIATION,
        
        NV_BLOCK_DESCRIPTOR,
        
        NV_BLOCK_SW_COMPONENT_TYPE,
        
        NV_DATA_INTERFACE,
        
        OPERATION_INVOKED_EVENT,
        
        OS_MODULE_INSTANTIATION,
        
        OS_TASK_EXECUTION_EVENT,
        
        PARAMETER_ACCESS,
        
        PARAMETER_INTERFACE,
        
        PARAMETER_SW_COMPONENT_TYPE,
        
        PASS_THROUGH_SW_CONNECTOR,
        
        PER_INSTANCE_MEMORY,
        
        PERSISTENCY_FILE_STORAGE_INTERFACE,
        
        PERSISTENCY_INTERFACE,
        
        PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE,
        
        PHM_ABSTRACT_RECOVERY_NOTIFICATION_INTERFACE,
        
        PHM_HEALTH_CHANNEL_INTERFACE,
        
        PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE,
        
        PHM_RECOVERY_ACTION_INTERFACE,
        
        PHM_SUPERVISED_ENTITY_INTERFACE,
        
        PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACE,
        
        PLATFORM_HEALTH_MANAGEMENT_INTERFACE,
        
        PORT_GROUP,
        
        PORT_INTERFACE,
        
        PORT_PROTOTYPE_BLUEPRINT,
        
        PROCESS,
        
        RAW_DATA_STREAM_CLIENT_INTERFACE,
        
        RAW_DATA_STREAM_SERVER_INTERFACE,
        
        RTE_EVENT,
        
        RUNNABLE_ENTITY,
        
        RUNNABLE_ENTITY_GROUP,
        
        SECURITY_EVENT_REPORT_INTERFACE,
        
        SENDER_RECEIVER_INTERFACE,
        
        SENSOR_ACTUATOR_SW_COMPONENT_TYPE,
        
        SERVER_CALL_POINT,
        
        SERVICE_INTERFACE,
        
        SERVICE_PROXY_SW_COMPONENT_TYPE,
        
        SERVICE_SW_COMPONENT_TYPE,
        
        SOFTWARE_CLUSTER_DESIGN,
        
        SOVD_GATEWAY_INSTANTIATION,
        
        SOVD_MODULE_INSTANTIATION,
        
        SOVD_SERVER_INSTANTIATION,
        
        STATE_CLIENT_INTERFACE,
        
        STATE_MANAGEMENT_DIAG_TRIGGER_INTERFACE,
        
        STATE_MANAGEMENT_EM_ERROR_INTERFACE,
        
        STATE_MANAGEMENT_ERROR_INTERFACE,
        
        STATE_MANAGEMENT_FUNCTION_GROUP_SWITCH_NOTIFICATION_INTERFACE,
        
        STATE_MANAGEMENT_MODULE_INSTANTIATION,
        
        STATE_MANAGEMENT_NOTIFICATION_INTERFACE,
        
        STATE_MANAGEMENT_PHM_ERROR_INTERFACE,
        
        STATE_MANAGEMENT_PORT_INTERFACE,
        
        STATE_MANAGEMENT_REQUEST_INTERFACE,
        
        STATE_MANAGEMENT_STATE_NOTIFICATION,
        
        STATE_MANAGEMENT_TRIGGER_INTERFACE,
        
        STD_CPP_IMPLEMENTATION_DATA_TYPE,
        
        SW_COMPONENT_TYPE,
        
        SW_CONNECTOR,
        
        SWC_BSW_MAPPING,
        
        SWC_INTERNAL_BEHAVIOR,
        
        SWC_MODE_MANAGER_ERROR_EVENT,
        
        SWC_MODE_SWITCH_EVENT,
        
        SWC_SERVICE_DEPENDENCY,
        
        SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACE,
        
        SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE,
        
        SYNCHRONOUS_SERVER_CALL_POINT,
        
        SYSTEM,
        
        TIME_SYNC_MODULE_INSTANTIATION,
        
        TIMING_EVENT,
        
        TRANSFORMER_HARD_ERROR_EVENT,
        
        TRIGGER,
        
        TRIGGER_INTERFACE,
        
        UCM_MASTER_MODULE_INSTANTIATION,
        
        UCM_MODULE_INSTANTIATION,
        
        UCM_SUBORDINATE_MODULE_INSTANTIATION,
        
        /// <summary>
        /// Last member, value 213, so appending new members after it is the only edit that leaves
        /// every existing number unchanged. Casting 214 or higher still compiles and yields a value
        /// that Enum.IsDefined reports as not defined, and whose ToString gives digits instead of a
        /// name.
        /// </summary>
        VARIABLE_ACCESS,
    }
    
    /// <summary>
    /// Has 30 members numbered 0 to 29. No member name here appears in any of the other three enums
    /// in this namespace, so a name-based conversion from any of them into this type, for example
    /// Enum.TryParse on their ToString, fails for every value.
    /// </summary>
    public enum AtpDefinitionSubtypesEnum {
        
        /// <summary>
        /// Value 0, and therefore also the default of this type, which is what an uninitialised
        /// field reads as.
        /// </summary>
        ATP_DEFINITION,
        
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
        
        HW_CATEGORY,
        
        POST_BUILD_VARIANT_CRITERION,
        
        /// <summary>
        /// Last member, value 29. Appending after it keeps the 0 to 29 numbering of the earlier
        /// members stable.
        /// </summary>
        SW_SYSTEMCONST,
    }
    
    /// <summary>
    /// Has 109 members numbered 0 to 108. All 23 names of AtpPrototypeSubtypesEnum also appear
    /// here, at different positions. Many names of AtpClassifierSubtypesEnum appear here too, again
    /// at other positions. Code that maps between these enums must therefore go by name, not by
    /// number.
    /// </summary>
    public enum AtpFeatureSubtypesEnum {
        
        /// <summary>
        /// Value 0 here and also 0 in AtpClassifierSubtypesEnum. That match comes only from both
        /// lists starting with this name, and it does not hold for later shared names.
        /// </summary>
        ABSTRACT_ACCESS_POINT,
        
        ABSTRACT_IMPLEMENTATION_DATA_TYPE_ELEMENT,
        
        ABSTRACT_PROVIDED_PORT_PROTOTYPE,
        
        ABSTRACT_REQUIRED_PORT_PROTOTYPE,
        
        ADAPTIVE_FIREWALL_MODULE_INSTANTIATION,
        
        ADAPTIVE_MODULE_INSTANTIATION,
        
        APPLICATION_ARRAY_ELEMENT,
        
        APPLICATION_ASSOC_MAP_ELEMENT,
        
        APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE,
        
        APPLICATION_RECORD_ELEMENT,
        
        ARGUMENT_DATA_PROTOTYPE,
        
        ASSEMBLY_SW_CONNECTOR,
        
        ASYNCHRONOUS_SERVER_CALL_POINT,
        
        ASYNCHRONOUS_SERVER_CALL_RESULT_POINT,
        
        ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT,
        
        /// <summary>
        /// Sits at position 15. Its count from the top moves whenever a member is inserted earlier
        /// in the list.
        /// </summary>
        ATP_FEATURE,
        
        ATP_PROTOTYPE,
        
        ATP_STRUCTURE_ELEMENT,
        
        AUTOSAR_DATA_PROTOTYPE,
        
        BACKGROUND_EVENT,
        
        BSW_INTERNAL_BEHAVIOR,
        
        BSW_MODULE_DESCRIPTION,
        
        BSW_SERVICE_DEPENDENCY_IDENT,
        
        BULK_NV_DATA_DESCRIPTOR,
        
        CLIENT_SERVER_OPERATION,
        
        CM_MODULE_INSTANTIATION,
        
        CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT,
        
        CRYPTO_MODULE_INSTANTIATION,
        
        DATA_PROTOTYPE,
        
        DATA_PROTOTYPE_GROUP,
        
        DATA_RECEIVE_ERROR_EVENT,
        
        DATA_RECEIVED_EVENT,
        
        DATA_SEND_COMPLETED_EVENT,
        
        DATA_WRITE_COMPLETED_EVENT,
        
        DELEGATION_SW_CONNECTOR,
        
        DIAGNOSTIC_PARAMETER_IDENT,
        
        DO_IP_INSTANTIATION,
        
        EXTERNAL_TRIGGER_OCCURRED_EVENT,
        
        EXTERNAL_TRIGGERING_POINT_IDENT,
        
        /// <summary>
        /// Value 39 here but 10 in AtpPrototypeSubtypesEnum, one of the clearest cases of a shared
        /// name with a different number.
        /// </summary>
        FIELD,
        
        GENERIC_DIAGNOSTIC_TRANSPORT_INSTANTIATION,
        
        GENERIC_MODULE_INSTANTIATION,
        
        IAM_MODULE_INSTANTIATION,
        
        IDENT_CAPTION,
        
        IDS_PLATFORM_INSTANTIATION,
        
        IDSM_MODULE_INSTANTIATION,
        
        IMPLEMENTATION_DATA_TYPE_ELEMENT,
        
        INIT_EVENT,
        
        INTERNAL_BEHAVIOR,
        
        INTERNAL_TRIGGER_OCCURRED_EVENT,
        
        INTERNAL_TRIGGERING_POINT,
        
        LOG_AND_TRACE_INSTANTIATION,
        
        MACHINE,
        
        MACHINE_DESIGN,
        
        MODE_ACCESS_POINT_IDENT,
        
        MODE_DECLARATION,
        
        /// <summary>
        /// Shared by name with AtpPrototypeSubtypesEnum, where it is 11, while here it is 58. Like
        /// every prototype name in this list, it is reached from that enum correctly only by
        /// parsing the name.
        /// </summary>
        MODE_DECLARATION_GROUP_PROTOTYPE,
        
        MODE_DECLARATION_MAPPING,
        
        MODE_SWITCH_POINT,
        
        MODE_SWITCHED_ACK_EVENT,
        
        MODE_TRANSITION,
        
        NM_INSTANTIATION,
        
        NON_OS_MODULE_INSTANTIATION,
        
        NV_BLOCK_DESCRIPTOR,
        
        OPERATION_INVOKED_EVENT,
        
        OS_MODULE_INSTANTIATION,
        
        OS_TASK_EXECUTION_EVENT,
        
        /// <summary>
        /// One of the port names shared with AtpPrototypeSubtypesEnum. It is 67 here and 12 there.
        /// </summary>
        P_PORT_PROTOTYPE,
        
        PARAMETER_ACCESS,
        
        PARAMETER_DATA_PROTOTYPE,
        
        PASS_THROUGH_SW_CONNECTOR,
        
        PER_INSTANCE_MEMORY,
        
        PERSISTENCY_DATA_ELEMENT,
        
        PHM_CHECKPOINT,
        
        PHM_HEALTH_CHANNEL_STATUS,
        
        PORT_GROUP,
        
        PORT_PROTOTYPE,
        
        PORT_PROTOTYPE_BLUEPRINT,
        
        PR_PORT_PROTOTYPE,
        
        R_PORT_PROTOTYPE,
        
        ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE,
        
        ROOT_SW_COMPONENT_PROTOTYPE,
        
        ROOT_SW_COMPOSITION_PROTOTYPE,
        
        RTE_EVENT,
        
        RUNNABLE_ENTITY,
        
        RUNNABLE_ENTITY_GROUP,
        
        SERVER_CALL_POINT,
        
        SOVD_GATEWAY_INSTANTIATION,
        
        SOVD_MODULE_INSTANTIATION,
        
        SOVD_SERVER_INSTANTIATION,
        
        STATE_MANAGEMENT_MODULE_INSTANTIATION,
        
        SW_COMPONENT_PROTOTYPE,
        
        SW_CONNECTOR,
        
        SWC_BSW_MAPPING,
        
        SWC_INTERNAL_BEHAVIOR,
        
        SWC_MODE_MANAGER_ERROR_EVENT,
        
        SWC_MODE_SWITCH_EVENT,
        
        SWC_SERVICE_DEPENDENCY,
        
        SYNCHRONOUS_SERVER_CALL_POINT,
        
        SYSTEM,
        
        TIME_SYNC_MODULE_INSTANTIATION,
        
        TIMING_EVENT,
        
        TRANSFORMER_HARD_ERROR_EVENT,
        
        TRIGGER,
        
        UCM_MASTER_MODULE_INSTANTIATION,
        
        UCM_MODULE_INSTANTIATION,
        
        UCM_SUBORDINATE_MODULE_INSTANTIATION,
        
        VARIABLE_ACCESS,
        
        /// <summary>
        /// Last member, value 108. The same name is 22, the last member, in
        /// AtpPrototypeSubtypesEnum. Because both lists end with it, appending to either list after
        /// this point keeps all their current numbers.
        /// </summary>
        VARIABLE_DATA_PROTOTYPE,
    }
    
    /// <summary>
    /// Has 23 members numbered 0 to 22, and each name also exists in AtpFeatureSubtypesEnum. So
    /// Enum.Parse(typeof(AtpFeatureSubtypesEnum), value.ToString()) succeeds for every value of
    /// this type. The reverse direction fails for the other 86 feature names. As a worked case,
    /// casting FIELD (10) through int gives (AtpFeatureSubtypesEnum)10, which is
    /// ARGUMENT_DATA_PROTOTYPE, not FIELD.
    /// </summary>
    public enum AtpPrototypeSubtypesEnum {
        
        /// <summary>
        /// Value 0 and the default of this type. In AtpFeatureSubtypesEnum the same name is 2, so
        /// the shared default does not carry over between the two types.
        /// </summary>
        ABSTRACT_PROVIDED_PORT_PROTOTYPE,
        
        ABSTRACT_REQUIRED_PORT_PROTOTYPE,
        
        APPLICATION_ARRAY_ELEMENT,
        
        APPLICATION_ASSOC_MAP_ELEMENT,
        
        APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE,
        
        APPLICATION_RECORD_ELEMENT,
        
        ARGUMENT_DATA_PROTOTYPE,
        
        /// <summary>
        /// Value 7 here against 16 in AtpFeatureSubtypesEnum.
        /// </summary>
        ATP_PROTOTYPE,
        
        AUTOSAR_DATA_PROTOTYPE,
        
        DATA_PROTOTYPE,
        
        /// <summary>
        /// Value 10 here, while AtpFeatureSubtypesEnum puts FIELD at 39.
        /// </summary>
        FIELD,
        
        MODE_DECLARATION_GROUP_PROTOTYPE,
        
        P_PORT_PROTOTYPE,
        
        PARAMETER_DATA_PROTOTYPE,
        
        PERSISTENCY_DATA_ELEMENT,
        
        PORT_PROTOTYPE,
        
        PR_PORT_PROTOTYPE,
        
        R_PORT_PROTOTYPE,
        
        ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE,
        
        ROOT_SW_COMPONENT_PROTOTYPE,
        
        ROOT_SW_COMPOSITION_PROTOTYPE,
        
        SW_COMPONENT_PROTOTYPE,
        
        /// <summary>
        /// Last member, value 22. Appending after it is the only change that leaves the numbers 0
        /// to 22 as they are.
        /// </summary>
        VARIABLE_DATA_PROTOTYPE,
    }
}
