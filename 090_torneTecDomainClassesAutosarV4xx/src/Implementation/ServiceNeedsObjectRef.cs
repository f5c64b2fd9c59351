/*
 * Holds a reference to one service-needs object and keeps a kind tag, Dest, in step with the
 * referenced object's runtime type. The Target setter stores the object in the inherited
 * TargetAsReferrable slot and picks Dest from the first interface in its list that the object
 * implements. The Target getter and the typed TargetAs accessors read that slot back, filtered by
 * Dest and by type. Dest and BlueprintValue also pass through the name-based property accessors
 * and through XML attributes. DEST is written with hyphens in place of underscores and read back
 * by the reverse substitution. A static type descriptor, built on first use, describes the class
 * to the framework.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using Foundation;
    using Foundation.Implementation;
    
    /// <summary>
    /// Adds Dest and BlueprintValue to the inherited reference behaviour. The referenced object
    /// itself lives in the base class's TargetAsReferrable, so Dest is the only per-instance record
    /// of which service-needs kind was assigned.
    /// </summary>
    public class ServiceNeedsObjectRef : AutosarObjectRef, IServiceNeedsObjectRef
    {
        /// <summary>
        /// Kind tag for the current target. It holds the enum's default value until Target, the
        /// Dest setter, SetPropertyValue or a DEST attribute assigns it. The Target getter chooses
        /// its case by this value, not by the stored object.
        /// </summary>
        private ServiceNeedsSubtypesEnum _dest;
        /// <summary>
        /// Null means no BLUEPRINT-VALUE attribute is written. An empty string is not null and is
        /// still written as an empty attribute.
        /// </summary>
        private string _blueprintValue;
        /// <summary>
        /// Shared by every instance of the class and filled on the first read of TypeDescriptor; it
        /// stays null until then.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Creates an instance of this class. </summary>
        public ServiceNeedsObjectRef()
        {
        }

        /// <summary>
        /// Creates an instance of this class with the specified parent. </summary>
        public ServiceNeedsObjectRef (IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <inheritdoc/>
        public ServiceNeedsSubtypesEnum Dest
        {
            // Reading Dest does not look at the stored target; it returns whatever was last
            // assigned, by whichever route.
            get
            {
                return _dest;
            }
            set
            {
                // The value is stored as given and the stored target is left alone. After this,
                // the Target getter answers according to this value, not the object's type. A
                // number cast to the enum that matches no case in that getter makes it return
                // null.
                _dest = value;
            }
        }

        /// <inheritdoc/>
        public string BlueprintValue
        {
            get
            {
                return _blueprintValue;
            }
            // Accepts null, which removes the attribute from XML output. The string is not checked
            // against anything here.
            set
            {
                _blueprintValue = value;
            }
        }

        /// <inheritdoc/>
        public IServiceNeeds Target
        {
            // Returns the inherited TargetAsReferrable viewed as IServiceNeeds, but only while
            // Dest holds one of the listed kinds. Every listed case performs the same cast, so the
            // switch acts as a gate on Dest rather than as a choice of conversion.
            get
            {
                // Example: after an INvBlockNeeds object is assigned, Dest is NV_BLOCK_NEEDS, that
                // case matches, and the stored object comes back. If the stored object is not an
                // IServiceNeeds, the 'as' cast gives null whichever case matched.
                switch (Dest)
                {
                // The case bodies are identical, so a kind added to the enum also needs a case
                // here. Without one, a target of that kind falls to the default and reads as null.
                case ServiceNeedsSubtypesEnum.BSW_MGR_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.CHARGE_MANAGER_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.COM_MGR_USER_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.CRYPTO_CERTIFICATE_KEY_SLOT_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.CRYPTO_KEY_MANAGEMENT_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.CRYPTO_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.CRYPTO_SERVICE_JOB_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.CRYPTO_SERVICE_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DIAGNOSTIC_CLEAR_CONDITION_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DIAGNOSTIC_COMPONENT_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DIAGNOSTIC_CONTROL_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DIAGNOSTIC_ENABLE_CONDITION_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DIAGNOSTIC_EVENT_INFO_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DIAGNOSTIC_EVENT_MANAGER_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DIAGNOSTIC_EVENT_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DIAGNOSTIC_GENERIC_UDS_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DIAGNOSTIC_INDICATOR_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DIAGNOSTIC_IO_CONTROL_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DIAGNOSTIC_OPERATION_CYCLE_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DIAGNOSTIC_ROUTINE_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DIAGNOSTIC_STORAGE_CONDITION_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DIAGNOSTIC_VALUE_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DLT_USER_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DO_IP_ACTIVATION_LINE_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DO_IP_GID_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DO_IP_GID_SYNCHRONIZATION_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DO_IP_POWER_MODE_STATUS_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DO_IP_ROUTING_ACTIVATION_CONFIRMATION_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DTC_STATUS_CHANGE_NOTIFICATION_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.ECU_STATE_MGR_USER_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.ERROR_TRACER_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.FUNCTION_INHIBITION_AVAILABILITY_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.FUNCTION_INHIBITION_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.FURTHER_ACTION_BYTE_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.GENERAL_PURPOSE_TIMER_SERVICE_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.GLOBAL_SUPERVISION_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.HARDWARE_TEST_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.IDS_MGR_CUSTOM_TIMESTAMP_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.IDS_MGR_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.INDICATOR_STATUS_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.J_1939_DCM_DM_19_SUPPORT:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.NV_BLOCK_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.OBD_CONTROL_SERVICE_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.OBD_INFO_SERVICE_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.OBD_MONITOR_SERVICE_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.OBD_PID_SERVICE_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.OBD_RATIO_DENOMINATOR_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.OBD_RATIO_SERVICE_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.SECURE_ON_BOARD_COMMUNICATION_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.SUPERVISED_ENTITY_CHECKPOINT_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.SUPERVISED_ENTITY_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.SYNC_TIME_BASE_MGR_USER_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.V_2_X_DATA_MANAGER_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.V_2_X_FAC_USER_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.V_2_X_M_USER_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.VENDOR_SPECIFIC_SERVICE_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.WARNING_INDICATOR_REQUESTED_BIT_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                // This kind and DO_IP_SERVICE_NEEDS below are set only by the last two type checks
                // in the setter. An object that also matches an earlier interface is recorded
                // under that earlier kind instead.
                case ServiceNeedsSubtypesEnum.DIAGNOSTIC_CAPABILITY_ELEMENT:
                    return TargetAsReferrable as IServiceNeeds;
                case ServiceNeedsSubtypesEnum.DO_IP_SERVICE_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                // This is the general kind that the setter records for a non-null object matching
                // none of the specific interfaces, so such an object still reads back through
                // Target.
                case ServiceNeedsSubtypesEnum.SERVICE_NEEDS:
                    return TargetAsReferrable as IServiceNeeds;
                // Reached when Dest is a numeric value outside the named cases. The stored target
                // is then hidden from Target and from every TargetAs accessor, while
                // TargetAsReferrable still holds it.
                default:
                    return null;
                }
            }
            // Stores first, then classifies: the object goes into TargetAsReferrable before Dest
            // is chosen. If the cast throws, neither the stored target nor Dest changes, because
            // the assignment never happens.
            set
            {
                // An explicit cast between interfaces compiles for any IServiceNeeds. At run time
                // it throws InvalidCastException for a non-null object that is not an
                // IAutosarReferrableObject. Null passes through and clears the stored target.
                TargetAsReferrable = (IAutosarReferrableObject)value;
                // The checks run top to bottom and the first match wins, so an object implementing
                // several of these interfaces gets the kind of the earliest one. Example: an
                // object that is both IDiagnosticEventNeeds and IDiagnosticValueNeeds is tagged
                // DIAGNOSTIC_EVENT_NEEDS, because that check comes first.
                if (value is IBswMgrNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.BSW_MGR_NEEDS;
                } 
                else if (value is IChargeManagerNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.CHARGE_MANAGER_NEEDS;
                } 
                else if (value is IComMgrUserNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.COM_MGR_USER_NEEDS;
                } 
                else if (value is ICryptoCertificateKeySlotNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.CRYPTO_CERTIFICATE_KEY_SLOT_NEEDS;
                } 
                else if (value is ICryptoKeyManagementNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.CRYPTO_KEY_MANAGEMENT_NEEDS;
                } 
                else if (value is ICryptoNeeds)
                {
                    // ICryptoNeeds is tested after the key-slot and key-management checks and
                    // before the service-job and service checks. Reordering these lines changes
                    // the tag of any object that implements more than one of them.
                    Dest = ServiceNeedsSubtypesEnum.CRYPTO_NEEDS;
                } 
                else if (value is ICryptoServiceJobNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.CRYPTO_SERVICE_JOB_NEEDS;
                } 
                else if (value is ICryptoServiceNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.CRYPTO_SERVICE_NEEDS;
                } 
                else if (value is IDiagnosticClearConditionNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DIAGNOSTIC_CLEAR_CONDITION_NEEDS;
                } 
                else if (value is IDiagnosticCommunicationManagerNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDS;
                } 
                else if (value is IDiagnosticComponentNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DIAGNOSTIC_COMPONENT_NEEDS;
                } 
                else if (value is IDiagnosticControlNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DIAGNOSTIC_CONTROL_NEEDS;
                } 
                else if (value is IDiagnosticEnableConditionNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DIAGNOSTIC_ENABLE_CONDITION_NEEDS;
                } 
                else if (value is IDiagnosticEventInfoNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DIAGNOSTIC_EVENT_INFO_NEEDS;
                } 
                else if (value is IDiagnosticEventManagerNeeds)
                {
                    // IDiagnosticEventManagerNeeds is tested before IDiagnosticEventNeeds, so an
                    // object implementing both reads back with Dest set to
                    // DIAGNOSTIC_EVENT_MANAGER_NEEDS.
                    Dest = ServiceNeedsSubtypesEnum.DIAGNOSTIC_EVENT_MANAGER_NEEDS;
                } 
                else if (value is IDiagnosticEventNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DIAGNOSTIC_EVENT_NEEDS;
                } 
                else if (value is IDiagnosticGenericUdsNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DIAGNOSTIC_GENERIC_UDS_NEEDS;
                } 
                else if (value is IDiagnosticIndicatorNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DIAGNOSTIC_INDICATOR_NEEDS;
                } 
                else if (value is IDiagnosticIoControlNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DIAGNOSTIC_IO_CONTROL_NEEDS;
                } 
                else if (value is IDiagnosticOperationCycleNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DIAGNOSTIC_OPERATION_CYCLE_NEEDS;
                } 
                else if (value is IDiagnosticRequestFileTransferNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDS;
                } 
                else if (value is IDiagnosticResponseOnEventNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDS;
                } 
                else if (value is IDiagnosticRoutineNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DIAGNOSTIC_ROUTINE_NEEDS;
                } 
                else if (value is IDiagnosticStorageConditionNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DIAGNOSTIC_STORAGE_CONDITION_NEEDS;
                } 
                else if (value is IDiagnosticUploadDownloadNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDS;
                } 
                else if (value is IDiagnosticValueNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DIAGNOSTIC_VALUE_NEEDS;
                } 
                else if (value is IDiagnosticsCommunicationSecurityNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDS;
                } 
                else if (value is IDltUserNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DLT_USER_NEEDS;
                } 
                else if (value is IDoIpActivationLineNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DO_IP_ACTIVATION_LINE_NEEDS;
                } 
                else if (value is IDoIpGidNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DO_IP_GID_NEEDS;
                } 
                else if (value is IDoIpGidSynchronizationNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DO_IP_GID_SYNCHRONIZATION_NEEDS;
                } 
                else if (value is IDoIpPowerModeStatusNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DO_IP_POWER_MODE_STATUS_NEEDS;
                } 
                else if (value is IDoIpRoutingActivationAuthenticationNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDS;
                } 
                else if (value is IDoIpRoutingActivationConfirmationNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DO_IP_ROUTING_ACTIVATION_CONFIRMATION_NEEDS;
                } 
                else if (value is IDtcStatusChangeNotificationNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DTC_STATUS_CHANGE_NOTIFICATION_NEEDS;
                } 
                else if (value is IEcuStateMgrUserNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.ECU_STATE_MGR_USER_NEEDS;
                } 
                else if (value is IErrorTracerNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.ERROR_TRACER_NEEDS;
                } 
                else if (value is IFunctionInhibitionAvailabilityNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.FUNCTION_INHIBITION_AVAILABILITY_NEEDS;
                } 
                else if (value is IFunctionInhibitionNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.FUNCTION_INHIBITION_NEEDS;
                } 
                else if (value is IFurtherActionByteNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.FURTHER_ACTION_BYTE_NEEDS;
                } 
                else if (value is IGeneralPurposeTimerServiceNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.GENERAL_PURPOSE_TIMER_SERVICE_NEEDS;
                } 
                else if (value is IGlobalSupervisionNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.GLOBAL_SUPERVISION_NEEDS;
                } 
                else if (value is IHardwareTestNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.HARDWARE_TEST_NEEDS;
                } 
                else if (value is IIdsMgrCustomTimestampNeeds)
                {
                    // IIdsMgrCustomTimestampNeeds is checked before IIdsMgrNeeds, so an object
                    // implementing both is tagged IDS_MGR_CUSTOM_TIMESTAMP_NEEDS only while this
                    // order holds.
                    Dest = ServiceNeedsSubtypesEnum.IDS_MGR_CUSTOM_TIMESTAMP_NEEDS;
                } 
                else if (value is IIdsMgrNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.IDS_MGR_NEEDS;
                } 
                else if (value is IIndicatorStatusNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.INDICATOR_STATUS_NEEDS;
                } 
                else if (value is IJ1939DcmDm19Support)
                {
                    Dest = ServiceNeedsSubtypesEnum.J_1939_DCM_DM_19_SUPPORT;
                } 
                else if (value is IJ1939RmIncomingRequestServiceNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDS;
                } 
                else if (value is IJ1939RmOutgoingRequestServiceNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDS;
                } 
                else if (value is INvBlockNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.NV_BLOCK_NEEDS;
                } 
                else if (value is IObdControlServiceNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.OBD_CONTROL_SERVICE_NEEDS;
                } 
                else if (value is IObdInfoServiceNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.OBD_INFO_SERVICE_NEEDS;
                } 
                else if (value is IObdMonitorServiceNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.OBD_MONITOR_SERVICE_NEEDS;
                } 
                else if (value is IObdPidServiceNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.OBD_PID_SERVICE_NEEDS;
                } 
                else if (value is IObdRatioDenominatorNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.OBD_RATIO_DENOMINATOR_NEEDS;
                } 
                else if (value is IObdRatioServiceNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.OBD_RATIO_SERVICE_NEEDS;
                } 
                else if (value is ISecureOnBoardCommunicationNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.SECURE_ON_BOARD_COMMUNICATION_NEEDS;
                } 
                else if (value is ISupervisedEntityCheckpointNeeds)
                {
                    // ISupervisedEntityCheckpointNeeds precedes ISupervisedEntityNeeds here, and
                    // the same first-match rule decides the tag for an object of both kinds.
                    Dest = ServiceNeedsSubtypesEnum.SUPERVISED_ENTITY_CHECKPOINT_NEEDS;
                } 
                else if (value is ISupervisedEntityNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.SUPERVISED_ENTITY_NEEDS;
                } 
                else if (value is ISyncTimeBaseMgrUserNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.SYNC_TIME_BASE_MGR_USER_NEEDS;
                } 
                else if (value is IV2XDataManagerNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.V_2_X_DATA_MANAGER_NEEDS;
                } 
                else if (value is IV2XFacUserNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.V_2_X_FAC_USER_NEEDS;
                } 
                else if (value is IV2XMUserNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.V_2_X_M_USER_NEEDS;
                } 
                else if (value is IVendorSpecificServiceNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.VENDOR_SPECIFIC_SERVICE_NEEDS;
                } 
                else if (value is IWarningIndicatorRequestedBitNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.WARNING_INDICATOR_REQUESTED_BIT_NEEDS;
                } 
                else if (value is IDiagnosticCapabilityElement)
                {
                    // IDiagnosticCapabilityElement and IDoIpServiceNeeds come last, so they decide
                    // Dest only for objects that match none of the interfaces above.
                    Dest = ServiceNeedsSubtypesEnum.DIAGNOSTIC_CAPABILITY_ELEMENT;
                } 
                else if (value is IDoIpServiceNeeds)
                {
                    Dest = ServiceNeedsSubtypesEnum.DO_IP_SERVICE_NEEDS;
                } 
                else
                {
                    // Any non-null object that matches none of the specific interfaces is recorded
                    // under the general SERVICE_NEEDS kind. A null value clears the target and keeps
                    // Dest.
                    if (value != null)
                    {
                        // Example: an object implementing only IServiceNeeds and
                        // IAutosarReferrableObject reaches this branch and is tagged
                        // SERVICE_NEEDS. The getter's SERVICE_NEEDS case then returns it.
                        Dest = ServiceNeedsSubtypesEnum.SERVICE_NEEDS;
                    }
                    else
                    {
                        if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + (value == null ? "null" : value.GetType().Name));
                    }
                }
            }
        }

        /// <inheritdoc/>
        public IBswMgrNeeds TargetAsBswMgrNeeds 
        { 
            // Each TargetAs getter goes through Target. It therefore yields null both when Dest is
            // outside the getter's cases and when the stored object is of another kind. Example:
            // with an IDltUserNeeds target stored, this returns null and leaves that target in
            // place.
            get { return Target as IBswMgrNeeds; } 
            // Each TargetAs setter hands its value to the Target setter. Dest therefore comes from
            // the object's runtime type and the earliest matching check, not from which accessor
            // was used. Assigning null here clears the target and keeps Dest.
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IChargeManagerNeeds TargetAsChargeManagerNeeds 
        { 
            get { return Target as IChargeManagerNeeds; } 
            // That Target = value compiles shows that IChargeManagerNeeds converts implicitly to
            // IServiceNeeds. The same holds for the type of every typed accessor in this class.
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IComMgrUserNeeds TargetAsComMgrUserNeeds 
        { 
            get { return Target as IComMgrUserNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public ICryptoCertificateKeySlotNeeds TargetAsCryptoCertificateKeySlotNeeds 
        { 
            get { return Target as ICryptoCertificateKeySlotNeeds; } 
            // The result is cast twice: first to IServiceNeeds inside Target, then to
            // ICryptoCertificateKeySlotNeeds here. An object passing only the second test would
            // still come back null.
            set { Target = value; }
        }

        /// <inheritdoc/>
        public ICryptoKeyManagementNeeds TargetAsCryptoKeyManagementNeeds 
        { 
            get { return Target as ICryptoKeyManagementNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public ICryptoServiceJobNeeds TargetAsCryptoServiceJobNeeds 
        { 
            get { return Target as ICryptoServiceJobNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public ICryptoServiceNeeds TargetAsCryptoServiceNeeds 
        { 
            get { return Target as ICryptoServiceNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDiagnosticClearConditionNeeds TargetAsDiagnosticClearConditionNeeds 
        { 
            get { return Target as IDiagnosticClearConditionNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDiagnosticCommunicationManagerNeeds TargetAsDiagnosticCommunicationManagerNeeds 
        { 
            get { return Target as IDiagnosticCommunicationManagerNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDiagnosticComponentNeeds TargetAsDiagnosticComponentNeeds 
        { 
            get { return Target as IDiagnosticComponentNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDiagnosticControlNeeds TargetAsDiagnosticControlNeeds 
        { 
            get { return Target as IDiagnosticControlNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDiagnosticEnableConditionNeeds TargetAsDiagnosticEnableConditionNeeds 
        { 
            get { return Target as IDiagnosticEnableConditionNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDiagnosticEventInfoNeeds TargetAsDiagnosticEventInfoNeeds 
        { 
            get { return Target as IDiagnosticEventInfoNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDiagnosticEventManagerNeeds TargetAsDiagnosticEventManagerNeeds 
        { 
            get { return Target as IDiagnosticEventManagerNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDiagnosticEventNeeds TargetAsDiagnosticEventNeeds 
        { 
            get { return Target as IDiagnosticEventNeeds; } 
            // The cast here tests the object's type, not Dest. An object tagged
            // DIAGNOSTIC_EVENT_MANAGER_NEEDS that also implements IDiagnosticEventNeeds is
            // therefore still returned by this getter.
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDiagnosticGenericUdsNeeds TargetAsDiagnosticGenericUdsNeeds 
        { 
            get { return Target as IDiagnosticGenericUdsNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDiagnosticIndicatorNeeds TargetAsDiagnosticIndicatorNeeds 
        { 
            get { return Target as IDiagnosticIndicatorNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDiagnosticIoControlNeeds TargetAsDiagnosticIoControlNeeds 
        { 
            get { return Target as IDiagnosticIoControlNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDiagnosticOperationCycleNeeds TargetAsDiagnosticOperationCycleNeeds 
        { 
            get { return Target as IDiagnosticOperationCycleNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDiagnosticRequestFileTransferNeeds TargetAsDiagnosticRequestFileTransferNeeds 
        { 
            get { return Target as IDiagnosticRequestFileTransferNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDiagnosticResponseOnEventNeeds TargetAsDiagnosticResponseOnEventNeeds 
        { 
            get { return Target as IDiagnosticResponseOnEventNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDiagnosticRoutineNeeds TargetAsDiagnosticRoutineNeeds 
        { 
            get { return Target as IDiagnosticRoutineNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDiagnosticStorageConditionNeeds TargetAsDiagnosticStorageConditionNeeds 
        { 
            get { return Target as IDiagnosticStorageConditionNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDiagnosticUploadDownloadNeeds TargetAsDiagnosticUploadDownloadNeeds 
        { 
            get { return Target as IDiagnosticUploadDownloadNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDiagnosticValueNeeds TargetAsDiagnosticValueNeeds 
        { 
            get { return Target as IDiagnosticValueNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDiagnosticsCommunicationSecurityNeeds TargetAsDiagnosticsCommunicationSecurityNeeds 
        { 
            get { return Target as IDiagnosticsCommunicationSecurityNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDltUserNeeds TargetAsDltUserNeeds 
        { 
            get { return Target as IDltUserNeeds; } 
            // Trace: assigning an IDltUserNeeds object that matches no earlier check stores it,
            // sets Dest to DLT_USER_NEEDS, and this accessor's getter then returns the same
            // object.
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDoIpActivationLineNeeds TargetAsDoIpActivationLineNeeds 
        { 
            get { return Target as IDoIpActivationLineNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDoIpGidNeeds TargetAsDoIpGidNeeds 
        { 
            get { return Target as IDoIpGidNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDoIpGidSynchronizationNeeds TargetAsDoIpGidSynchronizationNeeds 
        { 
            get { return Target as IDoIpGidSynchronizationNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDoIpPowerModeStatusNeeds TargetAsDoIpPowerModeStatusNeeds 
        { 
            get { return Target as IDoIpPowerModeStatusNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDoIpRoutingActivationAuthenticationNeeds TargetAsDoIpRoutingActivationAuthenticationNeeds 
        { 
            get { return Target as IDoIpRoutingActivationAuthenticationNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDoIpRoutingActivationConfirmationNeeds TargetAsDoIpRoutingActivationConfirmationNeeds 
        { 
            get { return Target as IDoIpRoutingActivationConfirmationNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IDtcStatusChangeNotificationNeeds TargetAsDtcStatusChangeNotificationNeeds 
        { 
            get { return Target as IDtcStatusChangeNotificationNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IEcuStateMgrUserNeeds TargetAsEcuStateMgrUserNeeds 
        { 
            get { return Target as IEcuStateMgrUserNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IErrorTracerNeeds TargetAsErrorTracerNeeds 
        { 
            get { return Target as IErrorTracerNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IFunctionInhibitionAvailabilityNeeds TargetAsFunctionInhibitionAvailabilityNeeds 
        { 
            get { return Target as IFunctionInhibitionAvailabilityNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IFunctionInhibitionNeeds TargetAsFunctionInhibitionNeeds 
        { 
            get { return Target as IFunctionInhibitionNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IFurtherActionByteNeeds TargetAsFurtherActionByteNeeds 
        { 
            get { return Target as IFurtherActionByteNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IGeneralPurposeTimerServiceNeeds TargetAsGeneralPurposeTimerServiceNeeds 
        { 
            get { return Target as IGeneralPurposeTimerServiceNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IGlobalSupervisionNeeds TargetAsGlobalSupervisionNeeds 
        { 
            get { return Target as IGlobalSupervisionNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IHardwareTestNeeds TargetAsHardwareTestNeeds 
        { 
            get { return Target as IHardwareTestNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IIdsMgrCustomTimestampNeeds TargetAsIdsMgrCustomTimestampNeeds 
        { 
            get { return Target as IIdsMgrCustomTimestampNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IIdsMgrNeeds TargetAsIdsMgrNeeds 
        { 
            get { return Target as IIdsMgrNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IIndicatorStatusNeeds TargetAsIndicatorStatusNeeds 
        { 
            get { return Target as IIndicatorStatusNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IJ1939DcmDm19Support TargetAsJ1939DcmDm19Support 
        { 
            get { return Target as IJ1939DcmDm19Support; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IJ1939RmIncomingRequestServiceNeeds TargetAsJ1939RmIncomingRequestServiceNeeds 
        { 
            get { return Target as IJ1939RmIncomingRequestServiceNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IJ1939RmOutgoingRequestServiceNeeds TargetAsJ1939RmOutgoingRequestServiceNeeds 
        { 
            get { return Target as IJ1939RmOutgoingRequestServiceNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public INvBlockNeeds TargetAsNvBlockNeeds 
        { 
            get { return Target as INvBlockNeeds; } 
            // Assigning an INvBlockNeeds here replaces any earlier target of another kind.
            // Afterwards, the accessors for other kinds return null unless the new object also
            // implements their interface.
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IObdControlServiceNeeds TargetAsObdControlServiceNeeds 
        { 
            get { return Target as IObdControlServiceNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IObdInfoServiceNeeds TargetAsObdInfoServiceNeeds 
        { 
            get { return Target as IObdInfoServiceNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IObdMonitorServiceNeeds TargetAsObdMonitorServiceNeeds 
        { 
            get { return Target as IObdMonitorServiceNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IObdPidServiceNeeds TargetAsObdPidServiceNeeds 
        { 
            get { return Target as IObdPidServiceNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IObdRatioDenominatorNeeds TargetAsObdRatioDenominatorNeeds 
        { 
            get { return Target as IObdRatioDenominatorNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IObdRatioServiceNeeds TargetAsObdRatioServiceNeeds 
        { 
            get { return Target as IObdRatioServiceNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public ISecureOnBoardCommunicationNeeds TargetAsSecureOnBoardCommunicationNeeds 
        { 
            get { return Target as ISecureOnBoardCommunicationNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public ISupervisedEntityCheckpointNeeds TargetAsSupervisedEntityCheckpointNeeds 
        { 
            get { return Target as ISupervisedEntityCheckpointNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public ISupervisedEntityNeeds TargetAsSupervisedEntityNeeds 
        { 
            get { return Target as ISupervisedEntityNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public ISyncTimeBaseMgrUserNeeds TargetAsSyncTimeBaseMgrUserNeeds 
        { 
            get { return Target as ISyncTimeBaseMgrUserNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IV2XDataManagerNeeds TargetAsV2XDataManagerNeeds 
        { 
            get { return Target as IV2XDataManagerNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IV2XFacUserNeeds TargetAsV2XFacUserNeeds 
        { 
            get { return Target as IV2XFacUserNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IV2XMUserNeeds TargetAsV2XMUserNeeds 
        { 
            get { return Target as IV2XMUserNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IVendorSpecificServiceNeeds TargetAsVendorSpecificServiceNeeds 
        { 
            get { return Target as IVendorSpecificServiceNeeds; } 
            set { Target = value; }
        }

        /// <inheritdoc/>
        public IWarningIndicatorRequestedBitNeeds TargetAsWarningIndicatorRequestedBitNeeds 
        { 
            get { return Target as IWarningIndicatorRequestedBitNeeds; } 
            // Setting through the last accessor follows the same path as the others. A
            // WarningIndicatorRequestedBitNeeds object is tagged by its own check only if none of
            // the earlier interfaces matched it.
            set { Target = value; }
        }

        /// <inheritdoc/>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is skipped entirely, so a visitor never receives it.
            if (IsDeleted)
            {
                return;
            }

            // Only this object is handed on, with the caller's role unchanged. This method does
            // not visit the target itself.
            visitor.Visit(this, role);
        }
        
        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> object. </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on the first read and then returned from the static
                // field on every later read, from any instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ServiceNeedsObjectRef));
                    _typeDescriptor.XsdName = "ServiceNeedsObjectRef";
                    _typeDescriptor.QualifiedName = "ServiceNeedsObjectRef";
                    // Fixed descriptive text stored with the descriptor; nothing in this class
                    // reads it back.
                    _typeDescriptor.Description = "Object reference class. Valid target types are:     BswMgrNeeds     ChargeManagerNeeds     ComMgrUserNeeds     CryptoCertificateKeySlotNeeds     CryptoKeyManagementNeeds     CryptoServiceJobNeeds     CryptoServiceNeeds     DiagnosticClearConditionNeeds     DiagnosticCommunicationManagerNeeds     DiagnosticComponentNeeds     DiagnosticControlNeeds     DiagnosticEnableConditionNeeds     DiagnosticEventInfoNeeds     DiagnosticEventManagerNeeds     DiagnosticEventNeeds     DiagnosticGenericUdsNeeds     DiagnosticIndicatorNeeds     DiagnosticIoControlNeeds     DiagnosticOperationCycleNeeds     DiagnosticRequestFileTransferNeeds     DiagnosticResponseOnEventNeeds     DiagnosticRoutineNeeds     DiagnosticStorageConditionNeeds     DiagnosticUploadDownloadNeeds     DiagnosticValueNeeds     DiagnosticsCommunicationSecurityNeeds     DltUserNeeds     DoIpActivationLineNeeds     DoIpGidNeeds     DoIpGidSynchronizationNeeds     DoIpPowerModeStatusNeeds     DoIpRoutingActivationAuthenticationNeeds     DoIpRoutingActivationConfirmationNeeds     DtcStatusChangeNotificationNeeds     EcuStateMgrUserNeeds     ErrorTracerNeeds     FunctionInhibitionAvailabilityNeeds     FunctionInhibitionNeeds     FurtherActionByteNeeds     GeneralPurposeTimerServiceNeeds     GlobalSupervisionNeeds     HardwareTestNeeds     IdsMgrCustomTimestampNeeds     IdsMgrNeeds     IndicatorStatusNeeds     J1939DcmDm19Support     J1939RmIncomingRequestServiceNeeds     J1939RmOutgoingRequestServiceNeeds     NvBlockNeeds     ObdControlServiceNeeds     ObdInfoServiceNeeds     ObdMonitorServiceNeeds     ObdPidServiceNeeds     ObdRatioDenominatorNeeds     ObdRatioServiceNeeds     SecureOnBoardCommunicationNeeds     SupervisedEntityCheckpointNeeds     SupervisedEntityNeeds     SyncTimeBaseMgrUserNeeds     V2XDataManagerNeeds     V2XFacUserNeeds     V2XMUserNeeds     VendorSpecificServiceNeeds     WarningIndicatorRequestedBitNeeds";
                    // Links to the base class's descriptor; below, only the Dest and
                    // BlueprintValue property descriptors are added for this class.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    // The realized-interface list is written out by hand here. It does not follow
                    // changes to the class declaration by itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    // Property descriptors are looked up by name in the interface helpers' tables.
                    // The names 'Dest' and 'BlueprintValue' must exist there and match the switch
                    // cases in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IServiceNeedsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Returns the <see cref="ITypeDescriptor"/> object of the current object. </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports the same object.
            return TypeDescriptor;
        }
        
        /// <inheritdoc/>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, and its answer wins whenever it reports the name as
            // found. A base property with the same name would hide the ones below.
            object baseResult = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseResult;
            }
            
            // The string switch matches names case-sensitively, so "dest" is not found.
            switch (propertyName)
            {
            case "Dest":
                found = true;
                // Dest comes back as a boxed ServiceNeedsSubtypesEnum, not as the hyphenated text
                // used in XML.
                return Dest;
            case "BlueprintValue":
                found = true;
                return BlueprintValue;
            default:
                // Sets found to false and returns null. Callers must use found, not the null
                // result, to tell an unknown name from a BlueprintValue that is null.
                found = false;
                return null;
            }
        }
        
        /// <inheritdoc/>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Once the base reports that it handled the name, nothing here runs.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            
            switch (propertyName)
            {
            case "Dest":
                // This is an unboxing cast: null or a boxed value of an unrelated type throws
                // rather than returning false. Changing Dest here leaves the stored target
                // untouched.
                Dest = (ServiceNeedsSubtypesEnum)value;
                return true;
            case "BlueprintValue":
                // The 'as string' conversion turns a non-string value into null, and the method
                // still reports success. Such a call therefore clears BlueprintValue.
                BlueprintValue = value as string;
                return true;
            default:
                // Returning false lets a caller know the name belongs to neither this class nor
                // its base.
                return false;
            }
        }
        
        /// <inheritdoc/>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            // Base attributes are written first, so DEST and BLUEPRINT-VALUE follow them on the
            // element.
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Underscores in the enum name become hyphens. Example: BSW_MGR_NEEDS becomes
            // BSW-MGR-NEEDS, and J_1939_DCM_DM_19_SUPPORT becomes J-1939-DCM-DM-19-SUPPORT. DEST
            // is written even when no target is stored.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // Null skips the attribute altogether; an empty string still produces BLUEPRINT-VALUE
            // with empty content.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
        
        /// <inheritdoc/>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // Handles the reader's current attribute: the base class is offered it first, then the
            // local name is checked for DEST and BLUEPRINT-VALUE. Any other name has no further
            // effect here.
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                ServiceNeedsSubtypesEnum parsedValue;
                // Reverses the write-side substitution. Example: DO-IP-GID-NEEDS becomes
                // DO_IP_GID_NEEDS and parses to that member. If parsing fails, Dest keeps its
                // previous value.
                if (XmlFormatUtilities.TryParseEnum<ServiceNeedsSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue, this, "Dest"))
                {
                    this.Dest = parsedValue;
                }
                // Returns after DEST whether or not parsing succeeded, so the BLUEPRINT-VALUE
                // check is not reached for this attribute.
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // The text is taken verbatim. An empty attribute yields an empty string, not null,
                // so it is written out again on output.
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
