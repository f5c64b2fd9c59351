/*
 * Declares the typed reference to a diagnostic common element. The reference carries a destination
 * kind from DiagnosticCommonElementSubtypesEnum and a target, plus one read-write TargetAs
 * property for each element interface listed below. Dest and Target are redeclared with new, so
 * code holding this interface sees these narrower types, while code holding a base interface still
 * sees the inherited members. Every member is a property with a getter and a setter, and all of
 * them must be supplied by an implementing class.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    #region #region IDiagnosticCommonElementObjectRef Interface

    /// <summary>
    /// AUTOSAR interface DiagnosticCommonElementObjectRef.
    /// </summary>
    public partial interface IDiagnosticCommonElementObjectRef : Foundation.IAutosarObject, Foundation.IAutosarObjectRef, IRef
    {
        #region Foundation.IAutosarObject Members Overrides
        /// <summary>
        /// Hides any inherited Dest of the same name, so the kind is a value of
        /// DiagnosticCommonElementSubtypesEnum rather than free text. If a base interface declares
        /// Dest with a different type, an implementing class has to implement at least one of the
        /// two explicitly, because one property cannot match both signatures. A caller that casts
        /// to the base interface then reaches that other implementation. Dest and Target are
        /// separate settable properties, and nothing in this declaration ties one to the other.
        /// </summary>
        new DiagnosticCommonElementSubtypesEnum Dest { get; set; }
        /// <summary>
        /// Typed as the shared IDiagnosticCommonElement interface, while each TargetAs property
        /// below carries one narrower element type. Target and every TargetAs property can be read
        /// and set on the same reference object. How they relate is left to the implementing class,
        /// and so is the result of reading a TargetAs property of one type while the reference
        /// names an element of another. Like Dest, this member hides the inherited Target with new.
        /// </summary>
        new IDiagnosticCommonElement Target { get; set; }
        #endregion // Foundation.IAutosarObject Members Overrides

        #region Typed Target Properties
        //member: TargetAsCpSwClusterResourceToDiagDataElemMapping
        ICpSwClusterResourceToDiagDataElemMapping TargetAsCpSwClusterResourceToDiagDataElemMapping { get; set; }
        //member: TargetAsCpSwClusterResourceToDiagFunctionIdMapping
        ICpSwClusterResourceToDiagFunctionIdMapping TargetAsCpSwClusterResourceToDiagFunctionIdMapping { get; set; }
        //member: TargetAsCpSwClusterToDiagEventMapping
        ICpSwClusterToDiagEventMapping TargetAsCpSwClusterToDiagEventMapping { get; set; }
        //member: TargetAsCpSwClusterToDiagRoutineSubfunctionMapping
        ICpSwClusterToDiagRoutineSubfunctionMapping TargetAsCpSwClusterToDiagRoutineSubfunctionMapping { get; set; }
        //member: TargetAsDiagnosticAccessPermission
        IDiagnosticAccessPermission TargetAsDiagnosticAccessPermission { get; set; }
        //member: TargetAsDiagnosticAging
        IDiagnosticAging TargetAsDiagnosticAging { get; set; }
        //member: TargetAsDiagnosticAuthRole
        IDiagnosticAuthRole TargetAsDiagnosticAuthRole { get; set; }
        //member: TargetAsDiagnosticAuthTransmitCertificate
        IDiagnosticAuthTransmitCertificate TargetAsDiagnosticAuthTransmitCertificate { get; set; }
        //member: TargetAsDiagnosticAuthTransmitCertificateMapping
        IDiagnosticAuthTransmitCertificateMapping TargetAsDiagnosticAuthTransmitCertificateMapping { get; set; }
        //member: TargetAsDiagnosticAuthenticationClass
        IDiagnosticAuthenticationClass TargetAsDiagnosticAuthenticationClass { get; set; }
        //member: TargetAsDiagnosticAuthenticationConfiguration
        IDiagnosticAuthenticationConfiguration TargetAsDiagnosticAuthenticationConfiguration { get; set; }
        //member: TargetAsDiagnosticAuthenticationPortMapping
        IDiagnosticAuthenticationPortMapping TargetAsDiagnosticAuthenticationPortMapping { get; set; }
        //member: TargetAsDiagnosticClearCondition
        IDiagnosticClearCondition TargetAsDiagnosticClearCondition { get; set; }
        //member: TargetAsDiagnosticClearConditionGroup
        IDiagnosticClearConditionGroup TargetAsDiagnosticClearConditionGroup { get; set; }
        //member: TargetAsDiagnosticClearConditionPortMapping
        IDiagnosticClearConditionPortMapping TargetAsDiagnosticClearConditionPortMapping { get; set; }
        //member: TargetAsDiagnosticClearDiagnosticInformation
        IDiagnosticClearDiagnosticInformation TargetAsDiagnosticClearDiagnosticInformation { get; set; }
        //member: TargetAsDiagnosticClearDiagnosticInformationClass
        IDiagnosticClearDiagnosticInformationClass TargetAsDiagnosticClearDiagnosticInformationClass { get; set; }
        //member: TargetAsDiagnosticClearResetEmissionRelatedInfo
        IDiagnosticClearResetEmissionRelatedInfo TargetAsDiagnosticClearResetEmissionRelatedInfo { get; set; }
        //member: TargetAsDiagnosticClearResetEmissionRelatedInfoClass
        IDiagnosticClearResetEmissionRelatedInfoClass TargetAsDiagnosticClearResetEmissionRelatedInfoClass { get; set; }
        //member: TargetAsDiagnosticComControl
        IDiagnosticComControl TargetAsDiagnosticComControl { get; set; }
        //member: TargetAsDiagnosticComControlClass
        IDiagnosticComControlClass TargetAsDiagnosticComControlClass { get; set; }
        //member: TargetAsDiagnosticControlDtcSetting
        IDiagnosticControlDtcSetting TargetAsDiagnosticControlDtcSetting { get; set; }
        //member: TargetAsDiagnosticControlDtcSettingClass
        IDiagnosticControlDtcSettingClass TargetAsDiagnosticControlDtcSettingClass { get; set; }
        //member: TargetAsDiagnosticCustomServiceClass
        IDiagnosticCustomServiceClass TargetAsDiagnosticCustomServiceClass { get; set; }
        //member: TargetAsDiagnosticCustomServiceInstance
        IDiagnosticCustomServiceInstance TargetAsDiagnosticCustomServiceInstance { get; set; }
        //member: TargetAsDiagnosticDataIdentifier
        IDiagnosticDataIdentifier TargetAsDiagnosticDataIdentifier { get; set; }
        //member: TargetAsDiagnosticDataIdentifierSet
        IDiagnosticDataIdentifierSet TargetAsDiagnosticDataIdentifierSet { get; set; }
        //member: TargetAsDiagnosticDataPortMapping
        IDiagnosticDataPortMapping TargetAsDiagnosticDataPortMapping { get; set; }
        //member: TargetAsDiagnosticDataTransfer
        IDiagnosticDataTransfer TargetAsDiagnosticDataTransfer { get; set; }
        //member: TargetAsDiagnosticDataTransferClass
        IDiagnosticDataTransferClass TargetAsDiagnosticDataTransferClass { get; set; }
        //member: TargetAsDiagnosticDeAuthentication
        IDiagnosticDeAuthentication TargetAsDiagnosticDeAuthentication { get; set; }
        //member: TargetAsDiagnosticDemProvidedDataMapping
        IDiagnosticDemProvidedDataMapping TargetAsDiagnosticDemProvidedDataMapping { get; set; }
        //member: TargetAsDiagnosticDoIpActivationLinePortMapping
        IDiagnosticDoIpActivationLinePortMapping TargetAsDiagnosticDoIpActivationLinePortMapping { get; set; }
        //member: TargetAsDiagnosticDoIpEntityIdentificationPortMapping
        IDiagnosticDoIpEntityIdentificationPortMapping TargetAsDiagnosticDoIpEntityIdentificationPortMapping { get; set; }
        //member: TargetAsDiagnosticDoIpGroupIdentificationPortMapping
        IDiagnosticDoIpGroupIdentificationPortMapping TargetAsDiagnosticDoIpGroupIdentificationPortMapping { get; set; }
        //member: TargetAsDiagnosticDoIpPowerModePortMapping
        IDiagnosticDoIpPowerModePortMapping TargetAsDiagnosticDoIpPowerModePortMapping { get; set; }
        //member: TargetAsDiagnosticDoIpTriggerVehicleAnnouncementPortMapping
        IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping TargetAsDiagnosticDoIpTriggerVehicleAnnouncementPortMapping { get; set; }
        //member: TargetAsDiagnosticDynamicDataIdentifier
        IDiagnosticDynamicDataIdentifier TargetAsDiagnosticDynamicDataIdentifier { get; set; }
        //member: TargetAsDiagnosticDynamicallyDefineDataIdentifier
        IDiagnosticDynamicallyDefineDataIdentifier TargetAsDiagnosticDynamicallyDefineDataIdentifier { get; set; }
        //member: TargetAsDiagnosticDynamicallyDefineDataIdentifierClass
        IDiagnosticDynamicallyDefineDataIdentifierClass TargetAsDiagnosticDynamicallyDefineDataIdentifierClass { get; set; }
        //member: TargetAsDiagnosticEcuInstanceProps
        IDiagnosticEcuInstanceProps TargetAsDiagnosticEcuInstanceProps { get; set; }
        //member: TargetAsDiagnosticEcuReset
        IDiagnosticEcuReset TargetAsDiagnosticEcuReset { get; set; }
        //member: TargetAsDiagnosticEcuResetClass
        IDiagnosticEcuResetClass TargetAsDiagnosticEcuResetClass { get; set; }
        //member: TargetAsDiagnosticEnableCondition
        IDiagnosticEnableCondition TargetAsDiagnosticEnableCondition { get; set; }
        //member: TargetAsDiagnosticEnableConditionGroup
        IDiagnosticEnableConditionGroup TargetAsDiagnosticEnableConditionGroup { get; set; }
        //member: TargetAsDiagnosticEnableConditionPortMapping
        IDiagnosticEnableConditionPortMapping TargetAsDiagnosticEnableConditionPortMapping { get; set; }
        //member: TargetAsDiagnosticEnvironmentalCondition
        IDiagnosticEnvironmentalCondition TargetAsDiagnosticEnvironmentalCondition { get; set; }
        //member: TargetAsDiagnosticEvent
        IDiagnosticEvent TargetAsDiagnosticEvent { get; set; }
        //member: TargetAsDiagnosticEventPortMapping
        IDiagnosticEventPortMapping TargetAsDiagnosticEventPortMapping { get; set; }
        //member: TargetAsDiagnosticEventToDebounceAlgorithmMapping
        IDiagnosticEventToDebounceAlgorithmMapping TargetAsDiagnosticEventToDebounceAlgorithmMapping { get; set; }
        //member: TargetAsDiagnosticEventToEnableConditionGroupMapping
        IDiagnosticEventToEnableConditionGroupMapping TargetAsDiagnosticEventToEnableConditionGroupMapping { get; set; }
        //member: TargetAsDiagnosticEventToOperationCycleMapping
        IDiagnosticEventToOperationCycleMapping TargetAsDiagnosticEventToOperationCycleMapping { get; set; }
        //member: TargetAsDiagnosticEventToSecurityEventMapping
        IDiagnosticEventToSecurityEventMapping TargetAsDiagnosticEventToSecurityEventMapping { get; set; }
        //member: TargetAsDiagnosticEventToStorageConditionGroupMapping
        IDiagnosticEventToStorageConditionGroupMapping TargetAsDiagnosticEventToStorageConditionGroupMapping { get; set; }
        //member: TargetAsDiagnosticEventToTroubleCodeJ1939Mapping
        IDiagnosticEventToTroubleCodeJ1939Mapping TargetAsDiagnosticEventToTroubleCodeJ1939Mapping { get; set; }
        //member: TargetAsDiagnosticEventToTroubleCodeUdsMapping
        IDiagnosticEventToTroubleCodeUdsMapping TargetAsDiagnosticEventToTroubleCodeUdsMapping { get; set; }
        //member: TargetAsDiagnosticExtendedDataRecord
        IDiagnosticExtendedDataRecord TargetAsDiagnosticExtendedDataRecord { get; set; }
        //member: TargetAsDiagnosticExternalAuthenticationPortMapping
        IDiagnosticExternalAuthenticationPortMapping TargetAsDiagnosticExternalAuthenticationPortMapping { get; set; }
        //member: TargetAsDiagnosticFimAliasEvent
        IDiagnosticFimAliasEvent TargetAsDiagnosticFimAliasEvent { get; set; }
        //member: TargetAsDiagnosticFimAliasEventGroup
        IDiagnosticFimAliasEventGroup TargetAsDiagnosticFimAliasEventGroup { get; set; }
        //member: TargetAsDiagnosticFimAliasEventGroupMapping
        IDiagnosticFimAliasEventGroupMapping TargetAsDiagnosticFimAliasEventGroupMapping { get; set; }
        //member: TargetAsDiagnosticFimAliasEventMapping
        IDiagnosticFimAliasEventMapping TargetAsDiagnosticFimAliasEventMapping { get; set; }
        //member: TargetAsDiagnosticFimEventGroup
        IDiagnosticFimEventGroup TargetAsDiagnosticFimEventGroup { get; set; }
        //member: TargetAsDiagnosticFimFunctionMapping
        IDiagnosticFimFunctionMapping TargetAsDiagnosticFimFunctionMapping { get; set; }
        //member: TargetAsDiagnosticFreezeFrame
        IDiagnosticFreezeFrame TargetAsDiagnosticFreezeFrame { get; set; }
        //member: TargetAsDiagnosticFunctionIdentifier
        IDiagnosticFunctionIdentifier TargetAsDiagnosticFunctionIdentifier { get; set; }
        //member: TargetAsDiagnosticFunctionIdentifierInhibit
        IDiagnosticFunctionIdentifierInhibit TargetAsDiagnosticFunctionIdentifierInhibit { get; set; }
        //member: TargetAsDiagnosticIndicator
        IDiagnosticIndicator TargetAsDiagnosticIndicator { get; set; }
        //member: TargetAsDiagnosticIndicatorPortMapping
        IDiagnosticIndicatorPortMapping TargetAsDiagnosticIndicatorPortMapping { get; set; }
        //member: TargetAsDiagnosticInfoType
        IDiagnosticInfoType TargetAsDiagnosticInfoType { get; set; }
        //member: TargetAsDiagnosticInhibitSourceEventMapping
        IDiagnosticInhibitSourceEventMapping TargetAsDiagnosticInhibitSourceEventMapping { get; set; }
        //member: TargetAsDiagnosticIoControl
        IDiagnosticIoControl TargetAsDiagnosticIoControl { get; set; }
        //member: TargetAsDiagnosticIoControlClass
        IDiagnosticIoControlClass TargetAsDiagnosticIoControlClass { get; set; }
        //member: TargetAsDiagnosticIumpr
        IDiagnosticIumpr TargetAsDiagnosticIumpr { get; set; }
        //member: TargetAsDiagnosticIumprDenominatorGroup
        IDiagnosticIumprDenominatorGroup TargetAsDiagnosticIumprDenominatorGroup { get; set; }
        //member: TargetAsDiagnosticIumprGroup
        IDiagnosticIumprGroup TargetAsDiagnosticIumprGroup { get; set; }
        //member: TargetAsDiagnosticIumprToFunctionIdentifierMapping
        IDiagnosticIumprToFunctionIdentifierMapping TargetAsDiagnosticIumprToFunctionIdentifierMapping { get; set; }
        //member: TargetAsDiagnosticJ1939ExpandedFreezeFrame
        IDiagnosticJ1939ExpandedFreezeFrame TargetAsDiagnosticJ1939ExpandedFreezeFrame { get; set; }
        //member: TargetAsDiagnosticJ1939FreezeFrame
        IDiagnosticJ1939FreezeFrame TargetAsDiagnosticJ1939FreezeFrame { get; set; }
        //member: TargetAsDiagnosticJ1939Node
        IDiagnosticJ1939Node TargetAsDiagnosticJ1939Node { get; set; }
        //member: TargetAsDiagnosticJ1939Spn
        IDiagnosticJ1939Spn TargetAsDiagnosticJ1939Spn { get; set; }
        //member: TargetAsDiagnosticJ1939SpnMapping
        IDiagnosticJ1939SpnMapping TargetAsDiagnosticJ1939SpnMapping { get; set; }
        //member: TargetAsDiagnosticJ1939SwMapping
        IDiagnosticJ1939SwMapping TargetAsDiagnosticJ1939SwMapping { get; set; }
        //member: TargetAsDiagnosticMasterToSlaveEventMapping
        IDiagnosticMasterToSlaveEventMapping TargetAsDiagnosticMasterToSlaveEventMapping { get; set; }
        //member: TargetAsDiagnosticMeasurementIdentifier
        IDiagnosticMeasurementIdentifier TargetAsDiagnosticMeasurementIdentifier { get; set; }
        //member: TargetAsDiagnosticMemoryDestinationMirror
        IDiagnosticMemoryDestinationMirror TargetAsDiagnosticMemoryDestinationMirror { get; set; }
        //member: TargetAsDiagnosticMemoryDestinationPortMapping
        IDiagnosticMemoryDestinationPortMapping TargetAsDiagnosticMemoryDestinationPortMapping { get; set; }
        //member: TargetAsDiagnosticMemoryDestinationPrimary
        IDiagnosticMemoryDestinationPrimary TargetAsDiagnosticMemoryDestinationPrimary { get; set; }
        //member: TargetAsDiagnosticMemoryDestinationUserDefined
        IDiagnosticMemoryDestinationUserDefined TargetAsDiagnosticMemoryDestinationUserDefined { get; set; }
        //member: TargetAsDiagnosticMemoryIdentifier
        IDiagnosticMemoryIdentifier TargetAsDiagnosticMemoryIdentifier { get; set; }
        //member: TargetAsDiagnosticMonitorPortMapping
        IDiagnosticMonitorPortMapping TargetAsDiagnosticMonitorPortMapping { get; set; }
        //member: TargetAsDiagnosticMultipleConditionPortMapping
        IDiagnosticMultipleConditionPortMapping TargetAsDiagnosticMultipleConditionPortMapping { get; set; }
        //member: TargetAsDiagnosticMultipleEventPortMapping
        IDiagnosticMultipleEventPortMapping TargetAsDiagnosticMultipleEventPortMapping { get; set; }
        //member: TargetAsDiagnosticMultipleMonitorPortMapping
        IDiagnosticMultipleMonitorPortMapping TargetAsDiagnosticMultipleMonitorPortMapping { get; set; }
        //member: TargetAsDiagnosticOperationCycle
        IDiagnosticOperationCycle TargetAsDiagnosticOperationCycle { get; set; }
        //member: TargetAsDiagnosticOperationCyclePortMapping
        IDiagnosticOperationCyclePortMapping TargetAsDiagnosticOperationCyclePortMapping { get; set; }
        //member: TargetAsDiagnosticParameterIdentifier
        IDiagnosticParameterIdentifier TargetAsDiagnosticParameterIdentifier { get; set; }
        //member: TargetAsDiagnosticPowertrainFreezeFrame
        IDiagnosticPowertrainFreezeFrame TargetAsDiagnosticPowertrainFreezeFrame { get; set; }
        //member: TargetAsDiagnosticProofOfOwnership
        IDiagnosticProofOfOwnership TargetAsDiagnosticProofOfOwnership { get; set; }
        //member: TargetAsDiagnosticProtocol
        IDiagnosticProtocol TargetAsDiagnosticProtocol { get; set; }
        //member: TargetAsDiagnosticProvidedDataMapping
        IDiagnosticProvidedDataMapping TargetAsDiagnosticProvidedDataMapping { get; set; }
        //member: TargetAsDiagnosticReadDataByIdentifier
        IDiagnosticReadDataByIdentifier TargetAsDiagnosticReadDataByIdentifier { get; set; }
        //member: TargetAsDiagnosticReadDataByIdentifierClass
        IDiagnosticReadDataByIdentifierClass TargetAsDiagnosticReadDataByIdentifierClass { get; set; }
        //member: TargetAsDiagnosticReadDataByPeriodicId
        IDiagnosticReadDataByPeriodicId TargetAsDiagnosticReadDataByPeriodicId { get; set; }
        //member: TargetAsDiagnosticReadDataByPeriodicIdClass
        IDiagnosticReadDataByPeriodicIdClass TargetAsDiagnosticReadDataByPeriodicIdClass { get; set; }
        //member: TargetAsDiagnosticReadDtcInformation
        IDiagnosticReadDtcInformation TargetAsDiagnosticReadDtcInformation { get; set; }
        //member: TargetAsDiagnosticReadDtcInformationClass
        IDiagnosticReadDtcInformationClass TargetAsDiagnosticReadDtcInformationClass { get; set; }
        //member: TargetAsDiagnosticReadMemoryByAddress
        IDiagnosticReadMemoryByAddress TargetAsDiagnosticReadMemoryByAddress { get; set; }
        //member: TargetAsDiagnosticReadMemoryByAddressClass
        IDiagnosticReadMemoryByAddressClass TargetAsDiagnosticReadMemoryByAddressClass { get; set; }
        //member: TargetAsDiagnosticReadScalingDataByIdentifier
        IDiagnosticReadScalingDataByIdentifier TargetAsDiagnosticReadScalingDataByIdentifier { get; set; }
        //member: TargetAsDiagnosticReadScalingDataByIdentifierClass
        IDiagnosticReadScalingDataByIdentifierClass TargetAsDiagnosticReadScalingDataByIdentifierClass { get; set; }
        //member: TargetAsDiagnosticRequestControlOfOnBoardDevice
        IDiagnosticRequestControlOfOnBoardDevice TargetAsDiagnosticRequestControlOfOnBoardDevice { get; set; }
        //member: TargetAsDiagnosticRequestControlOfOnBoardDeviceClass
        IDiagnosticRequestControlOfOnBoardDeviceClass TargetAsDiagnosticRequestControlOfOnBoardDeviceClass { get; set; }
        //member: TargetAsDiagnosticRequestCurrentPowertrainData
        IDiagnosticRequestCurrentPowertrainData TargetAsDiagnosticRequestCurrentPowertrainData { get; set; }
        //member: TargetAsDiagnosticRequestCurrentPowertrainDataClass
        IDiagnosticRequestCurrentPowertrainDataClass TargetAsDiagnosticRequestCurrentPowertrainDataClass { get; set; }
        //member: TargetAsDiagnosticRequestDownload
        IDiagnosticRequestDownload TargetAsDiagnosticRequestDownload { get; set; }
        //member: TargetAsDiagnosticRequestDownloadClass
        IDiagnosticRequestDownloadClass TargetAsDiagnosticRequestDownloadClass { get; set; }
        //member: TargetAsDiagnosticRequestEmissionRelatedDtc
        IDiagnosticRequestEmissionRelatedDtc TargetAsDiagnosticRequestEmissionRelatedDtc { get; set; }
        //member: TargetAsDiagnosticRequestEmissionRelatedDtcClass
        IDiagnosticRequestEmissionRelatedDtcClass TargetAsDiagnosticRequestEmissionRelatedDtcClass { get; set; }
        //member: TargetAsDiagnosticRequestEmissionRelatedDtcPermanentStatus
        IDiagnosticRequestEmissionRelatedDtcPermanentStatus TargetAsDiagnosticRequestEmissionRelatedDtcPermanentStatus { get; set; }
        //member: TargetAsDiagnosticRequestEmissionRelatedDtcPermanentStatusClass
        IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass TargetAsDiagnosticRequestEmissionRelatedDtcPermanentStatusClass { get; set; }
        //member: TargetAsDiagnosticRequestFileTransfer
        IDiagnosticRequestFileTransfer TargetAsDiagnosticRequestFileTransfer { get; set; }
        //member: TargetAsDiagnosticRequestFileTransferClass
        IDiagnosticRequestFileTransferClass TargetAsDiagnosticRequestFileTransferClass { get; set; }
        //member: TargetAsDiagnosticRequestOnBoardMonitoringTestResults
        IDiagnosticRequestOnBoardMonitoringTestResults TargetAsDiagnosticRequestOnBoardMonitoringTestResults { get; set; }
        //member: TargetAsDiagnosticRequestOnBoardMonitoringTestResultsClass
        IDiagnosticRequestOnBoardMonitoringTestResultsClass TargetAsDiagnosticRequestOnBoardMonitoringTestResultsClass { get; set; }
        //member: TargetAsDiagnosticRequestPowertrainFreezeFrameData
        IDiagnosticRequestPowertrainFreezeFrameData TargetAsDiagnosticRequestPowertrainFreezeFrameData { get; set; }
        //member: TargetAsDiagnosticRequestPowertrainFreezeFrameDataClass
        IDiagnosticRequestPowertrainFreezeFrameDataClass TargetAsDiagnosticRequestPowertrainFreezeFrameDataClass { get; set; }
        //member: TargetAsDiagnosticRequestUpload
        IDiagnosticRequestUpload TargetAsDiagnosticRequestUpload { get; set; }
        //member: TargetAsDiagnosticRequestUploadClass
        IDiagnosticRequestUploadClass TargetAsDiagnosticRequestUploadClass { get; set; }
        //member: TargetAsDiagnosticRequestVehicleInfo
        IDiagnosticRequestVehicleInfo TargetAsDiagnosticRequestVehicleInfo { get; set; }
        //member: TargetAsDiagnosticRequestVehicleInfoClass
        IDiagnosticRequestVehicleInfoClass TargetAsDiagnosticRequestVehicleInfoClass { get; set; }
        //member: TargetAsDiagnosticResponseOnEvent
        IDiagnosticResponseOnEvent TargetAsDiagnosticResponseOnEvent { get; set; }
        //member: TargetAsDiagnosticResponseOnEventClass
        IDiagnosticResponseOnEventClass TargetAsDiagnosticResponseOnEventClass { get; set; }
        //member: TargetAsDiagnosticRoutine
        IDiagnosticRoutine TargetAsDiagnosticRoutine { get; set; }
        //member: TargetAsDiagnosticRoutineControl
        IDiagnosticRoutineControl TargetAsDiagnosticRoutineControl { get; set; }
        //member: TargetAsDiagnosticRoutineControlClass
        IDiagnosticRoutineControlClass TargetAsDiagnosticRoutineControlClass { get; set; }
        //member: TargetAsDiagnosticSecureCodingMapping
        IDiagnosticSecureCodingMapping TargetAsDiagnosticSecureCodingMapping { get; set; }
        //member: TargetAsDiagnosticSecurityAccess
        IDiagnosticSecurityAccess TargetAsDiagnosticSecurityAccess { get; set; }
        //member: TargetAsDiagnosticSecurityAccessClass
        IDiagnosticSecurityAccessClass TargetAsDiagnosticSecurityAccessClass { get; set; }
        //member: TargetAsDiagnosticSecurityEventReportingModeMapping
        IDiagnosticSecurityEventReportingModeMapping TargetAsDiagnosticSecurityEventReportingModeMapping { get; set; }
        //member: TargetAsDiagnosticSecurityLevel
        IDiagnosticSecurityLevel TargetAsDiagnosticSecurityLevel { get; set; }
        //member: TargetAsDiagnosticSecurityLevelPortMapping
        IDiagnosticSecurityLevelPortMapping TargetAsDiagnosticSecurityLevelPortMapping { get; set; }
        //member: TargetAsDiagnosticServiceDataMapping
        IDiagnosticServiceDataMapping TargetAsDiagnosticServiceDataMapping { get; set; }
        //member: TargetAsDiagnosticServiceGenericMapping
        IDiagnosticServiceGenericMapping TargetAsDiagnosticServiceGenericMapping { get; set; }
        //member: TargetAsDiagnosticServiceSwMapping
        IDiagnosticServiceSwMapping TargetAsDiagnosticServiceSwMapping { get; set; }
        //member: TargetAsDiagnosticServiceTable
        IDiagnosticServiceTable TargetAsDiagnosticServiceTable { get; set; }
        //member: TargetAsDiagnosticServiceValidationMapping
        IDiagnosticServiceValidationMapping TargetAsDiagnosticServiceValidationMapping { get; set; }
        //member: TargetAsDiagnosticSession
        IDiagnosticSession TargetAsDiagnosticSession { get; set; }
        //member: TargetAsDiagnosticSessionControl
        IDiagnosticSessionControl TargetAsDiagnosticSessionControl { get; set; }
        //member: TargetAsDiagnosticSessionControlClass
        IDiagnosticSessionControlClass TargetAsDiagnosticSessionControlClass { get; set; }
        //member: TargetAsDiagnosticSovdAuthorizationPortMapping
        IDiagnosticSovdAuthorizationPortMapping TargetAsDiagnosticSovdAuthorizationPortMapping { get; set; }
        //member: TargetAsDiagnosticSovdBulkData
        IDiagnosticSovdBulkData TargetAsDiagnosticSovdBulkData { get; set; }
        //member: TargetAsDiagnosticSovdBulkDataPortMapping
        IDiagnosticSovdBulkDataPortMapping TargetAsDiagnosticSovdBulkDataPortMapping { get; set; }
        //member: TargetAsDiagnosticSovdConfigurationBulkData
        IDiagnosticSovdConfigurationBulkData TargetAsDiagnosticSovdConfigurationBulkData { get; set; }
        //member: TargetAsDiagnosticSovdConfigurationDataIdentifierMapping
        IDiagnosticSovdConfigurationDataIdentifierMapping TargetAsDiagnosticSovdConfigurationDataIdentifierMapping { get; set; }
        //member: TargetAsDiagnosticSovdConfigurationParameter
        IDiagnosticSovdConfigurationParameter TargetAsDiagnosticSovdConfigurationParameter { get; set; }
        //member: TargetAsDiagnosticSovdConfigurationPortMapping
        IDiagnosticSovdConfigurationPortMapping TargetAsDiagnosticSovdConfigurationPortMapping { get; set; }
        //member: TargetAsDiagnosticSovdFaultMemoryAccess
        IDiagnosticSovdFaultMemoryAccess TargetAsDiagnosticSovdFaultMemoryAccess { get; set; }
        //member: TargetAsDiagnosticSovdLock
        IDiagnosticSovdLock TargetAsDiagnosticSovdLock { get; set; }
        //member: TargetAsDiagnosticSovdLog
        IDiagnosticSovdLog TargetAsDiagnosticSovdLog { get; set; }
        //member: TargetAsDiagnosticSovdMethod
        IDiagnosticSovdMethod TargetAsDiagnosticSovdMethod { get; set; }
        //member: TargetAsDiagnosticSovdProximityChallengePortMapping
        IDiagnosticSovdProximityChallengePortMapping TargetAsDiagnosticSovdProximityChallengePortMapping { get; set; }
        //member: TargetAsDiagnosticSovdServiceValidationPortMapping
        IDiagnosticSovdServiceValidationPortMapping TargetAsDiagnosticSovdServiceValidationPortMapping { get; set; }
        //member: TargetAsDiagnosticSovdUpdate
        IDiagnosticSovdUpdate TargetAsDiagnosticSovdUpdate { get; set; }
        //member: TargetAsDiagnosticSovdUpdatePortMapping
        IDiagnosticSovdUpdatePortMapping TargetAsDiagnosticSovdUpdatePortMapping { get; set; }
        //member: TargetAsDiagnosticStorageCondition
        IDiagnosticStorageCondition TargetAsDiagnosticStorageCondition { get; set; }
        //member: TargetAsDiagnosticStorageConditionGroup
        IDiagnosticStorageConditionGroup TargetAsDiagnosticStorageConditionGroup { get; set; }
        //member: TargetAsDiagnosticStorageConditionPortMapping
        IDiagnosticStorageConditionPortMapping TargetAsDiagnosticStorageConditionPortMapping { get; set; }
        //member: TargetAsDiagnosticTestResult
        IDiagnosticTestResult TargetAsDiagnosticTestResult { get; set; }
        //member: TargetAsDiagnosticTestRoutineIdentifier
        IDiagnosticTestRoutineIdentifier TargetAsDiagnosticTestRoutineIdentifier { get; set; }
        //member: TargetAsDiagnosticTransferExit
        IDiagnosticTransferExit TargetAsDiagnosticTransferExit { get; set; }
        //member: TargetAsDiagnosticTransferExitClass
        IDiagnosticTransferExitClass TargetAsDiagnosticTransferExitClass { get; set; }
        //member: TargetAsDiagnosticTroubleCodeGroup
        IDiagnosticTroubleCodeGroup TargetAsDiagnosticTroubleCodeGroup { get; set; }
        //member: TargetAsDiagnosticTroubleCodeJ1939
        IDiagnosticTroubleCodeJ1939 TargetAsDiagnosticTroubleCodeJ1939 { get; set; }
        //member: TargetAsDiagnosticTroubleCodeObd
        IDiagnosticTroubleCodeObd TargetAsDiagnosticTroubleCodeObd { get; set; }
        //member: TargetAsDiagnosticTroubleCodeProps
        IDiagnosticTroubleCodeProps TargetAsDiagnosticTroubleCodeProps { get; set; }
        //member: TargetAsDiagnosticTroubleCodeUds
        IDiagnosticTroubleCodeUds TargetAsDiagnosticTroubleCodeUds { get; set; }
        //member: TargetAsDiagnosticTroubleCodeUdsToClearConditionGroupMapping
        IDiagnosticTroubleCodeUdsToClearConditionGroupMapping TargetAsDiagnosticTroubleCodeUdsToClearConditionGroupMapping { get; set; }
        //member: TargetAsDiagnosticTroubleCodeUdsToTroubleCodeObdMapping
        IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping TargetAsDiagnosticTroubleCodeUdsToTroubleCodeObdMapping { get; set; }
        //member: TargetAsDiagnosticVerifyCertificateBidirectional
        IDiagnosticVerifyCertificateBidirectional TargetAsDiagnosticVerifyCertificateBidirectional { get; set; }
        //member: TargetAsDiagnosticVerifyCertificateUnidirectional
        IDiagnosticVerifyCertificateUnidirectional TargetAsDiagnosticVerifyCertificateUnidirectional { get; set; }
        //member: TargetAsDiagnosticWriteDataByIdentifier
        IDiagnosticWriteDataByIdentifier TargetAsDiagnosticWriteDataByIdentifier { get; set; }
        //member: TargetAsDiagnosticWriteDataByIdentifierClass
        IDiagnosticWriteDataByIdentifierClass TargetAsDiagnosticWriteDataByIdentifierClass { get; set; }
        //member: TargetAsDiagnosticWriteMemoryByAddress
        IDiagnosticWriteMemoryByAddress TargetAsDiagnosticWriteMemoryByAddress { get; set; }
        //member: TargetAsDiagnosticWriteMemoryByAddressClass
        IDiagnosticWriteMemoryByAddressClass TargetAsDiagnosticWriteMemoryByAddressClass { get; set; }
        #endregion // Typed Target Properties

    }
    #endregion // #region IDiagnosticCommonElementObjectRef Interface

}
