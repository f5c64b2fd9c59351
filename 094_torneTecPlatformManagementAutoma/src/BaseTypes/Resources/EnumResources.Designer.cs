namespace torneTec.PlatformManagement.Automation.BaseTypes.Resources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class EnumResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal EnumResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", typeof(EnumResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string IDS_ENUM_APPLICATION_STATE_INITIALIZED {
            get {
                return ResourceManager.GetString("IDS_ENUM_APPLICATION_STATE_INITIALIZED", resourceCulture);
            }
        }

        internal static string IDS_ENUM_APPLICATION_STATE_PAUSED {
            get {
                return ResourceManager.GetString("IDS_ENUM_APPLICATION_STATE_PAUSED", resourceCulture);
            }
        }

        internal static string IDS_ENUM_APPLICATION_STATE_RUNNING {
            get {
                return ResourceManager.GetString("IDS_ENUM_APPLICATION_STATE_RUNNING", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_APPLICATION_STATE_RUNNINGFROMFLASH {
            get {
                return ResourceManager.GetString("IDS_ENUM_APPLICATION_STATE_RUNNINGFROMFLASH", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_APPLICATION_STATE_STOPPED {
            get {
                return ResourceManager.GetString("IDS_ENUM_APPLICATION_STATE_STOPPED", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_APPLICATION_STATE_STOPPEDFROMFLASH {
            get {
                return ResourceManager.GetString("IDS_ENUM_APPLICATION_STATE_STOPPEDFROMFLASH", resourceCulture);
            }
        }

        internal static string IDS_ENUM_APPLICATION_STATE_TERMINATED {
            get {
                return ResourceManager.GetString("IDS_ENUM_APPLICATION_STATE_TERMINATED", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_APPLICATION_STATE_UNDEFINED {
            get {
                return ResourceManager.GetString("IDS_ENUM_APPLICATION_STATE_UNDEFINED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_APPLICATION_STATE_UNKNOWN {
            get {
                return ResourceManager.GetString("IDS_ENUM_APPLICATION_STATE_UNKNOWN", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ASSIGNMENT_MODE_EQUAL {
            get {
                return ResourceManager.GetString("IDS_ENUM_ASSIGNMENT_MODE_EQUAL", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ASSIGNMENT_MODE_FIRSTAVAILABLE {
            get {
                return ResourceManager.GetString("IDS_ENUM_ASSIGNMENT_MODE_FIRSTAVAILABLE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ASSIGNMENT_MODE_IDENTICAL {
            get {
                return ResourceManager.GetString("IDS_ENUM_ASSIGNMENT_MODE_IDENTICAL", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_AUTOMATIC_RECONNECT_BEHAVIOR_DISABLED {
            get {
                return ResourceManager.GetString("IDS_ENUM_AUTOMATIC_RECONNECT_BEHAVIOR_DISABLED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_AUTOMATIC_RECONNECT_BEHAVIOR_DISCONNECT_DEVICE {
            get {
                return ResourceManager.GetString("IDS_ENUM_AUTOMATIC_RECONNECT_BEHAVIOR_DISCONNECT_DEVICE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_AUTOMATIC_RECONNECT_BEHAVIOR_RESUME_MEASUREMENT {
            get {
                return ResourceManager.GetString("IDS_ENUM_AUTOMATIC_RECONNECT_BEHAVIOR_RESUME_MEASUREMENT", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_AUTOMATIC_RECONNECT_BEHAVIOR_RESUME_MEASUREMENT_AND_CALIBRATION {
            get {
                return ResourceManager.GetString("IDS_ENUM_AUTOMATIC_RECONNECT_BEHAVIOR_RESUME_MEASUREMENT_AND_CALIBRATION" +
                        "", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_BALANCING_DO_NOTHING {
            get {
                return ResourceManager.GetString("IDS_ENUM_BALANCING_DO_NOTHING", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_BALANCING_DOWNLOAD {
            get {
                return ResourceManager.GetString("IDS_ENUM_BALANCING_DOWNLOAD", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_BALANCING_UPLOAD {
            get {
                return ResourceManager.GetString("IDS_ENUM_BALANCING_UPLOAD", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_BUIT_IN {
            get {
                return ResourceManager.GetString("IDS_ENUM_BUIT_IN", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_BYTE_ORDER_INTEL {
            get {
                return ResourceManager.GetString("IDS_ENUM_BYTE_ORDER_INTEL", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_BYTE_ORDER_MOTOROLA {
            get {
                return ResourceManager.GetString("IDS_ENUM_BYTE_ORDER_MOTOROLA", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_CAN_IDENTIFIER_TYPE_EXTENDED {
            get {
                return ResourceManager.GetString("IDS_ENUM_CAN_IDENTIFIER_TYPE_EXTENDED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_CAN_IDENTIFIER_TYPE_STANDARD {
            get {
                return ResourceManager.GetString("IDS_ENUM_CAN_IDENTIFIER_TYPE_STANDARD", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_CAN_IDENTIFIER_TYPE_STANDARD_AND_EXTENDED {
            get {
                return ResourceManager.GetString("IDS_ENUM_CAN_IDENTIFIER_TYPE_STANDARD_AND_EXTENDED", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_CAN_SAMPLE_COUNT_ONE {
            get {
                return ResourceManager.GetString("IDS_ENUM_CAN_SAMPLE_COUNT_ONE", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_CAN_SAMPLE_COUNT_THREE {
            get {
                return ResourceManager.GetString("IDS_ENUM_CAN_SAMPLE_COUNT_THREE", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_CAPABILITIES_CALIBRATION {
            get {
                return ResourceManager.GetString("IDS_ENUM_CAPABILITIES_CALIBRATION", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_CAPABILITIES_MEASUREMENT {
            get {
                return ResourceManager.GetString("IDS_ENUM_CAPABILITIES_MEASUREMENT", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_CAPABILITIES_MEASUREMENT_AND_CALIBRATION {
            get {
                return ResourceManager.GetString("IDS_ENUM_CAPABILITIES_MEASUREMENT_AND_CALIBRATION", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_CAPABILITIES_NONE {
            get {
                return ResourceManager.GetString("IDS_ENUM_CAPABILITIES_NONE", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_ADD_11 {
            get {
                return ResourceManager.GetString("IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_ADD_11", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_ADD_12 {
            get {
                return ResourceManager.GetString("IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_ADD_12", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_ADD_14 {
            get {
                return ResourceManager.GetString("IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_ADD_14", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_ADD_22 {
            get {
                return ResourceManager.GetString("IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_ADD_22", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_ADD_24 {
            get {
                return ResourceManager.GetString("IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_ADD_24", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_ADD_44 {
            get {
                return ResourceManager.GetString("IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_ADD_44", resourceCulture);
            }
        }

        internal static string IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_CRC_16 {
            get {
                return ResourceManager.GetString("IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_CRC_16", resourceCulture);
            }
        }

        internal static string IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_CRC_16_CITT {
            get {
                return ResourceManager.GetString("IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_CRC_16_CITT", resourceCulture);
            }
        }

        internal static string IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_CRC_16_CITT_REVERSE {
            get {
                return ResourceManager.GetString("IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_CRC_16_CITT_REVERSE", resourceCulture);
            }
        }

        internal static string IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_CRC_32 {
            get {
                return ResourceManager.GetString("IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_CRC_32", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_DISABLED {
            get {
                return ResourceManager.GetString("IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_DISABLED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_USER_DEFINED {
            get {
                return ResourceManager.GetString("IDS_ENUM_CCP_CHECKSUM_CALCULATION_TYPE_USER_DEFINED", resourceCulture);
            }
        }

        internal static string IDS_ENUM_CLIB_SERVICE {
            get {
                return ResourceManager.GetString("IDS_ENUM_CLIB_SERVICE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_CONNECTION_STATE_CONNECTED {
            get {
                return ResourceManager.GetString("IDS_ENUM_CONNECTION_STATE_CONNECTED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_CONNECTION_STATE_DISCONNECTED {
            get {
                return ResourceManager.GetString("IDS_ENUM_CONNECTION_STATE_DISCONNECTED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_CUSTOM {
            get {
                return ResourceManager.GetString("IDS_ENUM_CUSTOM", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_DS_DAQ_SERVICE {
            get {
                return ResourceManager.GetString("IDS_ENUM_DS_DAQ_SERVICE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_LOGICAL_LINK_TYPE_BASE_VARIANT {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_LOGICAL_LINK_TYPE_BASE_VARIANT", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_LOGICAL_LINK_TYPE_ECU_VARIANT {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_LOGICAL_LINK_TYPE_ECU_VARIANT", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_LOGICAL_LINK_TYPE_FUNCTIONAL_GROUP {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_LOGICAL_LINK_TYPE_FUNCTIONAL_GROUP", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_LOGICAL_LINK_TYPE_MULTIPLE_ECU_JOB {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_LOGICAL_LINK_TYPE_MULTIPLE_ECU_JOB", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_LOGICAL_LINK_TYPE_PROTOCOL {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_LOGICAL_LINK_TYPE_PROTOCOL", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_PARAMETER_TYPE_BYTEFIELD {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_PARAMETER_TYPE_BYTEFIELD", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_PARAMETER_TYPE_FLOAT {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_PARAMETER_TYPE_FLOAT", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_PARAMETER_TYPE_INTEGER {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_PARAMETER_TYPE_INTEGER", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_PARAMETER_TYPE_STRING {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_PARAMETER_TYPE_STRING", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_PHYSICAL_CONNECTION_CAN {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_PHYSICAL_CONNECTION_CAN", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_PHYSICAL_CONNECTION_ETHERNET {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_PHYSICAL_CONNECTION_ETHERNET", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_PHYSICAL_CONNECTION_K_LINE {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_PHYSICAL_CONNECTION_K_LINE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_PHYSICAL_CONNECTION_NONE {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_PHYSICAL_CONNECTION_NONE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_PHYSICAL_CONNECTION_SIMULATION {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_PHYSICAL_CONNECTION_SIMULATION", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_PROTOCOL_GMLAN {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_PROTOCOL_GMLAN", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_PROTOCOL_ISO_14229_UDS {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_PROTOCOL_ISO_14229_UDS", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_PROTOCOL_ISO_14230_KWP_2000_ON_K_LINE {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_PROTOCOL_ISO_14230_KWP_2000_ON_K_LINE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_PROTOCOL_ISO_15765_DIAGNOSTICS_ON_CAN {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_PROTOCOL_ISO_15765_DIAGNOSTICS_ON_CAN", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_PROTOCOL_NONE {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_PROTOCOL_NONE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_PROTOCOL_OBD {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_PROTOCOL_OBD", resourceCulture);
            }
        }

        internal static string IDS_ENUM_ECU_DIAGNOSTICS_PROTOCOL_TP_1_6 {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_PROTOCOL_TP_1_6", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_PROTOCOL_TP_2_0 {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_PROTOCOL_TP_2_0", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_REQUEST_STATUS_CANCELED {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_REQUEST_STATUS_CANCELED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_REQUEST_STATUS_EXECUTING {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_REQUEST_STATUS_EXECUTING", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_REQUEST_STATUS_FAILED {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_REQUEST_STATUS_FAILED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_REQUEST_STATUS_FINISHED {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_REQUEST_STATUS_FINISHED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_RESPONSE_TYPE_ERROR {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_RESPONSE_TYPE_ERROR", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_RESPONSE_TYPE_NEGATIVE {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_RESPONSE_TYPE_NEGATIVE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_RESPONSE_TYPE_NOT_AVAILABLE {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_RESPONSE_TYPE_NOT_AVAILABLE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_RESPONSE_TYPE_POSITIVE {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_RESPONSE_TYPE_POSITIVE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_RESPONSE_TYPE_UNDEFINED {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_RESPONSE_TYPE_UNDEFINED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_TESTERPRESENT_BEHAVIOR_ACCEPT_ANY_RESPONSE {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_TESTERPRESENT_BEHAVIOR_ACCEPT_ANY_RESPONSE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_TESTERPRESENT_BEHAVIOR_ACCEPT_POSITIVE_RESPONSE {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_TESTERPRESENT_BEHAVIOR_ACCEPT_POSITIVE_RESPONSE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_TESTERPRESENT_BEHAVIOR_ACCEPT_SPECIFIED_RESPONSE {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_TESTERPRESENT_BEHAVIOR_ACCEPT_SPECIFIED_RESPONSE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_TESTERPRESENT_BEHAVIOR_SEMANTIC {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_TESTERPRESENT_BEHAVIOR_SEMANTIC", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_VALIDITY_TYPE_CODED_TO_PHYSICAL_FAILED {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_VALIDITY_TYPE_CODED_TO_PHYSICAL_FAILED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_VALIDITY_TYPE_ERROR {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_VALIDITY_TYPE_ERROR", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_VALIDITY_TYPE_NOT_AVAILABLE {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_VALIDITY_TYPE_NOT_AVAILABLE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_VALIDITY_TYPE_NOT_DEFINED {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_VALIDITY_TYPE_NOT_DEFINED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_VALIDITY_TYPE_NOT_INITIALIZED {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_VALIDITY_TYPE_NOT_INITIALIZED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_VALIDITY_TYPE_NOT_VALID {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_VALIDITY_TYPE_NOT_VALID", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_VALIDITY_TYPE_UNKNOWN {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_VALIDITY_TYPE_UNKNOWN", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_DIAGNOSTICS_VALIDITY_TYPE_VALID {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_DIAGNOSTICS_VALIDITY_TYPE_VALID", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_STATE_FLAGS_FALSE {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_STATE_FLAGS_FALSE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_STATE_FLAGS_TRUE {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_STATE_FLAGS_TRUE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ECU_STATE_FLAGS_UNDEFINED {
            get {
                return ResourceManager.GetString("IDS_ENUM_ECU_STATE_FLAGS_UNDEFINED", resourceCulture);
            }
        }

        internal static string IDS_ENUM_ETHERNET_PROTOCOL_TCP {
            get {
                return ResourceManager.GetString("IDS_ENUM_ETHERNET_PROTOCOL_TCP", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ETHERNET_PROTOCOL_UDP {
            get {
                return ResourceManager.GetString("IDS_ENUM_ETHERNET_PROTOCOL_UDP", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_CHANNEL_A {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_CHANNEL_A", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_CHANNEL_B {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_CHANNEL_B", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_CONTROLLER_CONFIGURATION_EXTERNAL_CHI_FILE {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_CONTROLLER_CONFIGURATION_EXTERNAL_CHI_FILE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_CONTROLLER_CONFIGURATION_EXTERNAL_TORNETEC_CONFIGURATION_FILE {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_CONTROLLER_CONFIGURATION_EXTERNAL_TORNETEC_CONFIGURATION_F" +
                        "ILE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_CONTROLLER_CONFIGURATION_EXTERNAL_FIBEX_FILE {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_CONTROLLER_CONFIGURATION_EXTERNAL_FIBEX_FILE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_CONTROLLER_CONFIGURATION_FIBEX_FILE_REFERENCED_BY_A2L {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_CONTROLLER_CONFIGURATION_FIBEX_FILE_REFERENCED_BY_A2L", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_HEADER_TYPE_HEADER_NAX {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_HEADER_TYPE_HEADER_NAX", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_HEADER_TYPE_HEADER_NAX_CTR {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_HEADER_TYPE_HEADER_NAX_CTR", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_HEADER_TYPE_HEADER_NAX_CTR_FILL_LEN {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_HEADER_TYPE_HEADER_NAX_CTR_FILL_LEN", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_HEADER_TYPE_HEADER_NAX_CTR_FILL2 {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_HEADER_TYPE_HEADER_NAX_CTR_FILL2", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_HEADER_TYPE_HEADER_NAX_CTR_LEN {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_HEADER_TYPE_HEADER_NAX_CTR_LEN", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_HEADER_TYPE_HEADER_NAX_FILL {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_HEADER_TYPE_HEADER_NAX_FILL", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_HEADER_TYPE_HEADER_NAX_FILL2_LEN {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_HEADER_TYPE_HEADER_NAX_FILL2_LEN", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_HEADER_TYPE_HEADER_NAX_FILL3 {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_HEADER_TYPE_HEADER_NAX_FILL3", resourceCulture);
            }
        }

        internal static string IDS_ENUM_FLEXRAY_HEADER_TYPE_HEADER_NAX_LEN {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_HEADER_TYPE_HEADER_NAX_LEN", resourceCulture);
            }
        }

        internal static string IDS_ENUM_FLEXRAY_KEY_SLOT_USAGE_TPYES_NONE {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_KEY_SLOT_USAGE_TPYES_NONE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_KEY_SLOT_USAGE_TPYES_STARTUP_SYNC {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_KEY_SLOT_USAGE_TPYES_STARTUP_SYNC", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_KEY_SLOT_USAGE_TPYES_SYNC {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_KEY_SLOT_USAGE_TPYES_SYNC", resourceCulture);
            }
        }

        internal static string IDS_ENUM_FLEXRAY_LPDU_ITEM_TYPE_FIXED {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_LPDU_ITEM_TYPE_FIXED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_PACKET_ALIGNMENT_16 {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_PACKET_ALIGNMENT_16", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_PACKET_ALIGNMENT_32 {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_PACKET_ALIGNMENT_32", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_PACKET_ALIGNMENT_8 {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_PACKET_ALIGNMENT_8", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_PACKET_ASSIGNMENT_TYPE_FIXED {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_PACKET_ASSIGNMENT_TYPE_FIXED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_PACKET_ASSIGNMENT_TYPE_NOT_ALLOWED {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_PACKET_ASSIGNMENT_TYPE_NOT_ALLOWED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_REPETITION_1_CYCLE {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_REPETITION_1_CYCLE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_REPETITION_16_CYCLE {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_REPETITION_16_CYCLE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_REPETITION_2_CYCLE {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_REPETITION_2_CYCLE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_REPETITION_32_CYCLE {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_REPETITION_32_CYCLE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_REPETITION_4_CYCLE {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_REPETITION_4_CYCLE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_REPETITION_64_CYCLE {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_REPETITION_64_CYCLE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_FLEXRAY_REPETITION_8_CYCLE {
            get {
                return ResourceManager.GetString("IDS_ENUM_FLEXRAY_REPETITION_8_CYCLE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_GME_STATE_DISCONNECTED {
            get {
                return ResourceManager.GetString("IDS_ENUM_GME_STATE_DISCONNECTED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_GME_STATE_OFF {
            get {
                return ResourceManager.GetString("IDS_ENUM_GME_STATE_OFF", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_GME_STATE_ON {
            get {
                return ResourceManager.GetString("IDS_ENUM_GME_STATE_ON", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_GSI_STATE_DISCONNECTED {
            get {
                return ResourceManager.GetString("IDS_ENUM_GSI_STATE_DISCONNECTED", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_GSI_STATE_OFF {
            get {
                return ResourceManager.GetString("IDS_ENUM_GSI_STATE_OFF", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_GSI_STATE_ON {
            get {
                return ResourceManager.GetString("IDS_ENUM_GSI_STATE_ON", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_GSI2_CONFIG_STATE_FAILED {
            get {
                return ResourceManager.GetString("IDS_ENUM_GSI2_CONFIG_STATE_FAILED", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_GSI2_CONFIG_STATE_SUCCEEDED {
            get {
                return ResourceManager.GetString("IDS_ENUM_GSI2_CONFIG_STATE_SUCCEEDED", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_GSI2_CONFIG_STATE_UNDEFINED {
            get {
                return ResourceManager.GetString("IDS_ENUM_GSI2_CONFIG_STATE_UNDEFINED", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_INITIAL_PAGE_TYPES_ECU_DEFINED {
            get {
                return ResourceManager.GetString("IDS_ENUM_INITIAL_PAGE_TYPES_ECU_DEFINED", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_INITIAL_PAGE_TYPES_REFERENCE_PAGE {
            get {
                return ResourceManager.GetString("IDS_ENUM_INITIAL_PAGE_TYPES_REFERENCE_PAGE", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_INITIAL_PAGE_TYPES_TOOL_DEFINED {
            get {
                return ResourceManager.GetString("IDS_ENUM_INITIAL_PAGE_TYPES_TOOL_DEFINED", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_INITIAL_PAGE_TYPES_WORKING_PAGE {
            get {
                return ResourceManager.GetString("IDS_ENUM_INITIAL_PAGE_TYPES_WORKING_PAGE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_INTEL_BYTE_ORDER_FORWARD {
            get {
                return ResourceManager.GetString("IDS_ENUM_INTEL_BYTE_ORDER_FORWARD", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_INTEL_BYTE_ORDER_SEQUENTIAL {
            get {
                return ResourceManager.GetString("IDS_ENUM_INTEL_BYTE_ORDER_SEQUENTIAL", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_INTERFACE_CONNECTION_TYPE_BUS {
            get {
                return ResourceManager.GetString("IDS_ENUM_INTERFACE_CONNECTION_TYPE_BUS", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_INTERFACE_CONNECTION_TYPE_NET {
            get {
                return ResourceManager.GetString("IDS_ENUM_INTERFACE_CONNECTION_TYPE_NET", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS1511 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS1511", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS1513 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS1513", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS1514 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS1514", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS1521 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS1521", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS1522 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS1522", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2001 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2001", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2002 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2002", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2003 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2003", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2004 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2004", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2101 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2101", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2102 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2102", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2103 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2103", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2201 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2201", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2202 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2202", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2210 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2210", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2211 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2211", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2301 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2301", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2302 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2302", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2401 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2401", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2502 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2502", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2551 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2551", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2601 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2601", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2621 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2621", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2642 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2642", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2655 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2655", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2656 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2656", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2671 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2671", resourceCulture);
            }
        }

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2672 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2672", resourceCulture);
            }
        }

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2680 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2680", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2680RT {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2680RT", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2690 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2690", resourceCulture);
            }
        }

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2702 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2702", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2703 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2703", resourceCulture);
            }
        }

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2901 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2901", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2907 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2907", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS2908 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS2908", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS3001 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS3001", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS3002 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS3002", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS4001 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS4001", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS4002 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS4002", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS4003 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS4003", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS4004 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS4004", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS4101 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS4101", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS4110 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS4110", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS4120 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS4120", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS4121 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS4121", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS4201 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS4201", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS4201S {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS4201S", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS4301 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS4301", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS4302 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS4302", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS4330 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS4330", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS4401 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS4401", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS4501 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS4501", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS4502 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS4502", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS4503 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS4503", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS4504 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS4504", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS4505 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS4505", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS5001 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS5001", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS5101 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS5101", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS5201 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS5201", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS5202 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS5202", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS5203 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS5203", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS5482 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS5482", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS5488 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS5488", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6071 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6071", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6072 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6072", resourceCulture);
            }
        }

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6101 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6101", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6121 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6121", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6201 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6201", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6202 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6202", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6221 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6221", resourceCulture);
            }
        }

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6241 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6241", resourceCulture);
            }
        }

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6242 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6242", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6301 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6301", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6302 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6302", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6311 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6311", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6321 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6321", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6331 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6331", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6332 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6332", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6333 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6333", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6334 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6334", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6335 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6335", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6336 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6336", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6341 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6341", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6342 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6342", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6344 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6344", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6345 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6345", resourceCulture);
            }
        }

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6351 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6351", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6365 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6365", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6411 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6411", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6601 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6601", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6602 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6602", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6651 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6651", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6801 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6801", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6802 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6802", resourceCulture);
            }
        }

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6805 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6805", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6806 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6806", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6807 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6807", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS6842 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS6842", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_IO_PLATFORM_TYPE_DS802 {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_DS802", resourceCulture);
            }
        }

        internal static string IDS_ENUM_IO_PLATFORM_TYPE_UNKNOWN {
            get {
                return ResourceManager.GetString("IDS_ENUM_IO_PLATFORM_TYPE_UNKNOWN", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_LIN_CHECKSUM_TYPES_AUTODETECT {
            get {
                return ResourceManager.GetString("IDS_ENUM_LIN_CHECKSUM_TYPES_AUTODETECT", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_LIN_CHECKSUM_TYPES_CLASSIC {
            get {
                return ResourceManager.GetString("IDS_ENUM_LIN_CHECKSUM_TYPES_CLASSIC", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_LIN_CHECKSUM_TYPES_ENHANCED {
            get {
                return ResourceManager.GetString("IDS_ENUM_LIN_CHECKSUM_TYPES_ENHANCED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_LIN_CHECKSUM_TYPES_IGNORE {
            get {
                return ResourceManager.GetString("IDS_ENUM_LIN_CHECKSUM_TYPES_IGNORE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_LIN_PROTOCOL_VERSIONS_VS_1_3 {
            get {
                return ResourceManager.GetString("IDS_ENUM_LIN_PROTOCOL_VERSIONS_VS_1_3", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_LIN_PROTOCOL_VERSIONS_VS_2_0 {
            get {
                return ResourceManager.GetString("IDS_ENUM_LIN_PROTOCOL_VERSIONS_VS_2_0", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_LIN_PROTOCOL_VERSIONS_VS_2_1 {
            get {
                return ResourceManager.GetString("IDS_ENUM_LIN_PROTOCOL_VERSIONS_VS_2_1", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_LIN_PROTOCOL_VERSIONS_VS_2_2 {
            get {
                return ResourceManager.GetString("IDS_ENUM_LIN_PROTOCOL_VERSIONS_VS_2_2", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_MEASUREMENT_STATE_RUNNING {
            get {
                return ResourceManager.GetString("IDS_ENUM_MEASUREMENT_STATE_RUNNING", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_MEASUREMENT_STATE_STOPPED {
            get {
                return ResourceManager.GetString("IDS_ENUM_MEASUREMENT_STATE_STOPPED", resourceCulture);
            }
        }

        internal static string IDS_ENUM_MEMORY_SEGMENT_STORAGE_TYPES_EEPROM {
            get {
                return ResourceManager.GetString("IDS_ENUM_MEMORY_SEGMENT_STORAGE_TYPES_EEPROM", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_MEMORY_SEGMENT_STORAGE_TYPES_EPROM {
            get {
                return ResourceManager.GetString("IDS_ENUM_MEMORY_SEGMENT_STORAGE_TYPES_EPROM", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_MEMORY_SEGMENT_STORAGE_TYPES_FLASH {
            get {
                return ResourceManager.GetString("IDS_ENUM_MEMORY_SEGMENT_STORAGE_TYPES_FLASH", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_MEMORY_SEGMENT_STORAGE_TYPES_RAM {
            get {
                return ResourceManager.GetString("IDS_ENUM_MEMORY_SEGMENT_STORAGE_TYPES_RAM", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_MEMORY_SEGMENT_STORAGE_TYPES_REGISTER {
            get {
                return ResourceManager.GetString("IDS_ENUM_MEMORY_SEGMENT_STORAGE_TYPES_REGISTER", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_MEMORY_SEGMENT_STORAGE_TYPES_ROM {
            get {
                return ResourceManager.GetString("IDS_ENUM_MEMORY_SEGMENT_STORAGE_TYPES_ROM", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_MEMORY_SEGMENT_TYPES_CALIBRATION_VARIABLES {
            get {
                return ResourceManager.GetString("IDS_ENUM_MEMORY_SEGMENT_TYPES_CALIBRATION_VARIABLES", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_MEMORY_SEGMENT_TYPES_CODE {
            get {
                return ResourceManager.GetString("IDS_ENUM_MEMORY_SEGMENT_TYPES_CODE", resourceCulture);
            }
        }

        internal static string IDS_ENUM_MEMORY_SEGMENT_TYPES_DATA {
            get {
                return ResourceManager.GetString("IDS_ENUM_MEMORY_SEGMENT_TYPES_DATA", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_MEMORY_SEGMENT_TYPES_EXCLUDE_FROM_FLASH {
            get {
                return ResourceManager.GetString("IDS_ENUM_MEMORY_SEGMENT_TYPES_EXCLUDE_FROM_FLASH", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_MEMORY_SEGMENT_TYPES_OFFLINE_DATA {
            get {
                return ResourceManager.GetString("IDS_ENUM_MEMORY_SEGMENT_TYPES_OFFLINE_DATA", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_MEMORY_SEGMENT_TYPES_RESERVED {
            get {
                return ResourceManager.GetString("IDS_ENUM_MEMORY_SEGMENT_TYPES_RESERVED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_MEMORY_SEGMENT_TYPES_SERAM {
            get {
                return ResourceManager.GetString("IDS_ENUM_MEMORY_SEGMENT_TYPES_SERAM", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_MEMORY_SEGMENT_TYPES_VARIABLES {
            get {
                return ResourceManager.GetString("IDS_ENUM_MEMORY_SEGMENT_TYPES_VARIABLES", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_MOTOROLA_BYTE_ORDER_BACKWARD {
            get {
                return ResourceManager.GetString("IDS_ENUM_MOTOROLA_BYTE_ORDER_BACKWARD", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_MOTOROLA_BYTE_ORDER_FORWARD_LSB {
            get {
                return ResourceManager.GetString("IDS_ENUM_MOTOROLA_BYTE_ORDER_FORWARD_LSB", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_MOTOROLA_BYTE_ORDER_FORWARD_MSB {
            get {
                return ResourceManager.GetString("IDS_ENUM_MOTOROLA_BYTE_ORDER_FORWARD_MSB", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_MOTOROLA_BYTE_ORDER_SEQUENTIAL {
            get {
                return ResourceManager.GetString("IDS_ENUM_MOTOROLA_BYTE_ORDER_SEQUENTIAL", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_ODX_VERSION_TYPES_2_0_1 {
            get {
                return ResourceManager.GetString("IDS_ENUM_ODX_VERSION_TYPES_2_0_1", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ODX_VERSION_TYPES_2_2_0 {
            get {
                return ResourceManager.GetString("IDS_ENUM_ODX_VERSION_TYPES_2_2_0", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ODX_VERSION_TYPES_NOTDETECTED {
            get {
                return ResourceManager.GetString("IDS_ENUM_ODX_VERSION_TYPES_NOTDETECTED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ODX_VERSION_TYPES_UNDEFINED {
            get {
                return ResourceManager.GetString("IDS_ENUM_ODX_VERSION_TYPES_UNDEFINED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_DOWNLOAD {
            get {
                return ResourceManager.GetString("IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_DOWNLOAD", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_DOWNLOAD_CONNECTED_VARIABLES {
            get {
                return ResourceManager.GetString("IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_DOWNLOAD_CONNECTED_VARIABLES", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_DOWNLOAD_WP_DOWNLOAD_RP {
            get {
                return ResourceManager.GetString("IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_DOWNLOAD_WP_DOWNLOAD_RP", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_DOWNLOAD_WP_UPLOAD_RP {
            get {
                return ResourceManager.GetString("IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_DOWNLOAD_WP_UPLOAD_RP", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_IGNORE_DIFFERENCES {
            get {
                return ResourceManager.GetString("IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_IGNORE_DIFFERENCES", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_PROMPT_USER {
            get {
                return ResourceManager.GetString("IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_PROMPT_USER", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_UPLOAD {
            get {
                return ResourceManager.GetString("IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_UPLOAD", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_UPLOAD_CONNECTED_VARIABLES {
            get {
                return ResourceManager.GetString("IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_UPLOAD_CONNECTED_VARIABLES", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_UPLOAD_WP_DOWNLOAD_RP {
            get {
                return ResourceManager.GetString("IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_UPLOAD_WP_DOWNLOAD_RP", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_UPLOAD_WP_UPLOAD_RP {
            get {
                return ResourceManager.GetString("IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_UPLOAD_WP_UPLOAD_RP", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PAGE_ACCESS_TYPE_READ_ONLY {
            get {
                return ResourceManager.GetString("IDS_ENUM_PAGE_ACCESS_TYPE_READ_ONLY", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PAGE_ACCESS_TYPE_READ_WRITE {
            get {
                return ResourceManager.GetString("IDS_ENUM_PAGE_ACCESS_TYPE_READ_WRITE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PAGE_ACCESS_TYPE_WRITE_ONLY {
            get {
                return ResourceManager.GetString("IDS_ENUM_PAGE_ACCESS_TYPE_WRITE_ONLY", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PAGE_CONCEPT_NONE {
            get {
                return ResourceManager.GetString("IDS_ENUM_PAGE_CONCEPT_NONE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PAGE_CONCEPT_REFERENCE_PAGE {
            get {
                return ResourceManager.GetString("IDS_ENUM_PAGE_CONCEPT_REFERENCE_PAGE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PAGE_CONCEPT_REFERENCE_PAGE_WORKING_PAGE {
            get {
                return ResourceManager.GetString("IDS_ENUM_PAGE_CONCEPT_REFERENCE_PAGE_WORKING_PAGE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PAGE_CONCEPT_WORKING_PAGE {
            get {
                return ResourceManager.GetString("IDS_ENUM_PAGE_CONCEPT_WORKING_PAGE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PAGE_TYPES_REFERENCE_PAGE {
            get {
                return ResourceManager.GetString("IDS_ENUM_PAGE_TYPES_REFERENCE_PAGE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PAGE_TYPES_WORKING_PAGE {
            get {
                return ResourceManager.GetString("IDS_ENUM_PAGE_TYPES_WORKING_PAGE", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_CALIBRATION_STATE_STARTED {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_CALIBRATION_STATE_STARTED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_CALIBRATION_STATE_STOPPED {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_CALIBRATION_STATE_STOPPED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_PROPOSED_CALIBRATION_STATE_STARTED {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_PROPOSED_CALIBRATION_STATE_STARTED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_PROPOSED_CALIBRATION_STATE_STOPPED {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_PROPOSED_CALIBRATION_STATE_STOPPED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_CAN_DATA_OUTPUT {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_CAN_DATA_OUTPUT", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_CAN_MONITORING {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_CAN_MONITORING", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_CCP {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_CCP", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_CSM_SCAN_MESS {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_CSM_SCAN_MESS", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_DIAGNOSTIC {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_DIAGNOSTIC", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_DIAGNOSTIC2 {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_DIAGNOSTIC2", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_DS1005 {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_DS1005", resourceCulture);
            }
        }

        internal static string IDS_ENUM_PLATFORM_TYPE_DS1006 {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_DS1006", resourceCulture);
            }
        }

        internal static string IDS_ENUM_PLATFORM_TYPE_DS1007 {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_DS1007", resourceCulture);
            }
        }

        internal static string IDS_ENUM_PLATFORM_TYPE_DS1103 {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_DS1103", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_DS1104 {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_DS1104", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_DS1202 {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_DS1202", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_DS1203 {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_DS1203", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_DS1403 {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_DS1403", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_PLATFORM_TYPE_DS2510 {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_DS2510", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_PLATFORM_TYPE_ETHERNET_MONITORING {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_ETHERNET_MONITORING", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_PLATFORM_TYPE_FLEXRAY_MONITORING {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_FLEXRAY_MONITORING", resourceCulture);
            }
        }

        internal static string IDS_ENUM_PLATFORM_TYPE_GME {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_GME", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_GNSS {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_GNSS", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_GPS {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_GPS", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_PLATFORM_TYPE_GSI {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_GSI", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_PLATFORM_TYPE_GSI2 {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_GSI2", resourceCulture);
            }
        }

        internal static string IDS_ENUM_PLATFORM_TYPE_IMC_CANSAS {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_IMC_CANSAS", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_IPETRONIK_SIM {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_IPETRONIK_SIM", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_LIN_MONITORING {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_LIN_MONITORING", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_MABX {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_MABX", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_MULTI_PROCESSOR {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_MULTI_PROCESSOR", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_NOTINUSE {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_NOTINUSE", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_PLATFORM_TYPE_OFFSIM {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_OFFSIM", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_RAPID_PRO {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_RAPID_PRO", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_RAPID_PRO_IO {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_RAPID_PRO_IO", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_RESERVED {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_RESERVED", resourceCulture);
            }
        }

        internal static string IDS_ENUM_PLATFORM_TYPE_VEOS {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_VEOS", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_PLATFORM_TYPE_VIDEO_CAPTURING {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_VIDEO_CAPTURING", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_XCP_ON_CAN {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_XCP_ON_CAN", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_XCP_ON_ETHERNET {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_XCP_ON_ETHERNET", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_PLATFORM_TYPE_XCP_ON_FLEXRAY {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_XCP_ON_FLEXRAY", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_XCP_ON_USB {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_XCP_ON_USB", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLATFORM_TYPE_XILAPIMAPort {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLATFORM_TYPE_XILAPIMAPort", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLUG_STATE_PLUGGED {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLUG_STATE_PLUGGED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PLUG_STATE_UNPLUGGED {
            get {
                return ResourceManager.GetString("IDS_ENUM_PLUG_STATE_UNPLUGGED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PROCESSOR_STATE_DETECTIONLOOP {
            get {
                return ResourceManager.GetString("IDS_ENUM_PROCESSOR_STATE_DETECTIONLOOP", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PROCESSOR_STATE_RESET {
            get {
                return ResourceManager.GetString("IDS_ENUM_PROCESSOR_STATE_RESET", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PROCESSOR_STATE_RUNNING {
            get {
                return ResourceManager.GetString("IDS_ENUM_PROCESSOR_STATE_RUNNING", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PROCESSOR_STATE_RUNNINGFLASH {
            get {
                return ResourceManager.GetString("IDS_ENUM_PROCESSOR_STATE_RUNNINGFLASH", resourceCulture);
            }
        }

        internal static string IDS_ENUM_PROCESSOR_STATE_UNDEFINED {
            get {
                return ResourceManager.GetString("IDS_ENUM_PROCESSOR_STATE_UNDEFINED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PROTOCOL_COMMUNICATION_LOGGING_ALL {
            get {
                return ResourceManager.GetString("IDS_ENUM_PROTOCOL_COMMUNICATION_LOGGING_ALL", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PROTOCOL_COMMUNICATION_LOGGING_EXCLUDE_DAQ_DATA {
            get {
                return ResourceManager.GetString("IDS_ENUM_PROTOCOL_COMMUNICATION_LOGGING_EXCLUDE_DAQ_DATA", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PROTOCOL_COMMUNICATION_LOGGING_OFF {
            get {
                return ResourceManager.GetString("IDS_ENUM_PROTOCOL_COMMUNICATION_LOGGING_OFF", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PROTOCOL_CONFIGURATION_LOGGING_ALL {
            get {
                return ResourceManager.GetString("IDS_ENUM_PROTOCOL_CONFIGURATION_LOGGING_ALL", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_PROTOCOL_CONFIGURATION_LOGGING_OFF {
            get {
                return ResourceManager.GetString("IDS_ENUM_PROTOCOL_CONFIGURATION_LOGGING_OFF", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_RAPID_PRO_IO_STATE_CHANNEL_SHUTDOWN {
            get {
                return ResourceManager.GetString("IDS_ENUM_RAPID_PRO_IO_STATE_CHANNEL_SHUTDOWN", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_RAPID_PRO_IO_STATE_OK {
            get {
                return ResourceManager.GetString("IDS_ENUM_RAPID_PRO_IO_STATE_OK", resourceCulture);
            }
        }

        internal static string IDS_ENUM_RAPID_PRO_IO_STATE_UNDEFINED {
            get {
                return ResourceManager.GetString("IDS_ENUM_RAPID_PRO_IO_STATE_UNDEFINED", resourceCulture);
            }
        }

        internal static string IDS_ENUM_RAPID_PRO_ROUTING_STATE_INVALID {
            get {
                return ResourceManager.GetString("IDS_ENUM_RAPID_PRO_ROUTING_STATE_INVALID", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_RAPID_PRO_ROUTING_STATE_UNDEFINED {
            get {
                return ResourceManager.GetString("IDS_ENUM_RAPID_PRO_ROUTING_STATE_UNDEFINED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_RAPID_PRO_ROUTING_STATE_VALID {
            get {
                return ResourceManager.GetString("IDS_ENUM_RAPID_PRO_ROUTING_STATE_VALID", resourceCulture);
            }
        }
         
        internal static string IDS_ENUM_RAPID_PRO_STATE_BOOT {
            get {
                return ResourceManager.GetString("IDS_ENUM_RAPID_PRO_STATE_BOOT", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_RAPID_PRO_STATE_DISCONNECTED {
            get {
                return ResourceManager.GetString("IDS_ENUM_RAPID_PRO_STATE_DISCONNECTED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_RAPID_PRO_STATE_ERROR {
            get {
                return ResourceManager.GetString("IDS_ENUM_RAPID_PRO_STATE_ERROR", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_RAPID_PRO_STATE_IDLE {
            get {
                return ResourceManager.GetString("IDS_ENUM_RAPID_PRO_STATE_IDLE", resourceCulture);
            }
        }

        internal static string IDS_ENUM_RAPID_PRO_STATE_REDUCED {
            get {
                return ResourceManager.GetString("IDS_ENUM_RAPID_PRO_STATE_REDUCED", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_RAPID_PRO_STATE_RUNNING {
            get {
                return ResourceManager.GetString("IDS_ENUM_RAPID_PRO_STATE_RUNNING", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_RAPID_PRO_STATE_SLEEP {
            get {
                return ResourceManager.GetString("IDS_ENUM_RAPID_PRO_STATE_SLEEP", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_RAPID_PRO_STATE_STARTUP {
            get {
                return ResourceManager.GetString("IDS_ENUM_RAPID_PRO_STATE_STARTUP", resourceCulture);
            }
        }

        internal static string IDS_ENUM_RAPID_PRO_STATE_UPDATE {
            get {
                return ResourceManager.GetString("IDS_ENUM_RAPID_PRO_STATE_UPDATE", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_REDUCEDCOMPATIBILITY_BEHAVIOR_ABORT {
            get {
                return ResourceManager.GetString("IDS_ENUM_REDUCEDCOMPATIBILITY_BEHAVIOR_ABORT", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_REDUCEDCOMPATIBILITY_BEHAVIOR_FIX {
            get {
                return ResourceManager.GetString("IDS_ENUM_REDUCEDCOMPATIBILITY_BEHAVIOR_FIX", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_REDUCEDCOMPATIBILITY_BEHAVIOR_IGNORE {
            get {
                return ResourceManager.GetString("IDS_ENUM_REDUCEDCOMPATIBILITY_BEHAVIOR_IGNORE", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_TRANSPORT_LAYER_COMMUNICATION_LOGGING_ALL {
            get {
                return ResourceManager.GetString("IDS_ENUM_TRANSPORT_LAYER_COMMUNICATION_LOGGING_ALL", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_TRANSPORT_LAYER_COMMUNICATION_LOGGING_OFF {
            get {
                return ResourceManager.GetString("IDS_ENUM_TRANSPORT_LAYER_COMMUNICATION_LOGGING_OFF", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_TRANSPORT_LAYER_CONFIGURATION_LOGGING_ALL {
            get {
                return ResourceManager.GetString("IDS_ENUM_TRANSPORT_LAYER_CONFIGURATION_LOGGING_ALL", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_TRANSPORT_LAYER_CONFIGURATION_LOGGING_OFF {
            get {
                return ResourceManager.GetString("IDS_ENUM_TRANSPORT_LAYER_CONFIGURATION_LOGGING_OFF", resourceCulture);
            }
        }
                
        internal static string IDS_ENUM_VARIABLE_OBSERVER_RATE_1000MS {
            get {
                return ResourceManager.GetString("IDS_ENUM_VARIABLE_OBSERVER_RATE_1000MS", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_VARIABLE_OBSERVER_RATE_100MS {
            get {
                return ResourceManager.GetString("IDS_ENUM_VARIABLE_OBSERVER_RATE_100MS", resourceCulture);
            }
        }

        internal static string IDS_ENUM_VARIABLE_OBSERVER_RATE_2000MS {
            get {
                return ResourceManager.GetString("IDS_ENUM_VARIABLE_OBSERVER_RATE_2000MS", resourceCulture);
            }
        }

        internal static string IDS_ENUM_VARIABLE_OBSERVER_RATE_250MS {
            get {
                return ResourceManager.GetString("IDS_ENUM_VARIABLE_OBSERVER_RATE_250MS", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_VARIABLE_OBSERVER_RATE_25MS {
            get {
                return ResourceManager.GetString("IDS_ENUM_VARIABLE_OBSERVER_RATE_25MS", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_VARIABLE_OBSERVER_RATE_5000MS {
            get {
                return ResourceManager.GetString("IDS_ENUM_VARIABLE_OBSERVER_RATE_5000MS", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_VARIABLE_OBSERVER_RATE_500MS {
            get {
                return ResourceManager.GetString("IDS_ENUM_VARIABLE_OBSERVER_RATE_500MS", resourceCulture);
            }
        }

        internal static string IDS_ENUM_VARIABLE_OBSERVER_RATE_50MS {
            get {
                return ResourceManager.GetString("IDS_ENUM_VARIABLE_OBSERVER_RATE_50MS", resourceCulture);
            }
        }

        internal static string IDS_ENUM_XCP_CHECKSUM_TYPE_ADD_11 {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_CHECKSUM_TYPE_ADD_11", resourceCulture);
            }
        }

        internal static string IDS_ENUM_XCP_CHECKSUM_TYPE_ADD_12 {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_CHECKSUM_TYPE_ADD_12", resourceCulture);
            }
        }

        internal static string IDS_ENUM_XCP_CHECKSUM_TYPE_ADD_14 {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_CHECKSUM_TYPE_ADD_14", resourceCulture);
            }
        }

        internal static string IDS_ENUM_XCP_CHECKSUM_TYPE_ADD_22 {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_CHECKSUM_TYPE_ADD_22", resourceCulture);
            }
        }

        internal static string IDS_ENUM_XCP_CHECKSUM_TYPE_ADD_24 {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_CHECKSUM_TYPE_ADD_24", resourceCulture);
            }
        }

        internal static string IDS_ENUM_XCP_CHECKSUM_TYPE_ADD_44 {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_CHECKSUM_TYPE_ADD_44", resourceCulture);
            }
        }

        internal static string IDS_ENUM_XCP_CHECKSUM_TYPE_CRC_16 {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_CHECKSUM_TYPE_CRC_16", resourceCulture);
            }
        }

        internal static string IDS_ENUM_XCP_CHECKSUM_TYPE_CRC_16_CITT {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_CHECKSUM_TYPE_CRC_16_CITT", resourceCulture);
            }
        }

        internal static string IDS_ENUM_XCP_CHECKSUM_TYPE_CRC_32 {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_CHECKSUM_TYPE_CRC_32", resourceCulture);
            }
        }

        internal static string IDS_ENUM_XCP_CHECKSUM_TYPE_DISABLE {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_CHECKSUM_TYPE_DISABLE", resourceCulture);
            }
        }

        internal static string IDS_ENUM_XCP_CHECKSUM_TYPE_ECU_DEFINED {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_CHECKSUM_TYPE_ECU_DEFINED", resourceCulture);
            }
        }

        internal static string IDS_ENUM_XCP_CHECKSUM_TYPE_USER_DEFINED {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_CHECKSUM_TYPE_USER_DEFINED", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_XCP_THREAD_PRIORITY_ABOVE_NORMAL {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_THREAD_PRIORITY_ABOVE_NORMAL", resourceCulture);
            }
        }

        internal static string IDS_ENUM_XCP_THREAD_PRIORITY_HIGHEST {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_THREAD_PRIORITY_HIGHEST", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_XCP_THREAD_PRIORITY_NORMAL {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_THREAD_PRIORITY_NORMAL", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_1_MS {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_1_MS", resourceCulture);
            }
        }

        internal static string IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_1_NS {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_1_NS", resourceCulture);
            }
        }

        internal static string IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_1_PS {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_1_PS", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_1_S {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_1_S", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_1_US {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_1_US", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_10_MS {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_10_MS", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_10_NS {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_10_NS", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_10_PS {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_10_PS", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_10_US {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_10_US", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_100_MS {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_100_MS", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_100_NS {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_100_NS", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_100_PS {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_100_PS", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_100_US {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_TIMESTAMP_RESOLUTION_UNIT_100_US", resourceCulture);
            }
        }

        internal static string IDS_ENUM_XCP_TIMESTAMP_SIZE_BYTE {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_TIMESTAMP_SIZE_BYTE", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_XCP_TIMESTAMP_SIZE_DWORD {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_TIMESTAMP_SIZE_DWORD", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_XCP_TIMESTAMP_SIZE_NO_TIME_STAMP {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_TIMESTAMP_SIZE_NO_TIME_STAMP", resourceCulture);
            }
        }
        
        internal static string IDS_ENUM_XCP_TIMESTAMP_SIZE_WORD {
            get {
                return ResourceManager.GetString("IDS_ENUM_XCP_TIMESTAMP_SIZE_WORD", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_XILAPIMAPort_STATE_DISCONNECTED {
            get {
                return ResourceManager.GetString("IDS_ENUM_XILAPIMAPort_STATE_DISCONNECTED", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_XILAPIMAPort_STATE_START_SIMULATION {
            get {
                return ResourceManager.GetString("IDS_ENUM_XILAPIMAPort_STATE_START_SIMULATION", resourceCulture);
            }
        }
        

        internal static string IDS_ENUM_XILAPIMAPort_STATE_STOP_SIMULATION {
            get {
                return ResourceManager.GetString("IDS_ENUM_XILAPIMAPort_STATE_STOP_SIMULATION", resourceCulture);
            }
        }
    }
}
