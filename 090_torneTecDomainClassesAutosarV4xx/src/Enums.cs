namespace torneTec.DomainClasses.Autosar.V4xx
{

    /// <summary>
    /// Derived from: COLLECTION
    /// </summary>
    public enum CollectionSubtypesEnum
    {

        /// <summary>
        /// A single-member subtype list holds only the base kind itself. Its value 0 is also the
        /// default of any uninitialized field of this type, so an unset field reads as COLLECTION.
        /// </summary>
        COLLECTION = 0,
    }

    /// <summary>
    /// Derived from: COM_EVENT_GRANT_DESIGN
    /// </summary>
    public enum ComEventGrantDesignSubtypesEnum
    {

        COM_EVENT_GRANT_DESIGN = 0,
    }

    /// <summary>
    /// Derived from: COM_FIELD_GRANT_DESIGN
    /// </summary>
    public enum ComFieldGrantDesignSubtypesEnum
    {

        COM_FIELD_GRANT_DESIGN = 0,
    }

    /// <summary>
    /// Derived from: COM_FIND_SERVICE_GRANT_DESIGN
    /// </summary>
    public enum ComFindServiceGrantDesignSubtypesEnum
    {

        COM_FIND_SERVICE_GRANT_DESIGN = 0,
    }

    /// <summary>
    /// Derived from: COM_METHOD_GRANT_DESIGN
    /// </summary>
    public enum ComMethodGrantDesignSubtypesEnum
    {

        COM_METHOD_GRANT_DESIGN = 0,
    }

    /// <summary>
    /// Derived from: COM_OFFER_SERVICE_GRANT_DESIGN
    /// </summary>
    public enum ComOfferServiceGrantDesignSubtypesEnum
    {

        COM_OFFER_SERVICE_GRANT_DESIGN = 0,
    }

    /// <summary>
    /// Derived from: COM_TRIGGER_GRANT_DESIGN
    /// </summary>
    public enum ComTriggerGrantDesignSubtypesEnum
    {

        COM_TRIGGER_GRANT_DESIGN = 0,
    }

    /// <summary>
    /// Derived from: COMMUNICATION_CLUSTER
    /// </summary>
    public enum CommunicationClusterSubtypesEnum
    {

        /// <summary>
        /// Members are numbered in alphabetical order of their names, and the base kind
        /// COMMUNICATION_CLUSTER sits among its subtypes at 2. Inserting a new name shifts every
        /// later value, so stored or exchanged integers would then map to different kinds.
        /// </summary>
        ABSTRACT_CAN_CLUSTER = 0,

        CAN_CLUSTER = 1,

        COMMUNICATION_CLUSTER = 2,

        ETHERNET_CLUSTER = 3,

        FLEXRAY_CLUSTER = 4,

        /// <summary>
        /// The name spells J_1939 with an underscore before the digits, so text-to-enum parsing
        /// must use this exact spelling.
        /// </summary>
        J_1939_CLUSTER = 5,

        LIN_CLUSTER = 6,

        TTCAN_CLUSTER = 7,

        USER_DEFINED_CLUSTER = 8,
    }

    /// <summary>
    /// Derived from: COMMUNICATION_CONNECTOR
    /// </summary>
    public enum CommunicationConnectorSubtypesEnum
    {

        /// <summary>
        /// As with the cluster list, the base kind is listed alphabetically among its subtypes
        /// (here at 2), so the value alone does not separate abstract from concrete kinds.
        /// </summary>
        ABSTRACT_CAN_COMMUNICATION_CONNECTOR = 0,

        CAN_COMMUNICATION_CONNECTOR = 1,

        COMMUNICATION_CONNECTOR = 2,

        ETHERNET_COMMUNICATION_CONNECTOR = 3,

        FLEXRAY_COMMUNICATION_CONNECTOR = 4,

        LIN_COMMUNICATION_CONNECTOR = 5,

        TTCAN_COMMUNICATION_CONNECTOR = 6,

        USER_DEFINED_COMMUNICATION_CONNECTOR = 7,
    }

    /// <summary>
    /// Derived from: COMMUNICATION_CONTROLLER
    /// </summary>
    public enum CommunicationControllerSubtypesEnum
    {

        /// <summary>
        /// LIN_MASTER and LIN_SLAVE are listed as separate controller kinds next to
        /// LIN_COMMUNICATION_CONTROLLER, so a check for LIN controllers needs all three values.
        /// </summary>
        ABSTRACT_CAN_COMMUNICATION_CONTROLLER = 0,

        CAN_COMMUNICATION_CONTROLLER = 1,

        COMMUNICATION_CONTROLLER = 2,

        ETHERNET_COMMUNICATION_CONTROLLER = 3,

        FLEXRAY_COMMUNICATION_CONTROLLER = 4,

        LIN_COMMUNICATION_CONTROLLER = 5,

        LIN_MASTER = 6,

        LIN_SLAVE = 7,

        TTCAN_COMMUNICATION_CONTROLLER = 8,

        USER_DEFINED_COMMUNICATION_CONTROLLER = 9,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum CommunicationDirectionType
    {

        /// <summary>
        /// IN is 0, so an unset direction reads as IN.
        /// </summary>
        IN = 0,

        OUT = 1,
    }

    /// <summary>
    /// Derived from: COMPOSITION_SW_COMPONENT_TYPE
    /// </summary>
    public enum CompositionSwComponentTypeSubtypesEnum
    {

        COMPOSITION_SW_COMPONENT_TYPE = 0,
    }

    /// <summary>
    /// Derived from: COMPU_METHOD
    /// </summary>
    public enum CompuMethodSubtypesEnum
    {

        COMPU_METHOD = 0,
    }

    /// <summary>
    /// Derived from: CONSTANT_SPECIFICATION_MAPPING_SET
    /// </summary>
    public enum ConstantSpecificationMappingSetSubtypesEnum
    {

        CONSTANT_SPECIFICATION_MAPPING_SET = 0,
    }

    /// <summary>
    /// Derived from: CONSTANT_SPECIFICATION
    /// </summary>
    public enum ConstantSpecificationSubtypesEnum
    {

        CONSTANT_SPECIFICATION = 0,
    }

    /// <summary>
    /// Derived from: CONSUMED_EVENT_GROUP
    /// </summary>
    public enum ConsumedEventGroupSubtypesEnum
    {

        CONSUMED_EVENT_GROUP = 0,
    }

    /// <summary>
    /// Derived from: CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP
    /// </summary>
    public enum ConsumedProvidedServiceInstanceGroupSubtypesEnum
    {

        CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP = 0,
    }

    /// <summary>
    /// Derived from: CONSUMED_SERVICE_INSTANCE
    /// </summary>
    public enum ConsumedServiceInstanceSubtypesEnum
    {

        CONSUMED_SERVICE_INSTANCE = 0,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum ContainedIPduCollectionSemanticsEnum
    {

        /// <summary>
        /// LAST_IS_BEST is 0 and is therefore what an unset field of this type holds.
        /// </summary>
        LAST_IS_BEST = 0,

        QUEUED = 1,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum ContainerIPduHeaderTypeEnum
    {

        /// <summary>
        /// The values are alphabetical, so LONG_HEADER is 0 and is the default. The order does not
        /// follow header size.
        /// </summary>
        LONG_HEADER = 0,

        NO_HEADER = 1,

        SHORT_HEADER = 2,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum ContainerIPduTriggerEnum
    {

        DEFAULT_TRIGGER = 0,

        FIRST_CONTAINED_TRIGGER = 1,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum CouplingElementEnum
    {

        /// <summary>
        /// The values are alphabetical, so HUB is the default of an unset field.
        /// </summary>
        HUB = 0,

        ROUTER = 1,

        SWITCH = 2,
    }

    /// <summary>
    /// Derived from: COUPLING_PORT_ASYNCHRONOUS_TRAFFIC_SHAPER
    /// </summary>
    public enum CouplingPortAsynchronousTrafficShaperSubtypesEnum
    {

        COUPLING_PORT_ASYNCHRONOUS_TRAFFIC_SHAPER = 0,
    }

    /// <summary>
    /// Derived from: COUPLING_PORT_FIFO
    /// </summary>
    public enum CouplingPortFifoSubtypesEnum
    {

        COUPLING_PORT_FIFO = 0,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum CouplingPortRatePolicyActionEnum
    {

        BLOCK_SOURCE = 0,

        DROP_FRAME = 1,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum CouplingPortRoleEnum
    {

        HOST_PORT = 0,

        STANDARD_PORT = 1,

        UP_LINK_PORT = 2,
    }

    /// <summary>
    /// Derived from: COUPLING_PORT_SCHEDULER
    /// </summary>
    public enum CouplingPortSchedulerSubtypesEnum
    {

        COUPLING_PORT_SCHEDULER = 0,
    }

    /// <summary>
    /// Derived from: COUPLING_PORT_STRUCTURAL_ELEMENT
    /// </summary>
    public enum CouplingPortStructuralElementSubtypesEnum
    {

        /// <summary>
        /// COUPLING_PORT_FIFO has value 0 here, and also 0 in CouplingPortFifoSubtypesEnum.
        /// COUPLING_PORT_SCHEDULER is 1 here but 0 in its own enum. Values are only meaningful
        /// within one enum, so convert by name, not by casting the integer.
        /// </summary>
        COUPLING_PORT_FIFO = 0,

        COUPLING_PORT_SCHEDULER = 1,

        COUPLING_PORT_SHAPER = 2,

        COUPLING_PORT_STRUCTURAL_ELEMENT = 3,
    }

    /// <summary>
    /// Derived from: COUPLING_PORT
    /// </summary>
    public enum CouplingPortSubtypesEnum
    {

        COUPLING_PORT = 0,
    }

    /// <summary>
    /// Derived from: CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE
    /// </summary>
    public enum CpSoftwareClusterCommunicationResourceSubtypesEnum
    {

        CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE = 0,
    }

    /// <summary>
    /// Derived from: CP_SOFTWARE_CLUSTER_RESOURCE
    /// </summary>
    public enum CpSoftwareClusterResourceSubtypesEnum
    {

        /// <summary>
        /// CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE is 2 here but 0 in its own subtype enum, so casting
        /// between these enums changes the kind.
        /// </summary>
        CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE = 0,

        CP_SOFTWARE_CLUSTER_RESOURCE = 1,

        CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE = 2,
    }

    /// <summary>
    /// Derived from: CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE
    /// </summary>
    public enum CpSoftwareClusterServiceResourceSubtypesEnum
    {

        CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE = 0,
    }

    /// <summary>
    /// Derived from: CP_SOFTWARE_CLUSTER
    /// </summary>
    public enum CpSoftwareClusterSubtypesEnum
    {

        CP_SOFTWARE_CLUSTER = 0,
    }

    /// <summary>
    /// Derived from: CPP_IMPLEMENTATION_DATA_TYPE_CONTEXT_TARGET
    /// </summary>
    public enum CppImplementationDataTypeContextTargetSubtypesEnum
    {

        /// <summary>
        /// The three C++ data type kinds take 0, 3 and 4 here, but 0, 1 and 2 in
        /// CppImplementationDataTypeSubtypesEnum. Map between the two lists by name.
        /// </summary>
        CPP_IMPLEMENTATION_DATA_TYPE = 0,

        CPP_IMPLEMENTATION_DATA_TYPE_CONTEXT_TARGET = 1,

        CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT = 2,

        CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE = 3,

        STD_CPP_IMPLEMENTATION_DATA_TYPE = 4,
    }

    /// <summary>
    /// Derived from: CPP_IMPLEMENTATION_DATA_TYPE
    /// </summary>
    public enum CppImplementationDataTypeSubtypesEnum
    {
        /// <summary>Not classified: the reference kind was never set.</summary>
        UNSPECIFIED = -1,


        CPP_IMPLEMENTATION_DATA_TYPE = 0,

        CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE = 1,

        STD_CPP_IMPLEMENTATION_DATA_TYPE = 2,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum CryptoCertificateAlgorithmFamilyEnum
    {

        ECC = 0,

        RSA = 1,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum CryptoCertificateFormatEnum
    {

        CVC = 0,

        X_509 = 1,
    }

    /// <summary>
    /// Derived from: CRYPTO_CERTIFICATE
    /// </summary>
    public enum CryptoCertificateSubtypesEnum
    {

        CRYPTO_CERTIFICATE = 0,
    }

    /// <summary>
    /// Derived from: CRYPTO_ELLIPTIC_CURVE_PROPS
    /// </summary>
    public enum CryptoEllipticCurvePropsSubtypesEnum
    {

        CRYPTO_ELLIPTIC_CURVE_PROPS = 0,
    }

    /// <summary>
    /// Derived from: CRYPTO_KEY_SLOT_DESIGN
    /// </summary>
    public enum CryptoKeySlotDesignSubtypesEnum
    {

        CRYPTO_KEY_SLOT_DESIGN = 0,
    }

    /// <summary>
    /// Derived from: CRYPTO_KEY_SLOT
    /// </summary>
    public enum CryptoKeySlotSubtypesEnum
    {

        CRYPTO_KEY_SLOT = 0,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum CryptoKeySlotTypeEnum
    {

        APPLICATION = 0,

        MACHINE = 1,
    }

    /// <summary>
    /// Derived from: CRYPTO_KEY_SLOT_USAGE_DESIGN
    /// </summary>
    public enum CryptoKeySlotUsageDesignSubtypesEnum
    {

        CRYPTO_KEY_SLOT_USAGE_DESIGN = 0,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum CryptoKeySlotUsageEnum
    {

        ENCRYPTION = 0,

        VERIFICATION = 1,
    }

    /// <summary>
    /// Derived from: CRYPTO_KEY_SLOT_USER_DESIGN
    /// </summary>
    public enum CryptoKeySlotUserDesignSubtypesEnum
    {

        CRYPTO_KEY_SLOT_USER_DESIGN = 0,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum CryptoObjectTypeEnum
    {

        /// <summary>
        /// UNDEFINED sorts last at 5, so the default value 0 is PRIVATE_KEY, not UNDEFINED. An
        /// unset field therefore reads as a private key.
        /// </summary>
        PRIVATE_KEY = 0,

        PUBLIC_KEY = 1,

        SECRET_SEED = 2,

        SIGNATURE = 3,

        SYMMETRIC_KEY = 4,

        UNDEFINED = 5,
    }

    /// <summary>
    /// Derived from: CRYPTO_PROVIDER
    /// </summary>
    public enum CryptoProviderSubtypesEnum
    {

        CRYPTO_PROVIDER = 0,
    }

    /// <summary>
    /// Derived from: CRYPTO_SERVICE_CERTIFICATE
    /// </summary>
    public enum CryptoServiceCertificateSubtypesEnum
    {

        CRYPTO_SERVICE_CERTIFICATE = 0,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum CryptoServiceKeyGenerationEnum
    {

        KEY_DERIVATION = 0,

        KEY_STORAGE = 1,
    }

    /// <summary>
    /// Derived from: CRYPTO_SERVICE_KEY
    /// </summary>
    public enum CryptoServiceKeySubtypesEnum
    {

        CRYPTO_SERVICE_KEY = 0,
    }

    /// <summary>
    /// Derived from: CRYPTO_SERVICE_PRIMITIVE
    /// </summary>
    public enum CryptoServicePrimitiveSubtypesEnum
    {

        CRYPTO_SERVICE_PRIMITIVE = 0,
    }

    /// <summary>
    /// Derived from: CRYPTO_SERVICE_QUEUE
    /// </summary>
    public enum CryptoServiceQueueSubtypesEnum
    {

        CRYPTO_SERVICE_QUEUE = 0,
    }

    /// <summary>
    /// Derived from: CRYPTO_SIGNATURE_SCHEME
    /// </summary>
    public enum CryptoSignatureSchemeSubtypesEnum
    {

        CRYPTO_SIGNATURE_SCHEME = 0,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum CsTransformerErrorReactionEnum
    {

        APPLICATION_ONLY = 0,

        AUTONOMOUS = 1,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum CycleRepetitionType
    {

        /// <summary>
        /// Values follow the alphabetical order of the names, not the repetition count, so
        /// CYCLE_REPETITION_10 is 1 and CYCLE_REPETITION_2 is 3. Comparing or sorting by the
        /// integer value does not order cycles by count; read the count from the name instead.
        /// </summary>
        CYCLE_REPETITION_1 = 0,

        CYCLE_REPETITION_10 = 1,

        CYCLE_REPETITION_16 = 2,

        CYCLE_REPETITION_2 = 3,

        CYCLE_REPETITION_20 = 4,

        CYCLE_REPETITION_32 = 5,

        CYCLE_REPETITION_4 = 6,

        CYCLE_REPETITION_40 = 7,

        CYCLE_REPETITION_5 = 8,

        CYCLE_REPETITION_50 = 9,

        CYCLE_REPETITION_64 = 10,

        CYCLE_REPETITION_8 = 11,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DataConsistencyPolicyEnum
    {

        CONSISTENCY_MECHANISM_REQUIRED = 0,

        NO_CONSISTENCY_MECHANISM = 1,
    }

    /// <summary>
    /// Derived from: DATA_CONSTR
    /// </summary>
    public enum DataConstrSubtypesEnum
    {

        DATA_CONSTR = 0,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DataExchangePointKind
    {

        AGREED = 0,

        CONSUMER = 1,

        PRODUCER = 2,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DataFilterTypeEnum
    {

        /// <summary>
        /// ALWAYS is 0 and is what an unset filter reads as. The numeric order carries no meaning
        /// beyond the alphabetical order of names.
        /// </summary>
        ALWAYS = 0,

        MASKED_NEW_DIFFERS_MASKED_OLD = 1,

        MASKED_NEW_DIFFERS_X = 2,

        MASKED_NEW_EQUALS_X = 3,

        NEVER = 4,

        NEW_IS_OUTSIDE = 5,

        NEW_IS_WITHIN = 6,

        ONE_EVERY_N = 7,
    }

    /// <summary>
    /// Derived from: DATA_FORMAT_ELEMENT_REFERENCE
    /// </summary>
    public enum DataFormatElementReferenceSubtypesEnum
    {

        /// <summary>
        /// Most tailoring kinds and DATA_FORMAT_ELEMENT_SCOPE share this list with the base
        /// reference kind at 5, so the value alone does not tell base from subtype.
        /// </summary>
        ABSTRACT_CLASS_TAILORING = 0,

        AGGREGATION_TAILORING = 1,

        ATTRIBUTE_TAILORING = 2,

        CONCRETE_CLASS_TAILORING = 3,

        CONSTRAINT_TAILORING = 4,

        DATA_FORMAT_ELEMENT_REFERENCE = 5,

        DATA_FORMAT_ELEMENT_SCOPE = 6,

        PRIMITIVE_ATTRIBUTE_TAILORING = 7,

        REFERENCE_TAILORING = 8,

        SDG_TAILORING = 9,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DataIdModeEnum
    {

        /// <summary>
        /// The values are alphabetical, not ordered by bit width: ALL_16_BIT is 0 and LOWER_8_BIT
        /// is 3.
        /// </summary>
        ALL_16_BIT = 0,

        ALTERNATING_8_BIT = 1,

        LOWER_12_BIT = 2,

        LOWER_8_BIT = 3,
    }

    /// <summary>
    /// Derived from: DATA_INTERFACE
    /// </summary>
    public enum DataInterfaceSubtypesEnum
    {

        DATA_INTERFACE = 0,

        NV_DATA_INTERFACE = 1,

        PARAMETER_INTERFACE = 2,

        SENDER_RECEIVER_INTERFACE = 3,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DataLimitKindEnum
    {

        /// <summary>
        /// NONE is 2, so an unset limit reads as MAX, not as no limit.
        /// </summary>
        MAX = 0,

        MIN = 1,

        NONE = 2,
    }

    /// <summary>
    /// Derived from: DATA_PROTOTYPE_GROUP
    /// </summary>
    public enum DataPrototypeGroupSubtypesEnum
    {

        DATA_PROTOTYPE_GROUP = 0,
    }

    /// <summary>
    /// Derived from: DATA_PROTOTYPE
    /// </summary>
    public enum DataPrototypeSubtypesEnum
    {

        /// <summary>
        /// The base kind DATA_PROTOTYPE is 6, in the middle of its subtypes. Nothing in the
        /// numbering marks which kinds derive from which.
        /// </summary>
        APPLICATION_ARRAY_ELEMENT = 0,

        APPLICATION_ASSOC_MAP_ELEMENT = 1,

        APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE = 2,

        APPLICATION_RECORD_ELEMENT = 3,

        ARGUMENT_DATA_PROTOTYPE = 4,

        AUTOSAR_DATA_PROTOTYPE = 5,

        DATA_PROTOTYPE = 6,

        FIELD = 7,

        PARAMETER_DATA_PROTOTYPE = 8,

        PERSISTENCY_DATA_ELEMENT = 9,

        VARIABLE_DATA_PROTOTYPE = 10,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DataTransformationErrorHandlingEnum
    {

        NO_TRANSFORMER_ERROR_HANDLING = 0,

        TRANSFORMER_ERROR_HANDLING = 1,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DataTransformationKindEnum
    {

        ASYMMETRIC_FROM_BYTE_ARRAY = 0,

        ASYMMETRIC_TO_BYTE_ARRAY = 1,

        SYMMETRIC = 2,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DataTransformationStatusForwardingEnum
    {

        NO_TRANSFORMER_STATUS_FORWARDING = 0,

        TRANSFORMER_STATUS_FORWARDING = 1,
    }

    /// <summary>
    /// Derived from: DATA_TRANSFORMATION
    /// </summary>
    public enum DataTransformationSubtypesEnum
    {

        DATA_TRANSFORMATION = 0,
    }

    /// <summary>
    /// Derived from: DATA_TYPE_MAPPING_SET
    /// </summary>
    public enum DataTypeMappingSetSubtypesEnum
    {

        DATA_TYPE_MAPPING_SET = 0,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DataTypePolicyEnum
    {

        /// <summary>
        /// LEGACY is not 0; an unset policy reads as DDS_SERVICE.
        /// </summary>
        DDS_SERVICE = 0,

        DDS_SIGNAL = 1,

        LEGACY = 2,

        NETWORK_REPRESENTATION_FROM_COM_SPEC = 3,

        OVERRIDE = 4,

        PORT_INTERFACE_DEFINITION = 5,

        TRANSFORMING_I_SIGNAL = 6,
    }

    /// <summary>
    /// Derived from: DDS_CP_PARTITION
    /// </summary>
    public enum DdsCpPartitionSubtypesEnum
    {

        DDS_CP_PARTITION = 0,
    }

    /// <summary>
    /// Derived from: DDS_CP_QOS_PROFILE
    /// </summary>
    public enum DdsCpQosProfileSubtypesEnum
    {

        DDS_CP_QOS_PROFILE = 0,
    }

    /// <summary>
    /// Derived from: DDS_CP_TOPIC
    /// </summary>
    public enum DdsCpTopicSubtypesEnum
    {

        DDS_CP_TOPIC = 0,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DdsDestinationOrderKindEnum
    {

        BY_RECEPTION_TIMESTAMP = 0,

        BY_SOURCE_TIMESTAMP = 1,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DdsDurabilityKindEnum
    {

        /// <summary>
        /// The values are alphabetical, so PERSISTENT is 0 and the default, and VOLATILE is 3. The
        /// integer order does not rank durability strength.
        /// </summary>
        PERSISTENT = 0,

        TRANSIENT = 1,

        TRANSIENT_LOCAL = 2,

        VOLATILE = 3,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DdsDurabilityServiceHistoryKindEnum
    {

        /// <summary>
        /// This list has the same names and values as DdsHistoryKindEnum but is a distinct type. A
        /// conversion needs an explicit cast or a name lookup.
        /// </summary>
        KEEP_ALL = 0,

        KEEP_LAST = 1,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DdsHistoryKindEnum
    {

        KEEP_ALL = 0,

        KEEP_LAST = 1,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DdsLivenessKindEnum
    {

        AUTOMATIC = 0,

        MANUAL_BY_PARTICIPANT = 1,

        MANUAL_BY_TOPIC = 2,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DdsOwnershipKindEnum
    {

        EXCLUSIVE = 0,

        SHARED = 1,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DdsProtectionKindEnum
    {

        /// <summary>
        /// NONE is 2, so an unset protection kind reads as ENCRYPT_AND_SIGN, not as no protection.
        /// </summary>
        ENCRYPT_AND_SIGN = 0,

        ENCRYPT_AND_SIGN_WITH_ORIGIN_AUTHENTICATION = 1,

        NONE = 2,

        SIGN = 3,

        SIGN_WITH_ORIGIN_AUTHENTICATION = 4,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DdsReliabilityKindEnum
    {

        /// <summary>
        /// BEST_EFFORT is 0 and is what an unset reliability reads as.
        /// </summary>
        BEST_EFFORT = 0,

        RELIABLE = 1,
    }

    /// <summary>
    /// Derived from: DDS_SECURE_COM_PROPS
    /// </summary>
    public enum DdsSecureComPropsSubtypesEnum
    {

        DDS_SECURE_COM_PROPS = 0,
    }

    /// <summary>
    /// Derived from: DDS_SECURE_GOVERNANCE
    /// </summary>
    public enum DdsSecureGovernanceSubtypesEnum
    {

        DDS_SECURE_GOVERNANCE = 0,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DdsServiceInstanceDiscoveryTypeEnum
    {

        DOMAIN_PARTICIPANT_USER_DATA_QOS = 0,

        TOPIC = 1,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DdsServiceInstanceResourceIdentifierTypeEnum
    {

        INSTANCE_ID = 0,

        PARTITION = 1,

        TOPIC_PREFIX = 2,
    }

    /// <summary>
    /// Derived from: DDS_TOPIC_ACCESS_RULE
    /// </summary>
    public enum DdsTopicAccessRuleSubtypesEnum
    {

        DDS_TOPIC_ACCESS_RULE = 0,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DefaultValueApplicationStrategyEnum
    {

        /// <summary>
        /// NO_DEFAULT is 2; the default value 0 is DEFAULT_IF_REVISION_UPDATE.
        /// </summary>
        DEFAULT_IF_REVISION_UPDATE = 0,

        DEFAULT_IF_UNDEFINED = 1,

        NO_DEFAULT = 2,
    }

    /// <summary>
    /// Derived from: DEPENDENCY_ON_ARTIFACT
    /// </summary>
    public enum DependencyOnArtifactSubtypesEnum
    {

        DEPENDENCY_ON_ARTIFACT = 0,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DependencyUsageEnum
    {

        /// <summary>
        /// The values are alphabetical and do not give a build step order.
        /// </summary>
        BUILD = 0,

        CODEGENERATION = 1,

        COMPILE = 2,

        EXECUTE = 3,

        LINK = 4,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DiagPduType
    {

        DIAG_REQUEST = 0,

        DIAG_RESPONSE = 1,
    }

    /// <summary>
    /// Derived from: DIAGNOSTIC_ABSTRACT_DATA_IDENTIFIER
    /// </summary>
    public enum DiagnosticAbstractDataIdentifierSubtypesEnum
    {

        /// <summary>
        /// The base kind is 0 here, so an unset field reads as the abstract kind.
        /// </summary>
        DIAGNOSTIC_ABSTRACT_DATA_IDENTIFIER = 0,

        DIAGNOSTIC_DATA_IDENTIFIER = 1,

        DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER = 2,
    }

    /// <summary>
    /// Derived from: DIAGNOSTIC_ACCESS_PERMISSION
    /// </summary>
    public enum DiagnosticAccessPermissionSubtypesEnum
    {

        DIAGNOSTIC_ACCESS_PERMISSION = 0,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DiagnosticAccessPermissionValidityEnum
    {

        ACCES_PERRMISSION_SERVICE_CLASS = 0,

        ACCESS_PERMISSION_INSTANCE_OVERRIDES_CLASS = 1,

        ACCESS_PERMISSION_SERVICE_CLASS = 2,

        ACCESS_PERMISSION_SERVICE_INSTANCE = 3,
    }

    /// <summary>
    /// Derived from: DIAGNOSTIC_AGING
    /// </summary>
    public enum DiagnosticAgingSubtypesEnum
    {

        DIAGNOSTIC_AGING = 0,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DiagnosticAudienceEnum
    {

        AFTER_SALES = 0,

        AFTERMAKET = 1,

        AFTERMARKET = 2,

        DEVELOPMENT = 3,

        MANUFACTURING = 4,

        SUPPLIER = 5,
    }

    /// <summary>
    /// Derived from: DIAGNOSTIC_AUTH_ROLE
    /// </summary>
    public enum DiagnosticAuthRoleSubtypesEnum
    {

        DIAGNOSTIC_AUTH_ROLE = 0,
    }

    /// <summary>
    /// Derived from: DIAGNOSTIC_AUTH_TRANSMIT_CERTIFICATE_EVALUATION
    /// </summary>
    public enum DiagnosticAuthTransmitCertificateEvaluationSubtypesEnum
    {

        DIAGNOSTIC_AUTH_TRANSMIT_CERTIFICATE_EVALUATION = 0,
    }

    /// <summary>
    /// Derived from: DIAGNOSTIC_AUTHENTICATION_CLASS
    /// </summary>
    public enum DiagnosticAuthenticationClassSubtypesEnum
    {

        DIAGNOSTIC_AUTHENTICATION_CLASS = 0,
    }

    /// <summary>
    /// Derived from: DIAGNOSTIC_AUTHENTICATION
    /// </summary>
    public enum DiagnosticAuthenticationSubtypesEnum
    {

        /// <summary>
        /// The base kind DIAGNOSTIC_AUTHENTICATION is 1. Value 0 is the transmit-certificate kind,
        /// which an unset field would read as.
        /// </summary>
        DIAGNOSTIC_AUTH_TRANSMIT_CERTIFICATE = 0,

        DIAGNOSTIC_AUTHENTICATION = 1,

        DIAGNOSTIC_AUTHENTICATION_CONFIGURATION = 2,

        DIAGNOSTIC_DE_AUTHENTICATION = 3,

        DIAGNOSTIC_PROOF_OF_OWNERSHIP = 4,

        DIAGNOSTIC_VERIFY_CERTIFICATE_BIDIRECTIONAL = 5,

        DIAGNOSTIC_VERIFY_CERTIFICATE_UNIDIRECTIONAL = 6,
    }

    /// <summary>
    /// Derived from: DIAGNOSTIC_CLEAR_CONDITION_GROUP
    /// </summary>
    public enum DiagnosticClearConditionGroupSubtypesEnum
    {

        DIAGNOSTIC_CLEAR_CONDITION_GROUP = 0,
    }

    /// <summary>
    /// Derived from: DIAGNOSTIC_CLEAR_CONDITION
    /// </summary>
    public enum DiagnosticClearConditionSubtypesEnum
    {

        DIAGNOSTIC_CLEAR_CONDITION = 0,
    }

    /// <summary>
    /// Derived from: DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS
    /// </summary>
    public enum DiagnosticClearDiagnosticInformationClassSubtypesEnum
    {

        DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS = 0,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DiagnosticClearDtcLimitationEnum
    {

        /// <summary>
        /// ALL_SUPPORTED_DTCS is 0 and is the default.
        /// </summary>
        ALL_SUPPORTED_DTCS = 0,

        CLEAR_ALL_DTCS = 1,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DiagnosticClearDtcNotificationEnum
    {

        /// <summary>
        /// The values are alphabetical, so FINISH is 0 and sorts before START. Do not rely on the
        /// integers for event order.
        /// </summary>
        FINISH = 0,

        START = 1,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DiagnosticClearEventAllowedBehaviorEnum
    {

        /// <summary>
        /// This list has the same names and values as DiagnosticClearEventBehaviorEnum but is a
        /// separate type, so values must be cast or matched by name.
        /// </summary>
        NO_STATUS_BYTE_CHANGE = 0,

        ONLY_THIS_CYCLE_AND_READINESS = 1,
    }

    /// <summary>
    /// Derived from: ENUM
    /// </summary>
    public enum DiagnosticClearEventBehaviorEnum
    {

        /// <summary>
        /// Kept in step with DiagnosticClearEventAllowedBehaviorEnum; changing one list alone
        /// breaks name-based and cast-based mapping between them.
        /// </summary>
        NO_STATUS_BYTE_CHANGE = 0,

        ONLY_THIS_CYCLE_AND_READINESS = 1,
    }

    /// <summary>
    /// Derived from: DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASS
    /// </summary>
    public enum DiagnosticClearResetEmissionRelatedInfoClassSubtypesEnum
    {

        DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASS = 0,
    }

    /// <summary>
    /// Derived from: DIAGNOSTIC_COM_CONTROL_CLASS
    /// </summary>
    public enum DiagnosticComControlClassSubtypesEnum
    {

        DIAGNOSTIC_COM_CONTROL_CLASS = 0,
    }
}
