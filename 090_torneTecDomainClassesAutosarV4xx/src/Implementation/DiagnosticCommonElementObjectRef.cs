/*
 * Holds a reference from an AUTOSAR model element to a diagnostic common element. The target
 * object is stored in the inherited TargetAsReferrable, and a Dest enum tag records which subtype
 * that target is. The Target setter derives Dest from the runtime interfaces of the assigned
 * object, testing specific interfaces before abstract ones. The Target getter returns the object
 * only while Dest holds a tag it recognises. Every TargetAs… property reads and writes through
 * Target, so the object and its tag are paired in one place. Dest and BlueprintValue are also
 * reachable by name through GetPropertyValue/SetPropertyValue, and are serialised as the DEST and
 * BLUEPRINT-VALUE XML attributes, with enum underscores written as hyphens.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Object reference class. Valid target types are: 
    ///   CpSwClusterResourceToDiagDataElemMapping
    ///   CpSwClusterResourceToDiagFunctionIdMapping
    ///   CpSwClusterToDiagEventMapping
    ///   CpSwClusterToDiagRoutineSubfunctionMapping
    ///   DiagnosticAccessPermission
    ///   DiagnosticAging
    ///   DiagnosticAuthRole
    ///   DiagnosticAuthTransmitCertificate
    ///   DiagnosticAuthTransmitCertificateMapping
    ///   DiagnosticAuthenticationClass
    ///   DiagnosticAuthenticationConfiguration
    ///   DiagnosticAuthenticationPortMapping
    ///   DiagnosticClearCondition
    ///   DiagnosticClearConditionGroup
    ///   DiagnosticClearConditionPortMapping
    ///   DiagnosticClearDiagnosticInformation
    ///   DiagnosticClearDiagnosticInformationClass
    ///   DiagnosticClearResetEmissionRelatedInfo
    ///   DiagnosticClearResetEmissionRelatedInfoClass
    ///   DiagnosticComControl
    ///   DiagnosticComControlClass
    ///   DiagnosticControlDtcSetting
    ///   DiagnosticControlDtcSettingClass
    ///   DiagnosticCustomServiceClass
    ///   DiagnosticCustomServiceInstance
    ///   DiagnosticDataIdentifier
    ///   DiagnosticDataIdentifierSet
    ///   DiagnosticDataPortMapping
    ///   DiagnosticDataTransfer
    ///   DiagnosticDataTransferClass
    ///   DiagnosticDeAuthentication
    ///   DiagnosticDemProvidedDataMapping
    ///   DiagnosticDoIpActivationLinePortMapping
    ///   DiagnosticDoIpEntityIdentificationPortMapping
    ///   DiagnosticDoIpGroupIdentificationPortMapping
    ///   DiagnosticDoIpPowerModePortMapping
    ///   DiagnosticDoIpTriggerVehicleAnnouncementPortMapping
    ///   DiagnosticDynamicDataIdentifier
    ///   DiagnosticDynamicallyDefineDataIdentifier
    ///   DiagnosticDynamicallyDefineDataIdentifierClass
    ///   DiagnosticEcuInstanceProps
    ///   DiagnosticEcuReset
    ///   DiagnosticEcuResetClass
    ///   DiagnosticEnableCondition
    ///   DiagnosticEnableConditionGroup
    ///   DiagnosticEnableConditionPortMapping
    ///   DiagnosticEnvironmentalCondition
    ///   DiagnosticEvent
    ///   DiagnosticEventPortMapping
    ///   DiagnosticEventToDebounceAlgorithmMapping
    ///   DiagnosticEventToEnableConditionGroupMapping
    ///   DiagnosticEventToOperationCycleMapping
    ///   DiagnosticEventToSecurityEventMapping
    ///   DiagnosticEventToStorageConditionGroupMapping
    ///   DiagnosticEventToTroubleCodeJ1939Mapping
    ///   DiagnosticEventToTroubleCodeUdsMapping
    ///   DiagnosticExtendedDataRecord
    ///   DiagnosticExternalAuthenticationPortMapping
    ///   DiagnosticFimAliasEvent
    ///   DiagnosticFimAliasEventGroup
    ///   DiagnosticFimAliasEventGroupMapping
    ///   DiagnosticFimAliasEventMapping
    ///   DiagnosticFimEventGroup
    ///   DiagnosticFimFunctionMapping
    ///   DiagnosticFreezeFrame
    ///   DiagnosticFunctionIdentifier
    ///   DiagnosticFunctionIdentifierInhibit
    ///   DiagnosticIndicator
    ///   DiagnosticIndicatorPortMapping
    ///   DiagnosticInfoType
    ///   DiagnosticInhibitSourceEventMapping
    ///   DiagnosticIoControl
    ///   DiagnosticIoControlClass
    ///   DiagnosticIumpr
    ///   DiagnosticIumprDenominatorGroup
    ///   DiagnosticIumprGroup
    ///   DiagnosticIumprToFunctionIdentifierMapping
    ///   DiagnosticJ1939ExpandedFreezeFrame
    ///   DiagnosticJ1939FreezeFrame
    ///   DiagnosticJ1939Node
    ///   DiagnosticJ1939Spn
    ///   DiagnosticJ1939SpnMapping
    ///   DiagnosticJ1939SwMapping
    ///   DiagnosticMasterToSlaveEventMapping
    ///   DiagnosticMeasurementIdentifier
    ///   DiagnosticMemoryDestinationMirror
    ///   DiagnosticMemoryDestinationPortMapping
    ///   DiagnosticMemoryDestinationPrimary
    ///   DiagnosticMemoryDestinationUserDefined
    ///   DiagnosticMemoryIdentifier
    ///   DiagnosticMonitorPortMapping
    ///   DiagnosticMultipleConditionPortMapping
    ///   DiagnosticMultipleEventPortMapping
    ///   DiagnosticMultipleMonitorPortMapping
    ///   DiagnosticOperationCycle
    ///   DiagnosticOperationCyclePortMapping
    ///   DiagnosticParameterIdentifier
    ///   DiagnosticPowertrainFreezeFrame
    ///   DiagnosticProofOfOwnership
    ///   DiagnosticProtocol
    ///   DiagnosticProvidedDataMapping
    ///   DiagnosticReadDataByIdentifier
    ///   DiagnosticReadDataByIdentifierClass
    ///   DiagnosticReadDataByPeriodicId
    ///   DiagnosticReadDataByPeriodicIdClass
    ///   DiagnosticReadDtcInformation
    ///   DiagnosticReadDtcInformationClass
    ///   DiagnosticReadMemoryByAddress
    ///   DiagnosticReadMemoryByAddressClass
    ///   DiagnosticReadScalingDataByIdentifier
    ///   DiagnosticReadScalingDataByIdentifierClass
    ///   DiagnosticRequestControlOfOnBoardDevice
    ///   DiagnosticRequestControlOfOnBoardDeviceClass
    ///   DiagnosticRequestCurrentPowertrainData
    ///   DiagnosticRequestCurrentPowertrainDataClass
    ///   DiagnosticRequestDownload
    ///   DiagnosticRequestDownloadClass
    ///   DiagnosticRequestEmissionRelatedDtc
    ///   DiagnosticRequestEmissionRelatedDtcClass
    ///   DiagnosticRequestEmissionRelatedDtcPermanentStatus
    ///   DiagnosticRequestEmissionRelatedDtcPermanentStatusClass
    ///   DiagnosticRequestFileTransfer
    ///   DiagnosticRequestFileTransferClass
    ///   DiagnosticRequestOnBoardMonitoringTestResults
    ///   DiagnosticRequestOnBoardMonitoringTestResultsClass
    ///   DiagnosticRequestPowertrainFreezeFrameData
    ///   DiagnosticRequestPowertrainFreezeFrameDataClass
    ///   DiagnosticRequestUpload
    ///   DiagnosticRequestUploadClass
    ///   DiagnosticRequestVehicleInfo
    ///   DiagnosticRequestVehicleInfoClass
    ///   DiagnosticResponseOnEvent
    ///   DiagnosticResponseOnEventClass
    ///   DiagnosticRoutine
    ///   DiagnosticRoutineControl
    ///   DiagnosticRoutineControlClass
    ///   DiagnosticSecureCodingMapping
    ///   DiagnosticSecurityAccess
    ///   DiagnosticSecurityAccessClass
    ///   DiagnosticSecurityEventReportingModeMapping
    ///   DiagnosticSecurityLevel
    ///   DiagnosticSecurityLevelPortMapping
    ///   DiagnosticServiceDataMapping
    ///   DiagnosticServiceGenericMapping
    ///   DiagnosticServiceSwMapping
    ///   DiagnosticServiceTable
    ///   DiagnosticServiceValidationMapping
    ///   DiagnosticSession
    ///   DiagnosticSessionControl
    ///   DiagnosticSessionControlClass
    ///   DiagnosticSovdAuthorizationPortMapping
    ///   DiagnosticSovdBulkData
    ///   DiagnosticSovdBulkDataPortMapping
    ///   DiagnosticSovdConfigurationBulkData
    ///   DiagnosticSovdConfigurationDataIdentifierMapping
    ///   DiagnosticSovdConfigurationParameter
    ///   DiagnosticSovdConfigurationPortMapping
    ///   DiagnosticSovdFaultMemoryAccess
    ///   DiagnosticSovdLock
    ///   DiagnosticSovdLog
    ///   DiagnosticSovdMethod
    ///   DiagnosticSovdProximityChallengePortMapping
    ///   DiagnosticSovdServiceValidationPortMapping
    ///   DiagnosticSovdUpdate
    ///   DiagnosticSovdUpdatePortMapping
    ///   DiagnosticStorageCondition
    ///   DiagnosticStorageConditionGroup
    ///   DiagnosticStorageConditionPortMapping
    ///   DiagnosticTestResult
    ///   DiagnosticTestRoutineIdentifier
    ///   DiagnosticTransferExit
    ///   DiagnosticTransferExitClass
    ///   DiagnosticTroubleCodeGroup
    ///   DiagnosticTroubleCodeJ1939
    ///   DiagnosticTroubleCodeObd
    ///   DiagnosticTroubleCodeProps
    ///   DiagnosticTroubleCodeUds
    ///   DiagnosticTroubleCodeUdsToClearConditionGroupMapping
    ///   DiagnosticTroubleCodeUdsToTroubleCodeObdMapping
    ///   DiagnosticVerifyCertificateBidirectional
    ///   DiagnosticVerifyCertificateUnidirectional
    ///   DiagnosticWriteDataByIdentifier
    ///   DiagnosticWriteDataByIdentifierClass
    ///   DiagnosticWriteMemoryByAddress
    ///   DiagnosticWriteMemoryByAddressClass
  /// </summary>
  public class DiagnosticCommonElementObjectRef : AutosarObjectRef, IDiagnosticCommonElementObjectRef
  {

    /// <summary>
    /// Creates a new <see cref="DiagnosticCommonElementObjectRef"/> instance.
    /// </summary>
    public DiagnosticCommonElementObjectRef()
    {
    }



    /// <summary>
    /// Creates a new <see cref="DiagnosticCommonElementObjectRef"/> instance.
    /// </summary>
    public DiagnosticCommonElementObjectRef(IAutosarObjectBase parent) : 
        base(parent)
    {
    }

    #region IDiagnosticCommonElementObjectRef Members

    /// <summary>
    /// Backing store for Dest. It is written by the Target setter, the Dest setter,
    /// SetPropertyValue and ReadAttributesFromXml, and nothing here checks that it agrees with the
    /// object actually held in TargetAsReferrable.
    /// </summary>
    private DiagnosticCommonElementSubtypesEnum _dest;
    /// <summary>
    /// Subtype tag of the referenced element. The Target getter hands back the stored object only
    /// when this holds one of the tags it tests. WriteAttributesAsXml always emits it as DEST, so a
    /// value assigned directly here, with no matching target, is still written out.
    /// </summary>
    public DiagnosticCommonElementSubtypesEnum Dest
    {
      get
      {
        return _dest;
      }
      set
      {
        _dest = value;
      }
    }
    #endregion
    #region IRef Members

    /// <summary>
    /// Backing store for BlueprintValue; it stays null until assigned, and null means the
    /// BLUEPRINT-VALUE attribute is left out when writing XML.
    /// </summary>
    private string _blueprintValue;
    /// <summary>
    /// Free-text value carried with the reference. Nothing in this class interprets it: it is only
    /// stored, exposed by name through GetPropertyValue and SetPropertyValue, and copied to and
    /// from the BLUEPRINT-VALUE attribute.
    /// </summary>
    public string BlueprintValue
    {
      get
      {
        return _blueprintValue;
      }
      set
      {
        _blueprintValue = value;
      }
    }
    #endregion

    #region IDiagnosticCommonElementObjectRef Members

    /// <summary>
    /// Typed view of the inherited TargetAsReferrable. Reading is gated on Dest; writing stores the
    /// object and then derives Dest from it. All the TargetAs… properties below go through this
    /// one, so the object-to-tag pairing is maintained only here.
    /// </summary>
    public IDiagnosticCommonElement Target
    {
      // Compares Dest with each recognised tag in turn and, on the first match, returns the stored
      // object as IDiagnosticCommonElement; with no match the result is null. Example: with Dest =
      // DIAGNOSTIC_AGING and an aging object stored, that object comes back; with a Dest value not
      // tested below, the same object yields null.
      get
      {
        // Every branch returns the same cast, so the tag only decides whether anything is
        // returned, not what. The object is not checked against the tag: with this tag in Dest but
        // an event object stored, the event is still returned.
        if (Dest == DiagnosticCommonElementSubtypesEnum.CP_SW_CLUSTER_RESOURCE_TO_DIAG_DATA_ELEM_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.CP_SW_CLUSTER_RESOURCE_TO_DIAG_FUNCTION_ID_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // Tags are tested in the same sequence the setter uses to assign them, one equality check
        // per tag, so a tag near the end is reached only after every earlier comparison has
        // failed.
        if (Dest == DiagnosticCommonElementSubtypesEnum.CP_SW_CLUSTER_TO_DIAG_EVENT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.CP_SW_CLUSTER_TO_DIAG_ROUTINE_SUBFUNCTION_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // If the object in TargetAsReferrable is not an IDiagnosticCommonElement, the as-cast
        // yields null even though the tag matches, so a recognised Dest never by itself guarantees
        // a non-null result.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ACCESS_PERMISSION)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_AGING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_AUTH_ROLE)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // Certificate-related tags follow. Like every other branch they return the object at the
        // common-element type; callers that need the specific interface use the matching TargetAs
        // property, which narrows this result.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_AUTH_TRANSMIT_CERTIFICATE)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_AUTH_TRANSMIT_CERTIFICATE_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_AUTHENTICATION_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_AUTHENTICATION_CONFIGURATION)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_AUTHENTICATION_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // The setter assigns DIAGNOSTIC_CLEAR_CONDITION only to objects implementing
        // IDiagnosticClearCondition. A Dest set by name or read from XML can carry this tag
        // alongside any stored object, and the getter still returns it.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CLEAR_CONDITION)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CLEAR_CONDITION_GROUP)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // When TargetAsReferrable is null the as-cast gives null here as well, so clearing the
        // target empties the result whatever tag Dest still holds.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_COM_CONTROL)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_COM_CONTROL_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CONTROL_DTC_SETTING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CUSTOM_SERVICE_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CUSTOM_SERVICE_INSTANCE)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // A DEST attribute of DIAGNOSTIC-DATA-IDENTIFIER arrives here as
        // DIAGNOSTIC_DATA_IDENTIFIER once ReadAttributesFromXml has turned the hyphens back into
        // underscores and parsed the enum.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_SET)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DATA_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DATA_TRANSFER)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DATA_TRANSFER_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DE_AUTHENTICATION)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // The individual DO_IP port-mapping tags are tested here, while the more general
        // ABSTRACT_DO_IP_PORT_MAPPING is tested only near the end, mirroring the setter's
        // specific-before-general order.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DO_IP_ACTIVATION_LINE_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DO_IP_ENTITY_IDENTIFICATION_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DO_IP_POWER_MODE_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // Each tag reached here has already failed every earlier comparison; the sequence does not
        // change which object is returned, only how many checks run before the match.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ECU_INSTANCE_PROPS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ECU_RESET)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ECU_RESET_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // Enable-condition tags. Condition groups have both specific tags here and the general
        // DIAGNOSTIC_CONDITION_GROUP near the end; any of them returns the stored object the same
        // way.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ENABLE_CONDITION)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ENABLE_CONDITION_GROUP)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ENVIRONMENTAL_CONDITION)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // DIAGNOSTIC_EVENT is what the setter assigns to an IDiagnosticEvent. Reading
        // TargetAsDiagnosticEvent then narrows the returned object again with its own cast.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_EVENT)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_EVENT_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_EXTENDED_DATA_RECORD)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_EXTERNAL_AUTHENTICATION_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // Alias-event tags for the specific FIM alias types; the broader
        // DIAGNOSTIC_ABSTRACT_ALIAS_EVENT is checked separately further down and returns the same
        // object.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_FIM_ALIAS_EVENT)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_FIM_EVENT_GROUP)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_FIM_FUNCTION_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // Freeze-frame tags. The J_1939 and powertrain variants have their own tags below, each
        // returning the stored object in the same way.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_FREEZE_FRAME)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_FUNCTION_IDENTIFIER)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBIT)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_INDICATOR)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_INDICATOR_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_INFO_TYPE)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // Adding a tag to the enum without also adding a branch here would make Target, and every
        // TargetAs… view built on it, return null for objects carrying that tag.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_IO_CONTROL)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_IO_CONTROL_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_IUMPR)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_IUMPR_DENOMINATOR_GROUP)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_IUMPR_GROUP)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_IUMPR_TO_FUNCTION_IDENTIFIER_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // The J_1939 tags keep the enum's spelling with an underscore before 1939;
        // WriteAttributesAsXml therefore writes them with a hyphen there, for example
        // DIAGNOSTIC-J-1939-NODE.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAME)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_J_1939_FREEZE_FRAME)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_J_1939_NODE)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_J_1939_SPN)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_J_1939_SPN_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_J_1939_SW_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MEASUREMENT_IDENTIFIER)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // Memory-destination tags for the mirror, port mapping, primary and user-defined subtypes;
        // the general DIAGNOSTIC_MEMORY_DESTINATION tag is handled with the abstract ones near the
        // end.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MEMORY_DESTINATION_MIRROR)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MEMORY_DESTINATION_PRIMARY)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINED)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MEMORY_IDENTIFIER)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // Port-mapping tags for monitors and for multiple conditions, events, monitors and
        // resources; each returns the stored object unchanged.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MONITOR_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MULTIPLE_CONDITION_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MULTIPLE_EVENT_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MULTIPLE_MONITOR_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // DIAGNOSTIC_MULTIPLE_RESOURCE_PORT_MAPPING is recognised here and also assigned by the
        // setter, so objects carrying it are returned through Target like the others.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MULTIPLE_RESOURCE_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_OPERATION_CYCLE)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_PARAMETER_IDENTIFIER)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_PROOF_OF_OWNERSHIP)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // DIAGNOSTIC_PROTOCOL returns the stored object; that object is narrowed to
        // IDiagnosticProtocol only by TargetAsDiagnosticProtocol.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_PROTOCOL)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_PROVIDED_DATA_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_READ_DATA_BY_IDENTIFIER)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // Service tags come in pairs, an instance tag and a matching _CLASS tag; both members of
        // each pair follow this same path.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_READ_DTC_INFORMATION)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_READ_DTC_INFORMATION_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_READ_MEMORY_BY_ADDRESS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // Upload, download and transfer tags; as elsewhere, the object is returned whether or not
        // it implements the interface the tag names.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_DOWNLOAD)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_DOWNLOAD_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_FILE_TRANSFER)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // On-board monitoring and powertrain request tags continue the instance/_CLASS pairing,
        // each returning the stored object.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_UPLOAD)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_UPLOAD_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_VEHICLE_INFO)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_RESPONSE_ON_EVENT)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // Routine tags. DIAGNOSTIC_ROUTINE and DIAGNOSTIC_ROUTINE_CONTROL are distinct enum values
        // and are matched separately, even though one name is a prefix of the other.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ROUTINE)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ROUTINE_CONTROL)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ROUTINE_CONTROL_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SECURE_CODING_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // Security-access tags. The equality test is exact, so DIAGNOSTIC_SECURITY_ACCESS does not
        // also match DIAGNOSTIC_SECURITY_ACCESS_CLASS.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SECURITY_ACCESS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SECURITY_ACCESS_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SECURITY_LEVEL)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SERVICE_DATA_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SERVICE_GENERIC_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SERVICE_SW_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // DIAGNOSTIC_SERVICE_TABLE and the service mapping tags return the stored object; the
        // general DIAGNOSTIC_MAPPING tag near the end does the same.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SERVICE_TABLE)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SERVICE_VALIDATION_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SESSION)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SESSION_CONTROL)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SESSION_CONTROL_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // SOVD tags. The specific SOVD subtypes come first, and DIAGNOSTIC_SOVD_CONFIGURATION and
        // DIAGNOSTIC_SOVD_SERVICE_INSTANCE are tested later among the general tags.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_AUTHORIZATION_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_BULK_DATA)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_BULK_DATA_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_BULK_DATA)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_DATA_IDENTIFIER_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_PARAMETER)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_FAULT_MEMORY_ACCESS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // Each SOVD tag from here on is matched exactly and returns the stored object unchanged.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_LOCK)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_LOG)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_METHOD)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_PROXIMITY_CHALLENGE_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_SERVICE_VALIDATION_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_UPDATE)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_UPDATE_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // Storage-condition tags for the condition, its group and its port mapping.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_STORAGE_CONDITION)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_STORAGE_CONDITION_GROUP)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TEST_RESULT)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TEST_ROUTINE_IDENTIFIER)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TRANSFER_EXIT)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TRANSFER_EXIT_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // Trouble-code tags for the group, J_1939, OBD, properties and UDS subtypes; the general
        // DIAGNOSTIC_TROUBLE_CODE tag is tested near the end.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_GROUP)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_J_1939)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_OBD)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_PROPS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_UDS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // Certificate-verification tags for the bidirectional and unidirectional subtypes.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_VERIFY_CERTIFICATE_BIDIRECTIONAL)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_VERIFY_CERTIFICATE_UNIDIRECTIONAL)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // Last of the concrete subtype tags. The branches after this cover the tags the setter
        // gives to objects matching only a general interface.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // Reached when the setter classified the object as a general DO_IP port mapping, that is,
        // one implementing IAbstractDoIpPortMapping but none of the specific port-mapping
        // interfaces tested before it.
        if (Dest == DiagnosticCommonElementSubtypesEnum.ABSTRACT_DO_IP_PORT_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // General alias-event tag, assigned only when the object matched no specific alias-event
        // interface earlier in the setter.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ABSTRACT_ALIAS_EVENT)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ABSTRACT_DATA_IDENTIFIER)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // General authentication tag; the setter reaches it only after all the specific
        // authentication-related interfaces have failed.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_AUTHENTICATION)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CONDITION)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CONDITION_GROUP)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // General data-by-identifier tag, paired with the fallback at the same position in the
        // setter.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DATA_BY_IDENTIFIER)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MEMORY_ADDRESSABLE_RANGE_ACCESS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MEMORY_BY_ADDRESS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MEMORY_DESTINATION)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // General service-class tag, assigned by the setter only after every specific service
        // class interface has failed to match.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SERVICE_CLASS)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SERVICE_INSTANCE)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_SERVICE_INSTANCE)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // General software-mapping tag; DIAGNOSTIC_SERVICE_SW_MAPPING and
        // DIAGNOSTIC_J_1939_SW_MAPPING are earlier, more specific tags.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SW_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // DIAGNOSTIC_MAPPING is the last named-interface tag, matching the last interface test in
        // the setter.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MAPPING)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // Catch-all tag the setter gives to any non-null object that matched none of the named
        // interfaces. Recognising it here means such an object can still be read back through
        // Target.
        if (Dest == DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_COMMON_ELEMENT)
        {
          return this.TargetAsReferrable as IDiagnosticCommonElement;
        }
        // Reached only when Dest is not any of the tags above; the stored object is then hidden
        // even if it is present.
        return null;
      }
      // Stores the object first, then classifies it by its runtime interfaces to choose Dest. For
      // a non-null value the first matching interface test wins. For null the reference is cleared
      // but no test matches, so Dest keeps its previous tag.
      set
      {
        // The assignment happens before classification, so the stored object changes even for null
        // or for a value that reaches the fallback.
        this.TargetAsReferrable = value;
        // Interfaces are tested in a fixed sequence: concrete subtypes alphabetically first,
        // general and abstract interfaces last. An `is` test on null is false, so a null value
        // passes through every check.
        if (value is ICpSwClusterResourceToDiagDataElemMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.CP_SW_CLUSTER_RESOURCE_TO_DIAG_DATA_ELEM_MAPPING;
          // Returning at once stops the later, broader tests from overwriting Dest; every matched
          // branch ends this way.
          return;
        }
        if (value is ICpSwClusterResourceToDiagFunctionIdMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.CP_SW_CLUSTER_RESOURCE_TO_DIAG_FUNCTION_ID_MAPPING;
          return;
        }
        if (value is ICpSwClusterToDiagEventMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.CP_SW_CLUSTER_TO_DIAG_EVENT_MAPPING;
          return;
        }
        if (value is ICpSwClusterToDiagRoutineSubfunctionMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.CP_SW_CLUSTER_TO_DIAG_ROUTINE_SUBFUNCTION_MAPPING;
          return;
        }
        // An object implementing more than one tested interface receives the tag of whichever test
        // comes first; the later ones are never evaluated.
        if (value is IDiagnosticAccessPermission)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ACCESS_PERMISSION;
          return;
        }
        if (value is IDiagnosticAging)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_AGING;
          return;
        }
        if (value is IDiagnosticAuthRole)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_AUTH_ROLE;
          return;
        }
        if (value is IDiagnosticAuthTransmitCertificate)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_AUTH_TRANSMIT_CERTIFICATE;
          return;
        }
        if (value is IDiagnosticAuthTransmitCertificateMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_AUTH_TRANSMIT_CERTIFICATE_MAPPING;
          return;
        }
        if (value is IDiagnosticAuthenticationClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_AUTHENTICATION_CLASS;
          return;
        }
        if (value is IDiagnosticAuthenticationConfiguration)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_AUTHENTICATION_CONFIGURATION;
          return;
        }
        if (value is IDiagnosticAuthenticationPortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_AUTHENTICATION_PORT_MAPPING;
          return;
        }
        // If an object implemented both IDiagnosticClearCondition and the general
        // IDiagnosticCondition, this earlier test would decide, giving DIAGNOSTIC_CLEAR_CONDITION
        // rather than DIAGNOSTIC_CONDITION.
        if (value is IDiagnosticClearCondition)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CLEAR_CONDITION;
          return;
        }
        if (value is IDiagnosticClearConditionGroup)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CLEAR_CONDITION_GROUP;
          return;
        }
        if (value is IDiagnosticClearConditionPortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPING;
          return;
        }
        if (value is IDiagnosticClearDiagnosticInformation)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION;
          return;
        }
        if (value is IDiagnosticClearDiagnosticInformationClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS;
          return;
        }
        if (value is IDiagnosticClearResetEmissionRelatedInfo)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO;
          return;
        }
        if (value is IDiagnosticClearResetEmissionRelatedInfoClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASS;
          return;
        }
        if (value is IDiagnosticComControl)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_COM_CONTROL;
          return;
        }
        if (value is IDiagnosticComControlClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_COM_CONTROL_CLASS;
          return;
        }
        if (value is IDiagnosticControlDtcSetting)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CONTROL_DTC_SETTING;
          return;
        }
        if (value is IDiagnosticControlDtcSettingClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS;
          return;
        }
        if (value is IDiagnosticCustomServiceClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CUSTOM_SERVICE_CLASS;
          return;
        }
        if (value is IDiagnosticCustomServiceInstance)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CUSTOM_SERVICE_INSTANCE;
          return;
        }
        // An object implementing IDiagnosticDataIdentifier is tagged here before
        // IDiagnosticAbstractDataIdentifier is ever tested, so it receives the specific tag rather
        // than the general one.
        if (value is IDiagnosticDataIdentifier)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER;
          return;
        }
        if (value is IDiagnosticDataIdentifierSet)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_SET;
          return;
        }
        if (value is IDiagnosticDataPortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DATA_PORT_MAPPING;
          return;
        }
        if (value is IDiagnosticDataTransfer)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DATA_TRANSFER;
          return;
        }
        if (value is IDiagnosticDataTransferClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DATA_TRANSFER_CLASS;
          return;
        }
        if (value is IDiagnosticDeAuthentication)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DE_AUTHENTICATION;
          return;
        }
        if (value is IDiagnosticDemProvidedDataMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPING;
          return;
        }
        // The specific DO_IP port-mapping interfaces are tested here, long before
        // IAbstractDoIpPortMapping, so an object implementing both gets the specific tag.
        if (value is IDiagnosticDoIpActivationLinePortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DO_IP_ACTIVATION_LINE_PORT_MAPPING;
          return;
        }
        if (value is IDiagnosticDoIpEntityIdentificationPortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DO_IP_ENTITY_IDENTIFICATION_PORT_MAPPING;
          return;
        }
        if (value is IDiagnosticDoIpGroupIdentificationPortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_PORT_MAPPING;
          return;
        }
        if (value is IDiagnosticDoIpPowerModePortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DO_IP_POWER_MODE_PORT_MAPPING;
          return;
        }
        if (value is IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_PORT_MAPPING;
          return;
        }
        if (value is IDiagnosticDynamicDataIdentifier)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER;
          return;
        }
        if (value is IDiagnosticDynamicallyDefineDataIdentifier)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER;
          return;
        }
        if (value is IDiagnosticDynamicallyDefineDataIdentifierClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS;
          return;
        }
        if (value is IDiagnosticEcuInstanceProps)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ECU_INSTANCE_PROPS;
          return;
        }
        if (value is IDiagnosticEcuReset)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ECU_RESET;
          return;
        }
        if (value is IDiagnosticEcuResetClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ECU_RESET_CLASS;
          return;
        }
        // Enable-condition types are classified here; an object that also implemented
        // IDiagnosticConditionGroup or IDiagnosticCondition would still be tagged by these earlier
        // tests.
        if (value is IDiagnosticEnableCondition)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ENABLE_CONDITION;
          return;
        }
        if (value is IDiagnosticEnableConditionGroup)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ENABLE_CONDITION_GROUP;
          return;
        }
        if (value is IDiagnosticEnableConditionPortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPING;
          return;
        }
        if (value is IDiagnosticEnvironmentalCondition)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ENVIRONMENTAL_CONDITION;
          return;
        }
        // An IDiagnosticEvent becomes DIAGNOSTIC_EVENT. The Target getter accepts that tag, so
        // TargetAsDiagnosticEvent then reads the object back through its own cast.
        if (value is IDiagnosticEvent)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_EVENT;
          return;
        }
        if (value is IDiagnosticEventPortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_EVENT_PORT_MAPPING;
          return;
        }
        if (value is IDiagnosticEventToDebounceAlgorithmMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPING;
          return;
        }
        if (value is IDiagnosticEventToEnableConditionGroupMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPING;
          return;
        }
        if (value is IDiagnosticEventToOperationCycleMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPING;
          return;
        }
        if (value is IDiagnosticEventToSecurityEventMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPING;
          return;
        }
        if (value is IDiagnosticEventToStorageConditionGroupMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPING;
          return;
        }
        if (value is IDiagnosticEventToTroubleCodeJ1939Mapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPING;
          return;
        }
        if (value is IDiagnosticEventToTroubleCodeUdsMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING;
          return;
        }
        if (value is IDiagnosticExtendedDataRecord)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_EXTENDED_DATA_RECORD;
          return;
        }
        if (value is IDiagnosticExternalAuthenticationPortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_EXTERNAL_AUTHENTICATION_PORT_MAPPING;
          return;
        }
        // The FIM alias types are tested before the general IDiagnosticAbstractAliasEvent, so a
        // FIM alias event object would be tagged DIAGNOSTIC_FIM_ALIAS_EVENT.
        if (value is IDiagnosticFimAliasEvent)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_FIM_ALIAS_EVENT;
          return;
        }
        if (value is IDiagnosticFimAliasEventGroup)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP;
          return;
        }
        if (value is IDiagnosticFimAliasEventGroupMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPING;
          return;
        }
        if (value is IDiagnosticFimAliasEventMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPING;
          return;
        }
        if (value is IDiagnosticFimEventGroup)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_FIM_EVENT_GROUP;
          return;
        }
        if (value is IDiagnosticFimFunctionMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_FIM_FUNCTION_MAPPING;
          return;
        }
        // Freeze frames are classified by their own interfaces; the J1939 and powertrain variants
        // are separate tests further on, each with its own tag.
        if (value is IDiagnosticFreezeFrame)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_FREEZE_FRAME;
          return;
        }
        if (value is IDiagnosticFunctionIdentifier)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_FUNCTION_IDENTIFIER;
          return;
        }
        if (value is IDiagnosticFunctionIdentifierInhibit)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBIT;
          return;
        }
        if (value is IDiagnosticIndicator)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_INDICATOR;
          return;
        }
        if (value is IDiagnosticIndicatorPortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_INDICATOR_PORT_MAPPING;
          return;
        }
        if (value is IDiagnosticInfoType)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_INFO_TYPE;
          return;
        }
        if (value is IDiagnosticInhibitSourceEventMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPING;
          return;
        }
        if (value is IDiagnosticIoControl)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_IO_CONTROL;
          return;
        }
        if (value is IDiagnosticIoControlClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_IO_CONTROL_CLASS;
          return;
        }
        // Tags for the in-use monitoring types; each test stands alone, and the first one the
        // object satisfies fixes Dest.
        if (value is IDiagnosticIumpr)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_IUMPR;
          return;
        }
        if (value is IDiagnosticIumprDenominatorGroup)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_IUMPR_DENOMINATOR_GROUP;
          return;
        }
        if (value is IDiagnosticIumprGroup)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_IUMPR_GROUP;
          return;
        }
        if (value is IDiagnosticIumprToFunctionIdentifierMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_IUMPR_TO_FUNCTION_IDENTIFIER_MAPPING;
          return;
        }
        if (value is IDiagnosticJ1939ExpandedFreezeFrame)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAME;
          return;
        }
        if (value is IDiagnosticJ1939FreezeFrame)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_J_1939_FREEZE_FRAME;
          return;
        }
        if (value is IDiagnosticJ1939Node)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_J_1939_NODE;
          return;
        }
        if (value is IDiagnosticJ1939Spn)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_J_1939_SPN;
          return;
        }
        if (value is IDiagnosticJ1939SpnMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_J_1939_SPN_MAPPING;
          return;
        }
        if (value is IDiagnosticJ1939SwMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_J_1939_SW_MAPPING;
          return;
        }
        if (value is IDiagnosticMasterToSlaveEventMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING;
          return;
        }
        if (value is IDiagnosticMeasurementIdentifier)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MEASUREMENT_IDENTIFIER;
          return;
        }
        // The specific memory-destination interfaces come well before
        // IDiagnosticMemoryDestination, so an object implementing both would get the mirror,
        // primary or user-defined tag rather than the general one.
        if (value is IDiagnosticMemoryDestinationMirror)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MEMORY_DESTINATION_MIRROR;
          return;
        }
        if (value is IDiagnosticMemoryDestinationPortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPING;
          return;
        }
        if (value is IDiagnosticMemoryDestinationPrimary)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MEMORY_DESTINATION_PRIMARY;
          return;
        }
        if (value is IDiagnosticMemoryDestinationUserDefined)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINED;
          return;
        }
        if (value is IDiagnosticMemoryIdentifier)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MEMORY_IDENTIFIER;
          return;
        }
        if (value is IDiagnosticMonitorPortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MONITOR_PORT_MAPPING;
          return;
        }
        if (value is IDiagnosticMultipleConditionPortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MULTIPLE_CONDITION_PORT_MAPPING;
          return;
        }
        if (value is IDiagnosticMultipleEventPortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MULTIPLE_EVENT_PORT_MAPPING;
          return;
        }
        if (value is IDiagnosticMultipleMonitorPortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MULTIPLE_MONITOR_PORT_MAPPING;
          return;
        }
        // IDiagnosticMultipleResourcePortMapping is classified here and
        // DIAGNOSTIC_MULTIPLE_RESOURCE_PORT_MAPPING is recognised by the getter, so such an object
        // can be read back through Target.
        if (value is IDiagnosticMultipleResourcePortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MULTIPLE_RESOURCE_PORT_MAPPING;
          return;
        }
        if (value is IDiagnosticOperationCycle)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_OPERATION_CYCLE;
          return;
        }
        if (value is IDiagnosticOperationCyclePortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPING;
          return;
        }
        if (value is IDiagnosticParameterIdentifier)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_PARAMETER_IDENTIFIER;
          return;
        }
        if (value is IDiagnosticPowertrainFreezeFrame)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME;
          return;
        }
        if (value is IDiagnosticProofOfOwnership)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_PROOF_OF_OWNERSHIP;
          return;
        }
        if (value is IDiagnosticProtocol)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_PROTOCOL;
          return;
        }
        if (value is IDiagnosticProvidedDataMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_PROVIDED_DATA_MAPPING;
          return;
        }
        // Read-data-by-identifier types are tested before IDiagnosticDataByIdentifier, so an
        // object implementing both would receive the read-specific tag.
        if (value is IDiagnosticReadDataByIdentifier)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_READ_DATA_BY_IDENTIFIER;
          return;
        }
        if (value is IDiagnosticReadDataByIdentifierClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS;
          return;
        }
        if (value is IDiagnosticReadDataByPeriodicId)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID;
          return;
        }
        if (value is IDiagnosticReadDataByPeriodicIdClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS;
          return;
        }
        if (value is IDiagnosticReadDtcInformation)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_READ_DTC_INFORMATION;
          return;
        }
        if (value is IDiagnosticReadDtcInformationClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_READ_DTC_INFORMATION_CLASS;
          return;
        }
        // Memory read types are tested before IDiagnosticMemoryByAddress and
        // IDiagnosticMemoryAddressableRangeAccess, which sit among the general tests at the end.
        if (value is IDiagnosticReadMemoryByAddress)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_READ_MEMORY_BY_ADDRESS;
          return;
        }
        if (value is IDiagnosticReadMemoryByAddressClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASS;
          return;
        }
        if (value is IDiagnosticReadScalingDataByIdentifier)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER;
          return;
        }
        if (value is IDiagnosticReadScalingDataByIdentifierClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASS;
          return;
        }
        if (value is IDiagnosticRequestControlOfOnBoardDevice)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE;
          return;
        }
        if (value is IDiagnosticRequestControlOfOnBoardDeviceClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS;
          return;
        }
        if (value is IDiagnosticRequestCurrentPowertrainData)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA;
          return;
        }
        if (value is IDiagnosticRequestCurrentPowertrainDataClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS;
          return;
        }
        if (value is IDiagnosticRequestDownload)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_DOWNLOAD;
          return;
        }
        if (value is IDiagnosticRequestDownloadClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_DOWNLOAD_CLASS;
          return;
        }
        if (value is IDiagnosticRequestEmissionRelatedDtc)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC;
          return;
        }
        if (value is IDiagnosticRequestEmissionRelatedDtcClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASS;
          return;
        }
        if (value is IDiagnosticRequestEmissionRelatedDtcPermanentStatus)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS;
          return;
        }
        if (value is IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASS;
          return;
        }
        if (value is IDiagnosticRequestFileTransfer)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_FILE_TRANSFER;
          return;
        }
        if (value is IDiagnosticRequestFileTransferClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS;
          return;
        }
        if (value is IDiagnosticRequestOnBoardMonitoringTestResults)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS;
          return;
        }
        if (value is IDiagnosticRequestOnBoardMonitoringTestResultsClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS;
          return;
        }
        if (value is IDiagnosticRequestPowertrainFreezeFrameData)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA;
          return;
        }
        if (value is IDiagnosticRequestPowertrainFreezeFrameDataClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASS;
          return;
        }
        if (value is IDiagnosticRequestUpload)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_UPLOAD;
          return;
        }
        if (value is IDiagnosticRequestUploadClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_UPLOAD_CLASS;
          return;
        }
        if (value is IDiagnosticRequestVehicleInfo)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_VEHICLE_INFO;
          return;
        }
        if (value is IDiagnosticRequestVehicleInfoClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASS;
          return;
        }
        if (value is IDiagnosticResponseOnEvent)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_RESPONSE_ON_EVENT;
          return;
        }
        if (value is IDiagnosticResponseOnEventClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS;
          return;
        }
        if (value is IDiagnosticRoutine)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ROUTINE;
          return;
        }
        if (value is IDiagnosticRoutineControl)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ROUTINE_CONTROL;
          return;
        }
        if (value is IDiagnosticRoutineControlClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ROUTINE_CONTROL_CLASS;
          return;
        }
        if (value is IDiagnosticSecureCodingMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SECURE_CODING_MAPPING;
          return;
        }
        // Security-access instance and class interfaces come before the general
        // IDiagnosticServiceInstance and IDiagnosticServiceClass tests, which sit at the end of
        // the setter.
        if (value is IDiagnosticSecurityAccess)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SECURITY_ACCESS;
          return;
        }
        if (value is IDiagnosticSecurityAccessClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SECURITY_ACCESS_CLASS;
          return;
        }
        if (value is IDiagnosticSecurityEventReportingModeMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPING;
          return;
        }
        if (value is IDiagnosticSecurityLevel)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SECURITY_LEVEL;
          return;
        }
        if (value is IDiagnosticSecurityLevelPortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPING;
          return;
        }
        // Service mapping interfaces precede IDiagnosticMapping, the last named test, so a
        // specific mapping object never falls through to DIAGNOSTIC_MAPPING if it matches here.
        if (value is IDiagnosticServiceDataMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SERVICE_DATA_MAPPING;
          return;
        }
        if (value is IDiagnosticServiceGenericMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SERVICE_GENERIC_MAPPING;
          return;
        }
        // IDiagnosticServiceSwMapping is tested before IDiagnosticSwMapping, so an object
        // implementing both is tagged DIAGNOSTIC_SERVICE_SW_MAPPING.
        if (value is IDiagnosticServiceSwMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SERVICE_SW_MAPPING;
          return;
        }
        if (value is IDiagnosticServiceTable)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SERVICE_TABLE;
          return;
        }
        if (value is IDiagnosticServiceValidationMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SERVICE_VALIDATION_MAPPING;
          return;
        }
        if (value is IDiagnosticSession)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SESSION;
          return;
        }
        if (value is IDiagnosticSessionControl)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SESSION_CONTROL;
          return;
        }
        if (value is IDiagnosticSessionControlClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SESSION_CONTROL_CLASS;
          return;
        }
        // SOVD port-mapping and data interfaces are classified here, before the general
        // IDiagnosticSovdConfiguration and IDiagnosticSovdServiceInstance tests near the end.
        if (value is IDiagnosticSovdAuthorizationPortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_AUTHORIZATION_PORT_MAPPING;
          return;
        }
        if (value is IDiagnosticSovdBulkData)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_BULK_DATA;
          return;
        }
        if (value is IDiagnosticSovdBulkDataPortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_BULK_DATA_PORT_MAPPING;
          return;
        }
        if (value is IDiagnosticSovdConfigurationBulkData)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_BULK_DATA;
          return;
        }
        if (value is IDiagnosticSovdConfigurationDataIdentifierMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_DATA_IDENTIFIER_MAPPING;
          return;
        }
        // An object implementing IDiagnosticSovdConfigurationParameter would be tagged here even
        // if it also implemented IDiagnosticSovdConfiguration, which is tested later.
        if (value is IDiagnosticSovdConfigurationParameter)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_PARAMETER;
          return;
        }
        if (value is IDiagnosticSovdConfigurationPortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_PORT_MAPPING;
          return;
        }
        if (value is IDiagnosticSovdFaultMemoryAccess)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_FAULT_MEMORY_ACCESS;
          return;
        }
        // SOVD lock, log and method interfaces come before IDiagnosticSovdServiceInstance, so each
        // keeps its own tag if it also implemented the general interface.
        if (value is IDiagnosticSovdLock)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_LOCK;
          return;
        }
        if (value is IDiagnosticSovdLog)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_LOG;
          return;
        }
        if (value is IDiagnosticSovdMethod)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_METHOD;
          return;
        }
        if (value is IDiagnosticSovdProximityChallengePortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_PROXIMITY_CHALLENGE_PORT_MAPPING;
          return;
        }
        if (value is IDiagnosticSovdServiceValidationPortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_SERVICE_VALIDATION_PORT_MAPPING;
          return;
        }
        if (value is IDiagnosticSovdUpdate)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_UPDATE;
          return;
        }
        if (value is IDiagnosticSovdUpdatePortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_UPDATE_PORT_MAPPING;
          return;
        }
        // Storage-condition interfaces are tested before the general condition and condition-group
        // interfaces near the end.
        if (value is IDiagnosticStorageCondition)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_STORAGE_CONDITION;
          return;
        }
        if (value is IDiagnosticStorageConditionGroup)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_STORAGE_CONDITION_GROUP;
          return;
        }
        if (value is IDiagnosticStorageConditionPortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPING;
          return;
        }
        if (value is IDiagnosticTestResult)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TEST_RESULT;
          return;
        }
        if (value is IDiagnosticTestRoutineIdentifier)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TEST_ROUTINE_IDENTIFIER;
          return;
        }
        if (value is IDiagnosticTransferExit)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TRANSFER_EXIT;
          return;
        }
        if (value is IDiagnosticTransferExitClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TRANSFER_EXIT_CLASS;
          return;
        }
        if (value is IDiagnosticTroubleCodeGroup)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_GROUP;
          return;
        }
        if (value is IDiagnosticTroubleCodeJ1939)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_J_1939;
          return;
        }
        if (value is IDiagnosticTroubleCodeObd)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_OBD;
          return;
        }
        if (value is IDiagnosticTroubleCodeProps)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_PROPS;
          return;
        }
        // IDiagnosticTroubleCodeUds is tested before IDiagnosticTroubleCode, so a UDS trouble code
        // that also implemented the general interface would get DIAGNOSTIC_TROUBLE_CODE_UDS.
        if (value is IDiagnosticTroubleCodeUds)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_UDS;
          return;
        }
        if (value is IDiagnosticTroubleCodeUdsToClearConditionGroupMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPING;
          return;
        }
        if (value is IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPING;
          return;
        }
        if (value is IDiagnosticVerifyCertificateBidirectional)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_VERIFY_CERTIFICATE_BIDIRECTIONAL;
          return;
        }
        if (value is IDiagnosticVerifyCertificateUnidirectional)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_VERIFY_CERTIFICATE_UNIDIRECTIONAL;
          return;
        }
        if (value is IDiagnosticWriteDataByIdentifier)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER;
          return;
        }
        if (value is IDiagnosticWriteDataByIdentifierClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASS;
          return;
        }
        if (value is IDiagnosticWriteMemoryByAddress)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS;
          return;
        }
        // Last concrete-subtype test; the object reaches the general interface tests below only if
        // every test above has failed.
        if (value is IDiagnosticWriteMemoryByAddressClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS;
          return;
        }
        // Used only for an object implementing IAbstractDoIpPortMapping but none of the specific
        // DO_IP port-mapping interfaces tested above.
        if (value is IAbstractDoIpPortMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.ABSTRACT_DO_IP_PORT_MAPPING;
          return;
        }
        // General alias-event fallback, for objects not matched by the FIM alias interfaces
        // earlier.
        if (value is IDiagnosticAbstractAliasEvent)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ABSTRACT_ALIAS_EVENT;
          return;
        }
        // General data-identifier fallback, for objects matched by none of the specific
        // data-identifier interfaces earlier.
        if (value is IDiagnosticAbstractDataIdentifier)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_ABSTRACT_DATA_IDENTIFIER;
          return;
        }
        // General authentication fallback, reached after every specific authentication-related
        // interface test has failed.
        if (value is IDiagnosticAuthentication)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_AUTHENTICATION;
          return;
        }
        // Condition fallback, used only when none of the clear, enable, storage or environmental
        // condition interfaces above matched.
        if (value is IDiagnosticCondition)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CONDITION;
          return;
        }
        // Condition-group fallback, tested after the specific clear, enable and storage condition
        // group interfaces.
        if (value is IDiagnosticConditionGroup)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_CONDITION_GROUP;
          return;
        }
        // Data-by-identifier fallback, reached only if none of the read, write or scaling
        // identifier interfaces matched.
        if (value is IDiagnosticDataByIdentifier)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_DATA_BY_IDENTIFIER;
          return;
        }
        // Memory addressable-range fallback, tested just before the memory-by-address fallback.
        if (value is IDiagnosticMemoryAddressableRangeAccess)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MEMORY_ADDRESSABLE_RANGE_ACCESS;
          return;
        }
        // Memory-by-address fallback, after the specific read and write memory interfaces.
        if (value is IDiagnosticMemoryByAddress)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MEMORY_BY_ADDRESS;
          return;
        }
        // Memory-destination fallback, after the mirror, primary and user-defined interfaces.
        if (value is IDiagnosticMemoryDestination)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MEMORY_DESTINATION;
          return;
        }
        // Service-class fallback, reached only if none of the _CLASS interfaces above matched.
        if (value is IDiagnosticServiceClass)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SERVICE_CLASS;
          return;
        }
        // Service-instance fallback, reached only if none of the specific service interfaces above
        // matched.
        if (value is IDiagnosticServiceInstance)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SERVICE_INSTANCE;
          return;
        }
        // SOVD configuration fallback, after the specific SOVD configuration interfaces.
        if (value is IDiagnosticSovdConfiguration)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION;
          return;
        }
        // SOVD service-instance fallback, after every specific SOVD interface.
        if (value is IDiagnosticSovdServiceInstance)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SOVD_SERVICE_INSTANCE;
          return;
        }
        // Software-mapping fallback, after the service and J1939 software-mapping interfaces.
        if (value is IDiagnosticSwMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_SW_MAPPING;
          return;
        }
        // Trouble-code fallback, after the J1939, OBD and UDS trouble-code interfaces.
        if (value is IDiagnosticTroubleCode)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE;
          return;
        }
        // Most general named interface; tested last so that every more specific mapping interface
        // is tried before it.
        if (value is IDiagnosticMapping)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_MAPPING;
          return;
        }
        // Any non-null object matched by none of the tests above is tagged
        // DIAGNOSTIC_COMMON_ELEMENT, which the getter still recognises, so the object stays
        // readable through Target.
        if (value != null)
        {
          Dest = DiagnosticCommonElementSubtypesEnum.DIAGNOSTIC_COMMON_ELEMENT;
          return;
        }
        if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
      }
    }
    /// <summary>
    /// Returns Target narrowed to ICpSwClusterResourceToDiagDataElemMapping. The result is null
    /// when Dest is unrecognised, when no target is held, or when the target is another subtype.
    /// </summary>
    public ICpSwClusterResourceToDiagDataElemMapping TargetAsCpSwClusterResourceToDiagDataElemMapping
    {
      get
      {
        // Target already returns null for an unrecognised Dest; this as-cast adds a second null
        // case, a target that does not implement this interface.
        return this.Target as ICpSwClusterResourceToDiagDataElemMapping;
      }
      set
      {
        // The value converts implicitly to IDiagnosticCommonElement, which is why it can be handed
        // straight to Target. The Target setter then chooses Dest from the object's interfaces,
        // not from which property was used.
        this.Target = value;
      }
    }
    /// <summary>
    /// Null unless Target currently holds an ICpSwClusterResourceToDiagFunctionIdMapping; assigning
    /// goes through Target, so Dest is derived from the object.
    /// </summary>
    public ICpSwClusterResourceToDiagFunctionIdMapping TargetAsCpSwClusterResourceToDiagFunctionIdMapping
    {
      get
      {
        return this.Target as ICpSwClusterResourceToDiagFunctionIdMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Narrowing view over Target for ICpSwClusterToDiagEventMapping. Assigning null clears the
    /// stored object but leaves Dest at its previous tag.
    /// </summary>
    public ICpSwClusterToDiagEventMapping TargetAsCpSwClusterToDiagEventMapping
    {
      get
      {
        return this.Target as ICpSwClusterToDiagEventMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Yields the target only when it implements ICpSwClusterToDiagRoutineSubfunctionMapping and
    /// Dest is recognised; writes classify the object afresh.
    /// </summary>
    public ICpSwClusterToDiagRoutineSubfunctionMapping TargetAsCpSwClusterToDiagRoutineSubfunctionMapping
    {
      get
      {
        return this.Target as ICpSwClusterToDiagRoutineSubfunctionMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticAccessPermission, or null; setting runs the full interface
    /// classification in Target.
    /// </summary>
    public IDiagnosticAccessPermission TargetAsDiagnosticAccessPermission
    {
      get
      {
        return this.Target as IDiagnosticAccessPermission;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Example: with an aging object stored and Dest = DIAGNOSTIC_AGING, Target returns it and this
    /// cast succeeds. Reading TargetAsDiagnosticEvent on the same reference gives null.
    /// </summary>
    public IDiagnosticAging TargetAsDiagnosticAging
    {
      get
      {
        return this.Target as IDiagnosticAging;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticAuthRole; null when no target is held, when Dest is
    /// unrecognised, or when the target is another subtype.
    /// </summary>
    public IDiagnosticAuthRole TargetAsDiagnosticAuthRole
    {
      get
      {
        return this.Target as IDiagnosticAuthRole;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Reads IDiagnosticAuthTransmitCertificate through Target. Assigning tags the object by the
    /// first interface it matches in Target's setter.
    /// </summary>
    public IDiagnosticAuthTransmitCertificate TargetAsDiagnosticAuthTransmitCertificate
    {
      get
      {
        return this.Target as IDiagnosticAuthTransmitCertificate;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticAuthTransmitCertificateMapping; the as-cast gives null rather than
    /// throwing when the target is of another type.
    /// </summary>
    public IDiagnosticAuthTransmitCertificateMapping TargetAsDiagnosticAuthTransmitCertificateMapping
    {
      get
      {
        return this.Target as IDiagnosticAuthTransmitCertificateMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticAuthenticationClass or null. Written objects are classified
    /// before the general authentication test, so they get the class tag.
    /// </summary>
    public IDiagnosticAuthenticationClass TargetAsDiagnosticAuthenticationClass
    {
      get
      {
        return this.Target as IDiagnosticAuthenticationClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Narrowing view for IDiagnosticAuthenticationConfiguration; writes store the object and set
    /// Dest through Target.
    /// </summary>
    public IDiagnosticAuthenticationConfiguration TargetAsDiagnosticAuthenticationConfiguration
    {
      get
      {
        return this.Target as IDiagnosticAuthenticationConfiguration;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target as IDiagnosticAuthenticationPortMapping, or null if the target is absent, hidden by
    /// an unrecognised Dest, or of another subtype.
    /// </summary>
    public IDiagnosticAuthenticationPortMapping TargetAsDiagnosticAuthenticationPortMapping
    {
      get
      {
        return this.Target as IDiagnosticAuthenticationPortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticClearCondition. Objects written here are tagged
    /// DIAGNOSTIC_CLEAR_CONDITION unless they also match an interface tested earlier.
    /// </summary>
    public IDiagnosticClearCondition TargetAsDiagnosticClearCondition
    {
      get
      {
        return this.Target as IDiagnosticClearCondition;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticClearConditionGroup or null; assigning goes through
    /// Target's classification.
    /// </summary>
    public IDiagnosticClearConditionGroup TargetAsDiagnosticClearConditionGroup
    {
      get
      {
        return this.Target as IDiagnosticClearConditionGroup;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticClearConditionPortMapping; assigning null clears the stored object while
    /// Dest keeps its old value.
    /// </summary>
    public IDiagnosticClearConditionPortMapping TargetAsDiagnosticClearConditionPortMapping
    {
      get
      {
        return this.Target as IDiagnosticClearConditionPortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticClearDiagnosticInformation, null when the target is another
    /// type or not readable through Target.
    /// </summary>
    public IDiagnosticClearDiagnosticInformation TargetAsDiagnosticClearDiagnosticInformation
    {
      get
      {
        return this.Target as IDiagnosticClearDiagnosticInformation;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticClearDiagnosticInformationClass; the object's interfaces, not this
    /// property, decide Dest on write.
    /// </summary>
    public IDiagnosticClearDiagnosticInformationClass TargetAsDiagnosticClearDiagnosticInformationClass
    {
      get
      {
        return this.Target as IDiagnosticClearDiagnosticInformationClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticClearResetEmissionRelatedInfo or null; writes go through
    /// Target.
    /// </summary>
    public IDiagnosticClearResetEmissionRelatedInfo TargetAsDiagnosticClearResetEmissionRelatedInfo
    {
      get
      {
        return this.Target as IDiagnosticClearResetEmissionRelatedInfo;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticClearResetEmissionRelatedInfoClass; null results come from Target
    /// returning null or from the failed cast.
    /// </summary>
    public IDiagnosticClearResetEmissionRelatedInfoClass TargetAsDiagnosticClearResetEmissionRelatedInfoClass
    {
      get
      {
        return this.Target as IDiagnosticClearResetEmissionRelatedInfoClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticComControl; setting classifies the object and fixes Dest
    /// accordingly.
    /// </summary>
    public IDiagnosticComControl TargetAsDiagnosticComControl
    {
      get
      {
        return this.Target as IDiagnosticComControl;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticComControlClass; reading never throws, a mismatched target just gives
    /// null.
    /// </summary>
    public IDiagnosticComControlClass TargetAsDiagnosticComControlClass
    {
      get
      {
        return this.Target as IDiagnosticComControlClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticControlDtcSetting or null; assigning runs Target's
    /// interface tests.
    /// </summary>
    public IDiagnosticControlDtcSetting TargetAsDiagnosticControlDtcSetting
    {
      get
      {
        return this.Target as IDiagnosticControlDtcSetting;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticControlDtcSettingClass; assigning null clears the object but not Dest.
    /// </summary>
    public IDiagnosticControlDtcSettingClass TargetAsDiagnosticControlDtcSettingClass
    {
      get
      {
        return this.Target as IDiagnosticControlDtcSettingClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticCustomServiceClass. Written objects are classified before the
    /// general service-class test, so they keep the custom tag.
    /// </summary>
    public IDiagnosticCustomServiceClass TargetAsDiagnosticCustomServiceClass
    {
      get
      {
        return this.Target as IDiagnosticCustomServiceClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticCustomServiceInstance; written objects reach their own tag before the
    /// general service-instance fallback.
    /// </summary>
    public IDiagnosticCustomServiceInstance TargetAsDiagnosticCustomServiceInstance
    {
      get
      {
        return this.Target as IDiagnosticCustomServiceInstance;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticDataIdentifier or null. On write, this interface is tested
    /// before the abstract data-identifier interface.
    /// </summary>
    public IDiagnosticDataIdentifier TargetAsDiagnosticDataIdentifier
    {
      get
      {
        return this.Target as IDiagnosticDataIdentifier;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticDataIdentifierSet; reads and writes both go through Target.
    /// </summary>
    public IDiagnosticDataIdentifierSet TargetAsDiagnosticDataIdentifierSet
    {
      get
      {
        return this.Target as IDiagnosticDataIdentifierSet;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticDataPortMapping; null if absent, hidden by Dest, or another
    /// subtype.
    /// </summary>
    public IDiagnosticDataPortMapping TargetAsDiagnosticDataPortMapping
    {
      get
      {
        return this.Target as IDiagnosticDataPortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticDataTransfer; assigning sets both the stored object and, through
    /// classification, Dest.
    /// </summary>
    public IDiagnosticDataTransfer TargetAsDiagnosticDataTransfer
    {
      get
      {
        return this.Target as IDiagnosticDataTransfer;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticDataTransferClass or null; the tag comes from the object's
    /// runtime type.
    /// </summary>
    public IDiagnosticDataTransferClass TargetAsDiagnosticDataTransferClass
    {
      get
      {
        return this.Target as IDiagnosticDataTransferClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticDeAuthentication; written objects are tested before the general
    /// authentication interface.
    /// </summary>
    public IDiagnosticDeAuthentication TargetAsDiagnosticDeAuthentication
    {
      get
      {
        return this.Target as IDiagnosticDeAuthentication;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticDemProvidedDataMapping; writes go through Target's
    /// classification.
    /// </summary>
    public IDiagnosticDemProvidedDataMapping TargetAsDiagnosticDemProvidedDataMapping
    {
      get
      {
        return this.Target as IDiagnosticDemProvidedDataMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticDoIpActivationLinePortMapping. On write, this specific interface is
    /// tested before IAbstractDoIpPortMapping.
    /// </summary>
    public IDiagnosticDoIpActivationLinePortMapping TargetAsDiagnosticDoIpActivationLinePortMapping
    {
      get
      {
        return this.Target as IDiagnosticDoIpActivationLinePortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticDoIpEntityIdentificationPortMapping or null; written
    /// objects keep the specific tag ahead of the abstract DO_IP fallback.
    /// </summary>
    public IDiagnosticDoIpEntityIdentificationPortMapping TargetAsDiagnosticDoIpEntityIdentificationPortMapping
    {
      get
      {
        return this.Target as IDiagnosticDoIpEntityIdentificationPortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticDoIpGroupIdentificationPortMapping; reading goes through Target's Dest
    /// gate first.
    /// </summary>
    public IDiagnosticDoIpGroupIdentificationPortMapping TargetAsDiagnosticDoIpGroupIdentificationPortMapping
    {
      get
      {
        return this.Target as IDiagnosticDoIpGroupIdentificationPortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticDoIpPowerModePortMapping; assigning null clears the reference
    /// and leaves Dest untouched.
    /// </summary>
    public IDiagnosticDoIpPowerModePortMapping TargetAsDiagnosticDoIpPowerModePortMapping
    {
      get
      {
        return this.Target as IDiagnosticDoIpPowerModePortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping; the last specific DO_IP test
    /// before the general ones.
    /// </summary>
    public IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping TargetAsDiagnosticDoIpTriggerVehicleAnnouncementPortMapping
    {
      get
      {
        return this.Target as IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticDynamicDataIdentifier or null; assigning classifies the
    /// object in Target.
    /// </summary>
    public IDiagnosticDynamicDataIdentifier TargetAsDiagnosticDynamicDataIdentifier
    {
      get
      {
        return this.Target as IDiagnosticDynamicDataIdentifier;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticDynamicallyDefineDataIdentifier; null when the held object is another
    /// subtype.
    /// </summary>
    public IDiagnosticDynamicallyDefineDataIdentifier TargetAsDiagnosticDynamicallyDefineDataIdentifier
    {
      get
      {
        return this.Target as IDiagnosticDynamicallyDefineDataIdentifier;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticDynamicallyDefineDataIdentifierClass; Dest on write follows
    /// the object's first matching interface.
    /// </summary>
    public IDiagnosticDynamicallyDefineDataIdentifierClass TargetAsDiagnosticDynamicallyDefineDataIdentifierClass
    {
      get
      {
        return this.Target as IDiagnosticDynamicallyDefineDataIdentifierClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticEcuInstanceProps; reads and writes both go through Target.
    /// </summary>
    public IDiagnosticEcuInstanceProps TargetAsDiagnosticEcuInstanceProps
    {
      get
      {
        return this.Target as IDiagnosticEcuInstanceProps;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticEcuReset or null; written objects are tagged before the
    /// general service-instance fallback.
    /// </summary>
    public IDiagnosticEcuReset TargetAsDiagnosticEcuReset
    {
      get
      {
        return this.Target as IDiagnosticEcuReset;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticEcuResetClass; assigning stores the object and re-derives Dest.
    /// </summary>
    public IDiagnosticEcuResetClass TargetAsDiagnosticEcuResetClass
    {
      get
      {
        return this.Target as IDiagnosticEcuResetClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticEnableCondition; written objects are tagged before the general
    /// condition fallback.
    /// </summary>
    public IDiagnosticEnableCondition TargetAsDiagnosticEnableCondition
    {
      get
      {
        return this.Target as IDiagnosticEnableCondition;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticEnableConditionGroup; on write it is tested before the general
    /// condition-group interface.
    /// </summary>
    public IDiagnosticEnableConditionGroup TargetAsDiagnosticEnableConditionGroup
    {
      get
      {
        return this.Target as IDiagnosticEnableConditionGroup;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticEnableConditionPortMapping or null; writes go through
    /// Target.
    /// </summary>
    public IDiagnosticEnableConditionPortMapping TargetAsDiagnosticEnableConditionPortMapping
    {
      get
      {
        return this.Target as IDiagnosticEnableConditionPortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticEnvironmentalCondition; null when Target is null or the target is
    /// another type.
    /// </summary>
    public IDiagnosticEnvironmentalCondition TargetAsDiagnosticEnvironmentalCondition
    {
      get
      {
        return this.Target as IDiagnosticEnvironmentalCondition;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticEvent; assigning an event tags it DIAGNOSTIC_EVENT unless it
    /// matches an earlier interface test.
    /// </summary>
    public IDiagnosticEvent TargetAsDiagnosticEvent
    {
      get
      {
        return this.Target as IDiagnosticEvent;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticEventPortMapping; assigning null clears the object but keeps the
    /// previous tag.
    /// </summary>
    public IDiagnosticEventPortMapping TargetAsDiagnosticEventPortMapping
    {
      get
      {
        return this.Target as IDiagnosticEventPortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticEventToDebounceAlgorithmMapping or null; writes classify
    /// through Target.
    /// </summary>
    public IDiagnosticEventToDebounceAlgorithmMapping TargetAsDiagnosticEventToDebounceAlgorithmMapping
    {
      get
      {
        return this.Target as IDiagnosticEventToDebounceAlgorithmMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticEventToEnableConditionGroupMapping; the as-cast returns null instead of
    /// throwing on a mismatch.
    /// </summary>
    public IDiagnosticEventToEnableConditionGroupMapping TargetAsDiagnosticEventToEnableConditionGroupMapping
    {
      get
      {
        return this.Target as IDiagnosticEventToEnableConditionGroupMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticEventToOperationCycleMapping; Dest is derived from the object
    /// on write.
    /// </summary>
    public IDiagnosticEventToOperationCycleMapping TargetAsDiagnosticEventToOperationCycleMapping
    {
      get
      {
        return this.Target as IDiagnosticEventToOperationCycleMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticEventToSecurityEventMapping; reads pass through Target's Dest check
    /// first.
    /// </summary>
    public IDiagnosticEventToSecurityEventMapping TargetAsDiagnosticEventToSecurityEventMapping
    {
      get
      {
        return this.Target as IDiagnosticEventToSecurityEventMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticEventToStorageConditionGroupMapping or null; writes go
    /// through Target.
    /// </summary>
    public IDiagnosticEventToStorageConditionGroupMapping TargetAsDiagnosticEventToStorageConditionGroupMapping
    {
      get
      {
        return this.Target as IDiagnosticEventToStorageConditionGroupMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticEventToTroubleCodeJ1939Mapping; on write the tag is
    /// DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPING unless an earlier interface matches.
    /// </summary>
    public IDiagnosticEventToTroubleCodeJ1939Mapping TargetAsDiagnosticEventToTroubleCodeJ1939Mapping
    {
      get
      {
        return this.Target as IDiagnosticEventToTroubleCodeJ1939Mapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticEventToTroubleCodeUdsMapping; null if absent or of another
    /// subtype.
    /// </summary>
    public IDiagnosticEventToTroubleCodeUdsMapping TargetAsDiagnosticEventToTroubleCodeUdsMapping
    {
      get
      {
        return this.Target as IDiagnosticEventToTroubleCodeUdsMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticExtendedDataRecord; assigning stores the object and sets Dest through
    /// classification.
    /// </summary>
    public IDiagnosticExtendedDataRecord TargetAsDiagnosticExtendedDataRecord
    {
      get
      {
        return this.Target as IDiagnosticExtendedDataRecord;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticExternalAuthenticationPortMapping or null; writes go
    /// through Target.
    /// </summary>
    public IDiagnosticExternalAuthenticationPortMapping TargetAsDiagnosticExternalAuthenticationPortMapping
    {
      get
      {
        return this.Target as IDiagnosticExternalAuthenticationPortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticFimAliasEvent; on write it is tested before
    /// IDiagnosticAbstractAliasEvent, so it keeps the specific tag.
    /// </summary>
    public IDiagnosticFimAliasEvent TargetAsDiagnosticFimAliasEvent
    {
      get
      {
        return this.Target as IDiagnosticFimAliasEvent;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticFimAliasEventGroup; reading depends on Dest holding a
    /// recognised tag.
    /// </summary>
    public IDiagnosticFimAliasEventGroup TargetAsDiagnosticFimAliasEventGroup
    {
      get
      {
        return this.Target as IDiagnosticFimAliasEventGroup;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticFimAliasEventGroupMapping; assigning null clears the reference only.
    /// </summary>
    public IDiagnosticFimAliasEventGroupMapping TargetAsDiagnosticFimAliasEventGroupMapping
    {
      get
      {
        return this.Target as IDiagnosticFimAliasEventGroupMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticFimAliasEventMapping or null; writes classify the object in
    /// Target.
    /// </summary>
    public IDiagnosticFimAliasEventMapping TargetAsDiagnosticFimAliasEventMapping
    {
      get
      {
        return this.Target as IDiagnosticFimAliasEventMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticFimEventGroup; null results come from either Target or the failed cast.
    /// </summary>
    public IDiagnosticFimEventGroup TargetAsDiagnosticFimEventGroup
    {
      get
      {
        return this.Target as IDiagnosticFimEventGroup;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticFimFunctionMapping; assigning routes through Target's setter.
    /// </summary>
    public IDiagnosticFimFunctionMapping TargetAsDiagnosticFimFunctionMapping
    {
      get
      {
        return this.Target as IDiagnosticFimFunctionMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticFreezeFrame; J1939 and powertrain freeze frames have separate views and
    /// tags.
    /// </summary>
    public IDiagnosticFreezeFrame TargetAsDiagnosticFreezeFrame
    {
      get
      {
        return this.Target as IDiagnosticFreezeFrame;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticFunctionIdentifier or null; writes derive Dest from the
    /// object.
    /// </summary>
    public IDiagnosticFunctionIdentifier TargetAsDiagnosticFunctionIdentifier
    {
      get
      {
        return this.Target as IDiagnosticFunctionIdentifier;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticFunctionIdentifierInhibit; reads and writes go through Target.
    /// </summary>
    public IDiagnosticFunctionIdentifierInhibit TargetAsDiagnosticFunctionIdentifierInhibit
    {
      get
      {
        return this.Target as IDiagnosticFunctionIdentifierInhibit;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticIndicator; null if no target is held or it is another subtype.
    /// </summary>
    public IDiagnosticIndicator TargetAsDiagnosticIndicator
    {
      get
      {
        return this.Target as IDiagnosticIndicator;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticIndicatorPortMapping; assigning null leaves Dest unchanged.
    /// </summary>
    public IDiagnosticIndicatorPortMapping TargetAsDiagnosticIndicatorPortMapping
    {
      get
      {
        return this.Target as IDiagnosticIndicatorPortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticInfoType or null; written objects are classified by Target.
    /// </summary>
    public IDiagnosticInfoType TargetAsDiagnosticInfoType
    {
      get
      {
        return this.Target as IDiagnosticInfoType;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticInhibitSourceEventMapping; the cast gives null rather than throwing.
    /// </summary>
    public IDiagnosticInhibitSourceEventMapping TargetAsDiagnosticInhibitSourceEventMapping
    {
      get
      {
        return this.Target as IDiagnosticInhibitSourceEventMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticIoControl; on write it is tagged before the general
    /// service-instance fallback.
    /// </summary>
    public IDiagnosticIoControl TargetAsDiagnosticIoControl
    {
      get
      {
        return this.Target as IDiagnosticIoControl;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticIoControlClass; on write it is tagged before the general service-class
    /// fallback.
    /// </summary>
    public IDiagnosticIoControlClass TargetAsDiagnosticIoControlClass
    {
      get
      {
        return this.Target as IDiagnosticIoControlClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticIumpr or null; writes go through Target.
    /// </summary>
    public IDiagnosticIumpr TargetAsDiagnosticIumpr
    {
      get
      {
        return this.Target as IDiagnosticIumpr;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticIumprDenominatorGroup; reading is gated by Dest in Target.
    /// </summary>
    public IDiagnosticIumprDenominatorGroup TargetAsDiagnosticIumprDenominatorGroup
    {
      get
      {
        return this.Target as IDiagnosticIumprDenominatorGroup;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticIumprGroup; assigning stores the object and re-derives Dest.
    /// </summary>
    public IDiagnosticIumprGroup TargetAsDiagnosticIumprGroup
    {
      get
      {
        return this.Target as IDiagnosticIumprGroup;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticIumprToFunctionIdentifierMapping; null when the held object is another
    /// subtype.
    /// </summary>
    public IDiagnosticIumprToFunctionIdentifierMapping TargetAsDiagnosticIumprToFunctionIdentifierMapping
    {
      get
      {
        return this.Target as IDiagnosticIumprToFunctionIdentifierMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticJ1939ExpandedFreezeFrame or null; writes classify through
    /// Target.
    /// </summary>
    public IDiagnosticJ1939ExpandedFreezeFrame TargetAsDiagnosticJ1939ExpandedFreezeFrame
    {
      get
      {
        return this.Target as IDiagnosticJ1939ExpandedFreezeFrame;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticJ1939FreezeFrame; written objects get DIAGNOSTIC_J_1939_FREEZE_FRAME
    /// unless an earlier test matches.
    /// </summary>
    public IDiagnosticJ1939FreezeFrame TargetAsDiagnosticJ1939FreezeFrame
    {
      get
      {
        return this.Target as IDiagnosticJ1939FreezeFrame;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticJ1939Node; its tag is written to XML as
    /// DIAGNOSTIC-J-1939-NODE.
    /// </summary>
    public IDiagnosticJ1939Node TargetAsDiagnosticJ1939Node
    {
      get
      {
        return this.Target as IDiagnosticJ1939Node;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticJ1939Spn; assigning null clears the target but keeps Dest.
    /// </summary>
    public IDiagnosticJ1939Spn TargetAsDiagnosticJ1939Spn
    {
      get
      {
        return this.Target as IDiagnosticJ1939Spn;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticJ1939SpnMapping or null; writes go through Target.
    /// </summary>
    public IDiagnosticJ1939SpnMapping TargetAsDiagnosticJ1939SpnMapping
    {
      get
      {
        return this.Target as IDiagnosticJ1939SpnMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticJ1939SwMapping; on write it is tested before the general
    /// software-mapping interface.
    /// </summary>
    public IDiagnosticJ1939SwMapping TargetAsDiagnosticJ1939SwMapping
    {
      get
      {
        return this.Target as IDiagnosticJ1939SwMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticMasterToSlaveEventMapping; Dest follows the object's
    /// interfaces on write.
    /// </summary>
    public IDiagnosticMasterToSlaveEventMapping TargetAsDiagnosticMasterToSlaveEventMapping
    {
      get
      {
        return this.Target as IDiagnosticMasterToSlaveEventMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticMeasurementIdentifier; reads depend on a recognised Dest.
    /// </summary>
    public IDiagnosticMeasurementIdentifier TargetAsDiagnosticMeasurementIdentifier
    {
      get
      {
        return this.Target as IDiagnosticMeasurementIdentifier;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticMemoryDestinationMirror or null; on write it is tagged
    /// before the general memory-destination fallback.
    /// </summary>
    public IDiagnosticMemoryDestinationMirror TargetAsDiagnosticMemoryDestinationMirror
    {
      get
      {
        return this.Target as IDiagnosticMemoryDestinationMirror;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticMemoryDestinationPortMapping; writes classify through Target.
    /// </summary>
    public IDiagnosticMemoryDestinationPortMapping TargetAsDiagnosticMemoryDestinationPortMapping
    {
      get
      {
        return this.Target as IDiagnosticMemoryDestinationPortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticMemoryDestinationPrimary; it keeps its specific tag ahead of
    /// IDiagnosticMemoryDestination.
    /// </summary>
    public IDiagnosticMemoryDestinationPrimary TargetAsDiagnosticMemoryDestinationPrimary
    {
      get
      {
        return this.Target as IDiagnosticMemoryDestinationPrimary;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticMemoryDestinationUserDefined; null when the target is absent or another
    /// subtype.
    /// </summary>
    public IDiagnosticMemoryDestinationUserDefined TargetAsDiagnosticMemoryDestinationUserDefined
    {
      get
      {
        return this.Target as IDiagnosticMemoryDestinationUserDefined;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticMemoryIdentifier or null; assigning goes through Target.
    /// </summary>
    public IDiagnosticMemoryIdentifier TargetAsDiagnosticMemoryIdentifier
    {
      get
      {
        return this.Target as IDiagnosticMemoryIdentifier;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticMonitorPortMapping; assigning null clears the reference only.
    /// </summary>
    public IDiagnosticMonitorPortMapping TargetAsDiagnosticMonitorPortMapping
    {
      get
      {
        return this.Target as IDiagnosticMonitorPortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticMultipleConditionPortMapping; written objects are tagged by
    /// their first matching interface.
    /// </summary>
    public IDiagnosticMultipleConditionPortMapping TargetAsDiagnosticMultipleConditionPortMapping
    {
      get
      {
        return this.Target as IDiagnosticMultipleConditionPortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticMultipleEventPortMapping; reads and writes go through Target.
    /// </summary>
    public IDiagnosticMultipleEventPortMapping TargetAsDiagnosticMultipleEventPortMapping
    {
      get
      {
        return this.Target as IDiagnosticMultipleEventPortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticMultipleMonitorPortMapping or null; writes re-derive Dest.
    /// </summary>
    public IDiagnosticMultipleMonitorPortMapping TargetAsDiagnosticMultipleMonitorPortMapping
    {
      get
      {
        return this.Target as IDiagnosticMultipleMonitorPortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticOperationCycle; the cast yields null for any other subtype.
    /// </summary>
    public IDiagnosticOperationCycle TargetAsDiagnosticOperationCycle
    {
      get
      {
        return this.Target as IDiagnosticOperationCycle;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticOperationCyclePortMapping; assigning routes through Target's
    /// classification.
    /// </summary>
    public IDiagnosticOperationCyclePortMapping TargetAsDiagnosticOperationCyclePortMapping
    {
      get
      {
        return this.Target as IDiagnosticOperationCyclePortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticParameterIdentifier; reading is gated by Dest.
    /// </summary>
    public IDiagnosticParameterIdentifier TargetAsDiagnosticParameterIdentifier
    {
      get
      {
        return this.Target as IDiagnosticParameterIdentifier;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticPowertrainFreezeFrame or null; writes classify through
    /// Target.
    /// </summary>
    public IDiagnosticPowertrainFreezeFrame TargetAsDiagnosticPowertrainFreezeFrame
    {
      get
      {
        return this.Target as IDiagnosticPowertrainFreezeFrame;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticProofOfOwnership; on write it is tested before the general
    /// authentication interface.
    /// </summary>
    public IDiagnosticProofOfOwnership TargetAsDiagnosticProofOfOwnership
    {
      get
      {
        return this.Target as IDiagnosticProofOfOwnership;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticProtocol; assigning null leaves Dest at its previous tag.
    /// </summary>
    public IDiagnosticProtocol TargetAsDiagnosticProtocol
    {
      get
      {
        return this.Target as IDiagnosticProtocol;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticProvidedDataMapping; writes go through Target.
    /// </summary>
    public IDiagnosticProvidedDataMapping TargetAsDiagnosticProvidedDataMapping
    {
      get
      {
        return this.Target as IDiagnosticProvidedDataMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticReadDataByIdentifier or null; on write it is tagged before
    /// IDiagnosticDataByIdentifier.
    /// </summary>
    public IDiagnosticReadDataByIdentifier TargetAsDiagnosticReadDataByIdentifier
    {
      get
      {
        return this.Target as IDiagnosticReadDataByIdentifier;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticReadDataByIdentifierClass; Dest on write follows the object's
    /// interfaces.
    /// </summary>
    public IDiagnosticReadDataByIdentifierClass TargetAsDiagnosticReadDataByIdentifierClass
    {
      get
      {
        return this.Target as IDiagnosticReadDataByIdentifierClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticReadDataByPeriodicId; null when absent or another subtype.
    /// </summary>
    public IDiagnosticReadDataByPeriodicId TargetAsDiagnosticReadDataByPeriodicId
    {
      get
      {
        return this.Target as IDiagnosticReadDataByPeriodicId;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticReadDataByPeriodicIdClass; reads go through Target's Dest gate.
    /// </summary>
    public IDiagnosticReadDataByPeriodicIdClass TargetAsDiagnosticReadDataByPeriodicIdClass
    {
      get
      {
        return this.Target as IDiagnosticReadDataByPeriodicIdClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticReadDtcInformation or null; writes classify through Target.
    /// </summary>
    public IDiagnosticReadDtcInformation TargetAsDiagnosticReadDtcInformation
    {
      get
      {
        return this.Target as IDiagnosticReadDtcInformation;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticReadDtcInformationClass; assigning stores the object and re-derives
    /// Dest.
    /// </summary>
    public IDiagnosticReadDtcInformationClass TargetAsDiagnosticReadDtcInformationClass
    {
      get
      {
        return this.Target as IDiagnosticReadDtcInformationClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticReadMemoryByAddress; on write it is tagged before
    /// IDiagnosticMemoryByAddress.
    /// </summary>
    public IDiagnosticReadMemoryByAddress TargetAsDiagnosticReadMemoryByAddress
    {
      get
      {
        return this.Target as IDiagnosticReadMemoryByAddress;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticReadMemoryByAddressClass; the cast returns null on a mismatch.
    /// </summary>
    public IDiagnosticReadMemoryByAddressClass TargetAsDiagnosticReadMemoryByAddressClass
    {
      get
      {
        return this.Target as IDiagnosticReadMemoryByAddressClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticReadScalingDataByIdentifier or null; writes go through
    /// Target.
    /// </summary>
    public IDiagnosticReadScalingDataByIdentifier TargetAsDiagnosticReadScalingDataByIdentifier
    {
      get
      {
        return this.Target as IDiagnosticReadScalingDataByIdentifier;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticReadScalingDataByIdentifierClass; assigning null clears the reference
    /// only.
    /// </summary>
    public IDiagnosticReadScalingDataByIdentifierClass TargetAsDiagnosticReadScalingDataByIdentifierClass
    {
      get
      {
        return this.Target as IDiagnosticReadScalingDataByIdentifierClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticRequestControlOfOnBoardDevice; Dest is derived on write.
    /// </summary>
    public IDiagnosticRequestControlOfOnBoardDevice TargetAsDiagnosticRequestControlOfOnBoardDevice
    {
      get
      {
        return this.Target as IDiagnosticRequestControlOfOnBoardDevice;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticRequestControlOfOnBoardDeviceClass; reading depends on a recognised
    /// Dest.
    /// </summary>
    public IDiagnosticRequestControlOfOnBoardDeviceClass TargetAsDiagnosticRequestControlOfOnBoardDeviceClass
    {
      get
      {
        return this.Target as IDiagnosticRequestControlOfOnBoardDeviceClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticRequestCurrentPowertrainData or null; writes classify
    /// through Target.
    /// </summary>
    public IDiagnosticRequestCurrentPowertrainData TargetAsDiagnosticRequestCurrentPowertrainData
    {
      get
      {
        return this.Target as IDiagnosticRequestCurrentPowertrainData;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticRequestCurrentPowertrainDataClass; null when the target is another
    /// subtype.
    /// </summary>
    public IDiagnosticRequestCurrentPowertrainDataClass TargetAsDiagnosticRequestCurrentPowertrainDataClass
    {
      get
      {
        return this.Target as IDiagnosticRequestCurrentPowertrainDataClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticRequestDownload; assigning routes through Target.
    /// </summary>
    public IDiagnosticRequestDownload TargetAsDiagnosticRequestDownload
    {
      get
      {
        return this.Target as IDiagnosticRequestDownload;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticRequestDownloadClass; writes set Dest from the object's first matching
    /// interface.
    /// </summary>
    public IDiagnosticRequestDownloadClass TargetAsDiagnosticRequestDownloadClass
    {
      get
      {
        return this.Target as IDiagnosticRequestDownloadClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticRequestEmissionRelatedDtc or null; reads go through Target.
    /// </summary>
    public IDiagnosticRequestEmissionRelatedDtc TargetAsDiagnosticRequestEmissionRelatedDtc
    {
      get
      {
        return this.Target as IDiagnosticRequestEmissionRelatedDtc;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticRequestEmissionRelatedDtcClass; assigning null keeps Dest.
    /// </summary>
    public IDiagnosticRequestEmissionRelatedDtcClass TargetAsDiagnosticRequestEmissionRelatedDtcClass
    {
      get
      {
        return this.Target as IDiagnosticRequestEmissionRelatedDtcClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticRequestEmissionRelatedDtcPermanentStatus; writes classify
    /// through Target.
    /// </summary>
    public IDiagnosticRequestEmissionRelatedDtcPermanentStatus TargetAsDiagnosticRequestEmissionRelatedDtcPermanentStatus
    {
      get
      {
        return this.Target as IDiagnosticRequestEmissionRelatedDtcPermanentStatus;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass; the cast gives null on a
    /// mismatch.
    /// </summary>
    public IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass TargetAsDiagnosticRequestEmissionRelatedDtcPermanentStatusClass
    {
      get
      {
        return this.Target as IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticRequestFileTransfer or null; assigning stores the object
    /// and sets Dest.
    /// </summary>
    public IDiagnosticRequestFileTransfer TargetAsDiagnosticRequestFileTransfer
    {
      get
      {
        return this.Target as IDiagnosticRequestFileTransfer;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticRequestFileTransferClass; reads are gated by Dest.
    /// </summary>
    public IDiagnosticRequestFileTransferClass TargetAsDiagnosticRequestFileTransferClass
    {
      get
      {
        return this.Target as IDiagnosticRequestFileTransferClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticRequestOnBoardMonitoringTestResults; writes go through Target.
    /// </summary>
    public IDiagnosticRequestOnBoardMonitoringTestResults TargetAsDiagnosticRequestOnBoardMonitoringTestResults
    {
      get
      {
        return this.Target as IDiagnosticRequestOnBoardMonitoringTestResults;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticRequestOnBoardMonitoringTestResultsClass; null when absent or of another
    /// subtype.
    /// </summary>
    public IDiagnosticRequestOnBoardMonitoringTestResultsClass TargetAsDiagnosticRequestOnBoardMonitoringTestResultsClass
    {
      get
      {
        return this.Target as IDiagnosticRequestOnBoardMonitoringTestResultsClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticRequestPowertrainFreezeFrameData or null; writes classify
    /// the object.
    /// </summary>
    public IDiagnosticRequestPowertrainFreezeFrameData TargetAsDiagnosticRequestPowertrainFreezeFrameData
    {
      get
      {
        return this.Target as IDiagnosticRequestPowertrainFreezeFrameData;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticRequestPowertrainFreezeFrameDataClass; assigning null clears the
    /// reference only.
    /// </summary>
    public IDiagnosticRequestPowertrainFreezeFrameDataClass TargetAsDiagnosticRequestPowertrainFreezeFrameDataClass
    {
      get
      {
        return this.Target as IDiagnosticRequestPowertrainFreezeFrameDataClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticRequestUpload; Dest follows the object on write.
    /// </summary>
    public IDiagnosticRequestUpload TargetAsDiagnosticRequestUpload
    {
      get
      {
        return this.Target as IDiagnosticRequestUpload;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticRequestUploadClass; reads and writes go through Target.
    /// </summary>
    public IDiagnosticRequestUploadClass TargetAsDiagnosticRequestUploadClass
    {
      get
      {
        return this.Target as IDiagnosticRequestUploadClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticRequestVehicleInfo or null; writes classify through Target.
    /// </summary>
    public IDiagnosticRequestVehicleInfo TargetAsDiagnosticRequestVehicleInfo
    {
      get
      {
        return this.Target as IDiagnosticRequestVehicleInfo;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticRequestVehicleInfoClass; the cast yields null for other subtypes.
    /// </summary>
    public IDiagnosticRequestVehicleInfoClass TargetAsDiagnosticRequestVehicleInfoClass
    {
      get
      {
        return this.Target as IDiagnosticRequestVehicleInfoClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticResponseOnEvent; assigning routes through Target's
    /// classification.
    /// </summary>
    public IDiagnosticResponseOnEvent TargetAsDiagnosticResponseOnEvent
    {
      get
      {
        return this.Target as IDiagnosticResponseOnEvent;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticResponseOnEventClass; reading depends on a recognised Dest.
    /// </summary>
    public IDiagnosticResponseOnEventClass TargetAsDiagnosticResponseOnEventClass
    {
      get
      {
        return this.Target as IDiagnosticResponseOnEventClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticRoutine or null; writes set Dest from the object.
    /// </summary>
    public IDiagnosticRoutine TargetAsDiagnosticRoutine
    {
      get
      {
        return this.Target as IDiagnosticRoutine;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticRoutineControl; a routine object that is not a routine control gives
    /// null here.
    /// </summary>
    public IDiagnosticRoutineControl TargetAsDiagnosticRoutineControl
    {
      get
      {
        return this.Target as IDiagnosticRoutineControl;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticRoutineControlClass; assigning null leaves Dest unchanged.
    /// </summary>
    public IDiagnosticRoutineControlClass TargetAsDiagnosticRoutineControlClass
    {
      get
      {
        return this.Target as IDiagnosticRoutineControlClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticSecureCodingMapping; on write it is tested before the general
    /// IDiagnosticMapping.
    /// </summary>
    public IDiagnosticSecureCodingMapping TargetAsDiagnosticSecureCodingMapping
    {
      get
      {
        return this.Target as IDiagnosticSecureCodingMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticSecurityAccess or null; on write it is tagged before the
    /// general service-instance fallback.
    /// </summary>
    public IDiagnosticSecurityAccess TargetAsDiagnosticSecurityAccess
    {
      get
      {
        return this.Target as IDiagnosticSecurityAccess;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticSecurityAccessClass; on write it is tagged before the general
    /// service-class fallback.
    /// </summary>
    public IDiagnosticSecurityAccessClass TargetAsDiagnosticSecurityAccessClass
    {
      get
      {
        return this.Target as IDiagnosticSecurityAccessClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticSecurityEventReportingModeMapping; writes go through Target.
    /// </summary>
    public IDiagnosticSecurityEventReportingModeMapping TargetAsDiagnosticSecurityEventReportingModeMapping
    {
      get
      {
        return this.Target as IDiagnosticSecurityEventReportingModeMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticSecurityLevel; null when absent or of another subtype.
    /// </summary>
    public IDiagnosticSecurityLevel TargetAsDiagnosticSecurityLevel
    {
      get
      {
        return this.Target as IDiagnosticSecurityLevel;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticSecurityLevelPortMapping or null; writes classify through
    /// Target.
    /// </summary>
    public IDiagnosticSecurityLevelPortMapping TargetAsDiagnosticSecurityLevelPortMapping
    {
      get
      {
        return this.Target as IDiagnosticSecurityLevelPortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticServiceDataMapping; on write it is tested before IDiagnosticMapping.
    /// </summary>
    public IDiagnosticServiceDataMapping TargetAsDiagnosticServiceDataMapping
    {
      get
      {
        return this.Target as IDiagnosticServiceDataMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticServiceGenericMapping; Dest follows the object on write.
    /// </summary>
    public IDiagnosticServiceGenericMapping TargetAsDiagnosticServiceGenericMapping
    {
      get
      {
        return this.Target as IDiagnosticServiceGenericMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticServiceSwMapping; on write it is tested before IDiagnosticSwMapping, so
    /// it keeps the service tag.
    /// </summary>
    public IDiagnosticServiceSwMapping TargetAsDiagnosticServiceSwMapping
    {
      get
      {
        return this.Target as IDiagnosticServiceSwMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticServiceTable or null; reads are gated by Dest.
    /// </summary>
    public IDiagnosticServiceTable TargetAsDiagnosticServiceTable
    {
      get
      {
        return this.Target as IDiagnosticServiceTable;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticServiceValidationMapping; assigning null clears the reference only.
    /// </summary>
    public IDiagnosticServiceValidationMapping TargetAsDiagnosticServiceValidationMapping
    {
      get
      {
        return this.Target as IDiagnosticServiceValidationMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticSession; a session-control object gives null here unless it
    /// also implements this interface.
    /// </summary>
    public IDiagnosticSession TargetAsDiagnosticSession
    {
      get
      {
        return this.Target as IDiagnosticSession;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticSessionControl; writes classify through Target.
    /// </summary>
    public IDiagnosticSessionControl TargetAsDiagnosticSessionControl
    {
      get
      {
        return this.Target as IDiagnosticSessionControl;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticSessionControlClass or null; assigning goes through Target.
    /// </summary>
    public IDiagnosticSessionControlClass TargetAsDiagnosticSessionControlClass
    {
      get
      {
        return this.Target as IDiagnosticSessionControlClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticSovdAuthorizationPortMapping; reads depend on a recognised Dest.
    /// </summary>
    public IDiagnosticSovdAuthorizationPortMapping TargetAsDiagnosticSovdAuthorizationPortMapping
    {
      get
      {
        return this.Target as IDiagnosticSovdAuthorizationPortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticSovdBulkData; writes derive Dest from the object.
    /// </summary>
    public IDiagnosticSovdBulkData TargetAsDiagnosticSovdBulkData
    {
      get
      {
        return this.Target as IDiagnosticSovdBulkData;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticSovdBulkDataPortMapping; the cast returns null on a mismatch.
    /// </summary>
    public IDiagnosticSovdBulkDataPortMapping TargetAsDiagnosticSovdBulkDataPortMapping
    {
      get
      {
        return this.Target as IDiagnosticSovdBulkDataPortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticSovdConfigurationBulkData or null; on write it is tested
    /// before the general SOVD configuration interface.
    /// </summary>
    public IDiagnosticSovdConfigurationBulkData TargetAsDiagnosticSovdConfigurationBulkData
    {
      get
      {
        return this.Target as IDiagnosticSovdConfigurationBulkData;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticSovdConfigurationDataIdentifierMapping; writes go through Target.
    /// </summary>
    public IDiagnosticSovdConfigurationDataIdentifierMapping TargetAsDiagnosticSovdConfigurationDataIdentifierMapping
    {
      get
      {
        return this.Target as IDiagnosticSovdConfigurationDataIdentifierMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticSovdConfigurationParameter; it keeps the specific tag ahead of
    /// IDiagnosticSovdConfiguration.
    /// </summary>
    public IDiagnosticSovdConfigurationParameter TargetAsDiagnosticSovdConfigurationParameter
    {
      get
      {
        return this.Target as IDiagnosticSovdConfigurationParameter;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticSovdConfigurationPortMapping; assigning null leaves Dest unchanged.
    /// </summary>
    public IDiagnosticSovdConfigurationPortMapping TargetAsDiagnosticSovdConfigurationPortMapping
    {
      get
      {
        return this.Target as IDiagnosticSovdConfigurationPortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticSovdFaultMemoryAccess or null; writes classify through
    /// Target.
    /// </summary>
    public IDiagnosticSovdFaultMemoryAccess TargetAsDiagnosticSovdFaultMemoryAccess
    {
      get
      {
        return this.Target as IDiagnosticSovdFaultMemoryAccess;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticSovdLock; on write it is tested before IDiagnosticSovdServiceInstance.
    /// </summary>
    public IDiagnosticSovdLock TargetAsDiagnosticSovdLock
    {
      get
      {
        return this.Target as IDiagnosticSovdLock;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticSovdLog; null when absent or of another subtype.
    /// </summary>
    public IDiagnosticSovdLog TargetAsDiagnosticSovdLog
    {
      get
      {
        return this.Target as IDiagnosticSovdLog;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticSovdMethod; assigning stores the object and re-derives Dest.
    /// </summary>
    public IDiagnosticSovdMethod TargetAsDiagnosticSovdMethod
    {
      get
      {
        return this.Target as IDiagnosticSovdMethod;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticSovdProximityChallengePortMapping or null; writes go
    /// through Target.
    /// </summary>
    public IDiagnosticSovdProximityChallengePortMapping TargetAsDiagnosticSovdProximityChallengePortMapping
    {
      get
      {
        return this.Target as IDiagnosticSovdProximityChallengePortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticSovdServiceValidationPortMapping; reads are gated by Dest.
    /// </summary>
    public IDiagnosticSovdServiceValidationPortMapping TargetAsDiagnosticSovdServiceValidationPortMapping
    {
      get
      {
        return this.Target as IDiagnosticSovdServiceValidationPortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticSovdUpdate; Dest follows the object's first matching
    /// interface.
    /// </summary>
    public IDiagnosticSovdUpdate TargetAsDiagnosticSovdUpdate
    {
      get
      {
        return this.Target as IDiagnosticSovdUpdate;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticSovdUpdatePortMapping; assigning null clears the reference only.
    /// </summary>
    public IDiagnosticSovdUpdatePortMapping TargetAsDiagnosticSovdUpdatePortMapping
    {
      get
      {
        return this.Target as IDiagnosticSovdUpdatePortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticStorageCondition or null; on write it is tagged before the
    /// general condition fallback.
    /// </summary>
    public IDiagnosticStorageCondition TargetAsDiagnosticStorageCondition
    {
      get
      {
        return this.Target as IDiagnosticStorageCondition;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticStorageConditionGroup; on write it is tagged before the general
    /// condition-group fallback.
    /// </summary>
    public IDiagnosticStorageConditionGroup TargetAsDiagnosticStorageConditionGroup
    {
      get
      {
        return this.Target as IDiagnosticStorageConditionGroup;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticStorageConditionPortMapping; writes classify through Target.
    /// </summary>
    public IDiagnosticStorageConditionPortMapping TargetAsDiagnosticStorageConditionPortMapping
    {
      get
      {
        return this.Target as IDiagnosticStorageConditionPortMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticTestResult; the cast yields null for other subtypes.
    /// </summary>
    public IDiagnosticTestResult TargetAsDiagnosticTestResult
    {
      get
      {
        return this.Target as IDiagnosticTestResult;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticTestRoutineIdentifier or null; assigning goes through
    /// Target.
    /// </summary>
    public IDiagnosticTestRoutineIdentifier TargetAsDiagnosticTestRoutineIdentifier
    {
      get
      {
        return this.Target as IDiagnosticTestRoutineIdentifier;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticTransferExit; reads depend on a recognised Dest.
    /// </summary>
    public IDiagnosticTransferExit TargetAsDiagnosticTransferExit
    {
      get
      {
        return this.Target as IDiagnosticTransferExit;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticTransferExitClass; writes derive Dest from the object.
    /// </summary>
    public IDiagnosticTransferExitClass TargetAsDiagnosticTransferExitClass
    {
      get
      {
        return this.Target as IDiagnosticTransferExitClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticTroubleCodeGroup; null when absent or of another subtype.
    /// </summary>
    public IDiagnosticTroubleCodeGroup TargetAsDiagnosticTroubleCodeGroup
    {
      get
      {
        return this.Target as IDiagnosticTroubleCodeGroup;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticTroubleCodeJ1939 or null; on write it is tagged before the
    /// general trouble-code fallback.
    /// </summary>
    public IDiagnosticTroubleCodeJ1939 TargetAsDiagnosticTroubleCodeJ1939
    {
      get
      {
        return this.Target as IDiagnosticTroubleCodeJ1939;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticTroubleCodeObd; on write it keeps the OBD tag ahead of
    /// IDiagnosticTroubleCode.
    /// </summary>
    public IDiagnosticTroubleCodeObd TargetAsDiagnosticTroubleCodeObd
    {
      get
      {
        return this.Target as IDiagnosticTroubleCodeObd;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticTroubleCodeProps; assigning null leaves Dest unchanged.
    /// </summary>
    public IDiagnosticTroubleCodeProps TargetAsDiagnosticTroubleCodeProps
    {
      get
      {
        return this.Target as IDiagnosticTroubleCodeProps;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticTroubleCodeUds; written objects get DIAGNOSTIC_TROUBLE_CODE_UDS unless
    /// an earlier test matches.
    /// </summary>
    public IDiagnosticTroubleCodeUds TargetAsDiagnosticTroubleCodeUds
    {
      get
      {
        return this.Target as IDiagnosticTroubleCodeUds;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticTroubleCodeUdsToClearConditionGroupMapping or null; writes
    /// go through Target.
    /// </summary>
    public IDiagnosticTroubleCodeUdsToClearConditionGroupMapping TargetAsDiagnosticTroubleCodeUdsToClearConditionGroupMapping
    {
      get
      {
        return this.Target as IDiagnosticTroubleCodeUdsToClearConditionGroupMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping; reads are gated by Dest.
    /// </summary>
    public IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping TargetAsDiagnosticTroubleCodeUdsToTroubleCodeObdMapping
    {
      get
      {
        return this.Target as IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticVerifyCertificateBidirectional; writes classify through
    /// Target.
    /// </summary>
    public IDiagnosticVerifyCertificateBidirectional TargetAsDiagnosticVerifyCertificateBidirectional
    {
      get
      {
        return this.Target as IDiagnosticVerifyCertificateBidirectional;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticVerifyCertificateUnidirectional; the cast gives null on a mismatch.
    /// </summary>
    public IDiagnosticVerifyCertificateUnidirectional TargetAsDiagnosticVerifyCertificateUnidirectional
    {
      get
      {
        return this.Target as IDiagnosticVerifyCertificateUnidirectional;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Returns the target as IDiagnosticWriteDataByIdentifier or null; on write it is tested before
    /// IDiagnosticDataByIdentifier.
    /// </summary>
    public IDiagnosticWriteDataByIdentifier TargetAsDiagnosticWriteDataByIdentifier
    {
      get
      {
        return this.Target as IDiagnosticWriteDataByIdentifier;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticWriteDataByIdentifierClass; assigning stores the object and re-derives
    /// Dest.
    /// </summary>
    public IDiagnosticWriteDataByIdentifierClass TargetAsDiagnosticWriteDataByIdentifierClass
    {
      get
      {
        return this.Target as IDiagnosticWriteDataByIdentifierClass;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Target narrowed to IDiagnosticWriteMemoryByAddress; on write it is tagged before
    /// IDiagnosticMemoryByAddress.
    /// </summary>
    public IDiagnosticWriteMemoryByAddress TargetAsDiagnosticWriteMemoryByAddress
    {
      get
      {
        return this.Target as IDiagnosticWriteMemoryByAddress;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// View for IDiagnosticWriteMemoryByAddressClass; assigning null clears the reference while
    /// Dest keeps its tag.
    /// </summary>
    public IDiagnosticWriteMemoryByAddressClass TargetAsDiagnosticWriteMemoryByAddressClass
    {
      get
      {
        return this.Target as IDiagnosticWriteMemoryByAddressClass;
      }
      set
      {
        this.Target = value;
      }
    }
    #endregion
    /// <summary>
    /// Accepts a visitor that implements <see cref="IVisitor"/>.
    /// </summary>
    /// <param name="visitor">Interface IVisitor.</param>
    /// <param name="role">Role of current instance.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A reference marked deleted is skipped entirely: the visitor is never called for it, so
      // traversals silently leave it out.
      if (this.IsDeleted)
      {
        return;
      }
      // Passes the concrete type as the generic argument, so the visitor dispatches on
      // DiagnosticCommonElementObjectRef rather than on the base reference type.
      visitor.Visit<DiagnosticCommonElementObjectRef>(this, role);
    }
    /// <summary>
    /// Returns an <see cref="ITypeDescriptor"/> that describes the features of type <see cref="DiagnosticCommonElementObjectRef"/>. 
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      // Built on first access and cached in the static field; every later call, from any instance,
      // returns the same descriptor object.
      get
      {
        // The null check makes the setup below run only while the cached descriptor is still
        // unset.
        if (_typeDescriptor == null)
        {
          // Describes this concrete class. The XsdName and QualifiedName set next both use the
          // class name unchanged.
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticCommonElementObjectRef));
          _typeDescriptor.XsdName = "DiagnosticCommonElementObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticCommonElementObjectRef";
          // Carries the same list of valid target types as the class summary, flattened into one
          // string.
          _typeDescriptor.Description = "Object reference class. Valid target types are:     CpSwClusterResourceToDiagDataElemMapping     CpSwClusterResourceToDiagFunctionIdMapping     CpSwClusterToDiagEventMapping     CpSwClusterToDiagRoutineSubfunctionMapping     DiagnosticAccessPermission     DiagnosticAging     DiagnosticAuthRole     DiagnosticAuthTransmitCertificate     DiagnosticAuthTransmitCertificateMapping     DiagnosticAuthenticationClass     DiagnosticAuthenticationConfiguration     DiagnosticAuthenticationPortMapping     DiagnosticClearCondition     DiagnosticClearConditionGroup     DiagnosticClearConditionPortMapping     DiagnosticClearDiagnosticInformation     DiagnosticClearDiagnosticInformationClass     DiagnosticClearResetEmissionRelatedInfo     DiagnosticClearResetEmissionRelatedInfoClass     DiagnosticComControl     DiagnosticComControlClass     DiagnosticControlDtcSetting     DiagnosticControlDtcSettingClass     DiagnosticCustomServiceClass     DiagnosticCustomServiceInstance     DiagnosticDataIdentifier     DiagnosticDataIdentifierSet     DiagnosticDataPortMapping     DiagnosticDataTransfer     DiagnosticDataTransferClass     DiagnosticDeAuthentication     DiagnosticDemProvidedDataMapping     DiagnosticDoIpActivationLinePortMapping     DiagnosticDoIpEntityIdentificationPortMapping     DiagnosticDoIpGroupIdentificationPortMapping     DiagnosticDoIpPowerModePortMapping     DiagnosticDoIpTriggerVehicleAnnouncementPortMapping     DiagnosticDynamicDataIdentifier     DiagnosticDynamicallyDefineDataIdentifier     DiagnosticDynamicallyDefineDataIdentifierClass     DiagnosticEcuInstanceProps     DiagnosticEcuReset     DiagnosticEcuResetClass     DiagnosticEnableCondition     DiagnosticEnableConditionGroup     DiagnosticEnableConditionPortMapping     DiagnosticEnvironmentalCondition     DiagnosticEvent     DiagnosticEventPortMapping     DiagnosticEventToDebounceAlgorithmMapping     DiagnosticEventToEnableConditionGroupMapping     DiagnosticEventToOperationCycleMapping     DiagnosticEventToSecurityEventMapping     DiagnosticEventToStorageConditionGroupMapping     DiagnosticEventToTroubleCodeJ1939Mapping     DiagnosticEventToTroubleCodeUdsMapping     DiagnosticExtendedDataRecord     DiagnosticExternalAuthenticationPortMapping     DiagnosticFimAliasEvent     DiagnosticFimAliasEventGroup     DiagnosticFimAliasEventGroupMapping     DiagnosticFimAliasEventMapping     DiagnosticFimEventGroup     DiagnosticFimFunctionMapping     DiagnosticFreezeFrame     DiagnosticFunctionIdentifier     DiagnosticFunctionIdentifierInhibit     DiagnosticIndicator     DiagnosticIndicatorPortMapping     DiagnosticInfoType     DiagnosticInhibitSourceEventMapping     DiagnosticIoControl     DiagnosticIoControlClass     DiagnosticIumpr     DiagnosticIumprDenominatorGroup     DiagnosticIumprGroup     DiagnosticIumprToFunctionIdentifierMapping     DiagnosticJ1939ExpandedFreezeFrame     DiagnosticJ1939FreezeFrame     DiagnosticJ1939Node     DiagnosticJ1939Spn     DiagnosticJ1939SpnMapping     DiagnosticJ1939SwMapping     DiagnosticMasterToSlaveEventMapping     DiagnosticMeasurementIdentifier     DiagnosticMemoryDestinationMirror     DiagnosticMemoryDestinationPortMapping     DiagnosticMemoryDestinationPrimary     DiagnosticMemoryDestinationUserDefined     DiagnosticMemoryIdentifier     DiagnosticMonitorPortMapping     DiagnosticMultipleConditionPortMapping     DiagnosticMultipleEventPortMapping     DiagnosticMultipleMonitorPortMapping     DiagnosticOperationCycle     DiagnosticOperationCyclePortMapping     DiagnosticParameterIdentifier     DiagnosticPowertrainFreezeFrame     DiagnosticProofOfOwnership     DiagnosticProtocol     DiagnosticProvidedDataMapping     DiagnosticReadDataByIdentifier     DiagnosticReadDataByIdentifierClass     DiagnosticReadDataByPeriodicId     DiagnosticReadDataByPeriodicIdClass     DiagnosticReadDtcInformation     DiagnosticReadDtcInformationClass     DiagnosticReadMemoryByAddress     DiagnosticReadMemoryByAddressClass     DiagnosticReadScalingDataByIdentifier     DiagnosticReadScalingDataByIdentifierClass     DiagnosticRequestControlOfOnBoardDevice     DiagnosticRequestControlOfOnBoardDeviceClass     DiagnosticRequestCurrentPowertrainData     DiagnosticRequestCurrentPowertrainDataClass     DiagnosticRequestDownload     DiagnosticRequestDownloadClass     DiagnosticRequestEmissionRelatedDtc     DiagnosticRequestEmissionRelatedDtcClass     DiagnosticRequestEmissionRelatedDtcPermanentStatus     DiagnosticRequestEmissionRelatedDtcPermanentStatusClass     DiagnosticRequestFileTransfer     DiagnosticRequestFileTransferClass     DiagnosticRequestOnBoardMonitoringTestResults     DiagnosticRequestOnBoardMonitoringTestResultsClass     DiagnosticRequestPowertrainFreezeFrameData     DiagnosticRequestPowertrainFreezeFrameDataClass     DiagnosticRequestUpload     DiagnosticRequestUploadClass     DiagnosticRequestVehicleInfo     DiagnosticRequestVehicleInfoClass     DiagnosticResponseOnEvent     DiagnosticResponseOnEventClass     DiagnosticRoutine     DiagnosticRoutineControl     DiagnosticRoutineControlClass     DiagnosticSecureCodingMapping     DiagnosticSecurityAccess     DiagnosticSecurityAccessClass     DiagnosticSecurityEventReportingModeMapping     DiagnosticSecurityLevel     DiagnosticSecurityLevelPortMapping     DiagnosticServiceDataMapping     DiagnosticServiceGenericMapping     DiagnosticServiceSwMapping     DiagnosticServiceTable     DiagnosticServiceValidationMapping     DiagnosticSession     DiagnosticSessionControl     DiagnosticSessionControlClass     DiagnosticSovdAuthorizationPortMapping     DiagnosticSovdBulkData     DiagnosticSovdBulkDataPortMapping     DiagnosticSovdConfigurationBulkData     DiagnosticSovdConfigurationDataIdentifierMapping     DiagnosticSovdConfigurationParameter     DiagnosticSovdConfigurationPortMapping     DiagnosticSovdFaultMemoryAccess     DiagnosticSovdLock     DiagnosticSovdLog     DiagnosticSovdMethod     DiagnosticSovdProximityChallengePortMapping     DiagnosticSovdServiceValidationPortMapping     DiagnosticSovdUpdate     DiagnosticSovdUpdatePortMapping     DiagnosticStorageCondition     DiagnosticStorageConditionGroup     DiagnosticStorageConditionPortMapping     DiagnosticTestResult     DiagnosticTestRoutineIdentifier     DiagnosticTransferExit     DiagnosticTransferExitClass     DiagnosticTroubleCodeGroup     DiagnosticTroubleCodeJ1939     DiagnosticTroubleCodeObd     DiagnosticTroubleCodeProps     DiagnosticTroubleCodeUds     DiagnosticTroubleCodeUdsToClearConditionGroupMapping     DiagnosticTroubleCodeUdsToTroubleCodeObdMapping     DiagnosticVerifyCertificateBidirectional     DiagnosticVerifyCertificateUnidirectional     DiagnosticWriteDataByIdentifier     DiagnosticWriteDataByIdentifierClass     DiagnosticWriteMemoryByAddress     DiagnosticWriteMemoryByAddressClass";
          // Links to the base reference descriptor, so features described there are reachable
          // through the base chain rather than repeated here.
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          // LifeCycleStatus is recorded as the literal "valid".
          _typeDescriptor.LifeCycleStatus = "valid";
          // Registers the interfaces this class realises, by their helper descriptors, starting
          // with the common-element reference interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Only Dest and BlueprintValue are added as this type's own property descriptors, the
          // same two names that GetPropertyValue and SetPropertyValue handle here.
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCommonElementObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        // Returns the cached instance, which is shared across all calls.
        return _typeDescriptor;
      }
    }
    /// <summary>
    /// Returns an <see cref="ITypeDescriptor"/> that describes the features of type <see cref="DiagnosticCommonElementObjectRef"/>. 
    /// </summary>
    /// <returns>An instance of <see cref="ITypeDescriptor"/>.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Instance access to the shared static descriptor, so an override resolves per concrete type
      // while every instance of this class gets the same object.
      return TypeDescriptor;
    }
    /// <summary>
    /// Returns the value of a property.
    /// </summary>
    /// <param name="propertyName">The name of the property that should be returned.</param>
    /// <param name="found">Indicates whether the property is supported.</param>
    /// <returns>The value of the property, or null if not supported.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets first chance, so a base property with the same name would shadow Dest
      // or BlueprintValue.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      // Dest is returned boxed as the enum value, not as its XML text form.
      if (propertyName == "Dest")
      {
        found = true;
        return this.Dest;
      }
      if (propertyName == "BlueprintValue")
      {
        found = true;
        return this.BlueprintValue;
      }
      // Resets found to false for unknown names, so a caller can tell "not supported" apart from a
      // supported property whose value is null.
      found = false;
      return null;
    }
    /// <summary>
    /// Sets the value of a property.
    /// </summary>
    /// <param name="propertyName">The name of the property that should be set.</param>
    /// <param name="value">The value the property should be set to.</param>
    /// <returns><see langword="True"/>, if property was found; otherwise <see langword="false"/>.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class is tried first; a true result there ends the call before this class's own
      // names are checked.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "Dest")
      {
        // The unboxing cast requires a boxed DiagnosticCommonElementSubtypesEnum: a null value
        // throws NullReferenceException and any other type throws InvalidCastException. Dest is
        // set directly, without touching the stored target.
        this.Dest = ((DiagnosticCommonElementSubtypesEnum)value);
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        // The as-cast turns a non-string value into null, so the property ends up cleared instead
        // of the call throwing.
        this.BlueprintValue = (value as string);
        return true;
      }
      // False tells the caller that neither the base nor this class knows the name.
      return false;
    }
    /// <summary>
    /// Writes the attributes as XML.
    /// </summary>
    /// <param name="xmlWriter"><see cref="XmlWriter">XmlWriter</see>.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      // Base attributes are written first, then DEST and, when set, BLUEPRINT-VALUE.
      base.WriteAttributesAsXml(xmlWriter);
      // DEST is written on every call, even when Dest was never assigned explicitly; in that case
      // the enum's default value is serialised.
      xmlWriter.WriteStartAttribute("DEST");
      // Converts the enum name to XML form by replacing underscores with hyphens: DIAGNOSTIC_EVENT
      // becomes DIAGNOSTIC-EVENT, and DIAGNOSTIC_J_1939_NODE becomes DIAGNOSTIC-J-1939-NODE.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // Only null suppresses the attribute; an empty string is still written as an empty
      // BLUEPRINT-VALUE.
      if (this.BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }
    /// <summary>
    /// Reads the attributes from XML.
    /// </summary>
    /// <param name="xmlReader"><see cref="XmlReader">XmlReader</see>.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      // Lets the base class handle its own attributes first, then checks the reader's current
      // attribute name for the two handled here.
      base.ReadAttributesFromXml(xmlReader);
      // Each call deals with the single attribute the reader is positioned on, so this method is
      // expected to be called once per attribute.
      if (xmlReader.LocalName == "DEST")
      {
        DiagnosticCommonElementSubtypesEnum dest;
        // Reverses the writer's mapping: DIAGNOSTIC-J-1939-NODE becomes DIAGNOSTIC_J_1939_NODE
        // before parsing. C# enum names cannot contain hyphens, so the round trip is lossless.
        // Text that does not parse leaves Dest at its previous value.
        if (XmlFormatUtilities.TryParseEnum<DiagnosticCommonElementSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
        {
          this.Dest = dest;
        }
        // Returns whether or not the parse succeeded, so an unparsable DEST is never tried as a
        // BLUEPRINT-VALUE.
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        // The attribute text is stored as is, and an empty attribute yields an empty string rather
        // than null.
        this.BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }
    /// <summary>
    /// Shared by all instances; it stays null until the TypeDescriptor getter first runs and builds
    /// it.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
  }
}
