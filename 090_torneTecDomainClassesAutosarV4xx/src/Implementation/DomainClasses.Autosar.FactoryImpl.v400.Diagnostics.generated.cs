/*
 * Lazily builds and caches one static metadata descriptor for the
 * IDiagnosticCommonElementObjectRef interface. The descriptor describes a reference whose single
 * Dest property may point to any of a long list of diagnostic element types. The first read of the
 * TypeDescriptor property creates the descriptor and stores it in a static field. It then fills in
 * names, description, status, realized interfaces and the Dest property, and later reads return
 * the stored object unchanged. Filling it reads the TypeDescriptor property of many other helper
 * classes, so the first access also builds any of those descriptors that do not exist yet. Because
 * the field is set before that work, a read of this property during construction gets the same,
 * still incomplete object instead of starting over.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Holds no instance state; its only member is the static, lazily built descriptor, so callers
    /// use the class name and never need an instance.
    /// </summary>
    public class IDiagnosticCommonElementObjectRefHelper
    {
        /// <summary>
        /// Cache for the descriptor: null until the first read of TypeDescriptor, then the single
        /// instance that every later read returns; nothing shown here resets it to null.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Returns the metadata for IDiagnosticCommonElementObjectRef, creating and populating it
        /// on first use and returning the cached object on every later call.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only a null field leads into construction, so the whole block below runs once
                // per process as long as the field is never cleared; a second call skips straight
                // to the return.
                if (_typeDescriptor == null)
                {
                    // The new descriptor is stored in the field before any property is set or any
                    // other helper is consulted. Any read of this getter from here on, including
                    // the one a few lines down, finds a non-null field and returns this object
                    // instead of recursing into construction again.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticCommonElementObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticCommonElementObjectRef";
                    // Qualified name differs from both the CLR type name and the XsdName above;
                    // code that resolves the descriptor by this string has to use this exact form.
                    _typeDescriptor.QualifiedName = "DiagnosticCommonElementRef";
                    // Free-text description whose list of valid target types names the same
                    // element types whose helper descriptors are added to the Dest property below,
                    // in the same order. Adding or removing a target in one place without the
                    // other makes the text and the actual allowed types disagree.
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     CpSwClusterResourceToDiagDataElemMapping     CpSwClusterResourceToDiagFunctionIdMapping     CpSwClusterToDiagEventMapping     CpSwClusterToDiagRoutineSubfunctionMapping     DiagnosticAccessPermission     DiagnosticAging     DiagnosticAuthRole     DiagnosticAuthTransmitCertificate     DiagnosticAuthTransmitCertificateMapping     DiagnosticAuthenticationClass     DiagnosticAuthenticationConfiguration     DiagnosticAuthenticationPortMapping     DiagnosticClearCondition     DiagnosticClearConditionGroup     DiagnosticClearConditionPortMapping     DiagnosticClearDiagnosticInformation     DiagnosticClearDiagnosticInformationClass     DiagnosticClearResetEmissionRelatedInfo     DiagnosticClearResetEmissionRelatedInfoClass     DiagnosticComControl     DiagnosticComControlClass     DiagnosticControlDtcSetting     DiagnosticControlDtcSettingClass     DiagnosticCustomServiceClass     DiagnosticCustomServiceInstance     DiagnosticDataIdentifier     DiagnosticDataIdentifierSet     DiagnosticDataPortMapping     DiagnosticDataTransfer     DiagnosticDataTransferClass     DiagnosticDeAuthentication     DiagnosticDemProvidedDataMapping     DiagnosticDoIpActivationLinePortMapping     DiagnosticDoIpEntityIdentificationPortMapping     DiagnosticDoIpGroupIdentificationPortMapping     DiagnosticDoIpPowerModePortMapping     DiagnosticDoIpTriggerVehicleAnnouncementPortMapping     DiagnosticDynamicDataIdentifier     DiagnosticDynamicallyDefineDataIdentifier     DiagnosticDynamicallyDefineDataIdentifierClass     DiagnosticEcuInstanceProps     DiagnosticEcuReset     DiagnosticEcuResetClass     DiagnosticEnableCondition     DiagnosticEnableConditionGroup     DiagnosticEnableConditionPortMapping     DiagnosticEnvironmentalCondition     DiagnosticEvent     DiagnosticEventPortMapping     DiagnosticEventToDebounceAlgorithmMapping     DiagnosticEventToEnableConditionGroupMapping     DiagnosticEventToOperationCycleMapping     DiagnosticEventToSecurityEventMapping     DiagnosticEventToStorageConditionGroupMapping     DiagnosticEventToTroubleCodeJ1939Mapping     DiagnosticEventToTroubleCodeUdsMapping     DiagnosticExtendedDataRecord     DiagnosticExternalAuthenticationPortMapping     DiagnosticFimAliasEvent     DiagnosticFimAliasEventGroup     DiagnosticFimAliasEventGroupMapping     DiagnosticFimAliasEventMapping     DiagnosticFimEventGroup     DiagnosticFimFunctionMapping     DiagnosticFreezeFrame     DiagnosticFunctionIdentifier     DiagnosticFunctionIdentifierInhibit     DiagnosticIndicator     DiagnosticIndicatorPortMapping     DiagnosticInfoType     DiagnosticInhibitSourceEventMapping     DiagnosticIoControl     DiagnosticIoControlClass     DiagnosticIumpr     DiagnosticIumprDenominatorGroup     DiagnosticIumprGroup     DiagnosticIumprToFunctionIdentifierMapping     DiagnosticJ1939ExpandedFreezeFrame     DiagnosticJ1939FreezeFrame     DiagnosticJ1939Node     DiagnosticJ1939Spn     DiagnosticJ1939SpnMapping     DiagnosticJ1939SwMapping     DiagnosticMasterToSlaveEventMapping     DiagnosticMeasurementIdentifier     DiagnosticMemoryDestinationMirror     DiagnosticMemoryDestinationPortMapping     DiagnosticMemoryDestinationPrimary     DiagnosticMemoryDestinationUserDefined     DiagnosticMemoryIdentifier     DiagnosticMonitorPortMapping     DiagnosticMultipleConditionPortMapping     DiagnosticMultipleEventPortMapping     DiagnosticMultipleMonitorPortMapping     DiagnosticOperationCycle     DiagnosticOperationCyclePortMapping     DiagnosticParameterIdentifier     DiagnosticPowertrainFreezeFrame     DiagnosticProofOfOwnership     DiagnosticProtocol     DiagnosticProvidedDataMapping     DiagnosticReadDataByIdentifier     DiagnosticReadDataByIdentifierClass     DiagnosticReadDataByPeriodicId     DiagnosticReadDataByPeriodicIdClass     DiagnosticReadDtcInformation     DiagnosticReadDtcInformationClass     DiagnosticReadMemoryByAddress     DiagnosticReadMemoryByAddressClass     DiagnosticReadScalingDataByIdentifier     DiagnosticReadScalingDataByIdentifierClass     DiagnosticRequestControlOfOnBoardDevice     DiagnosticRequestControlOfOnBoardDeviceClass     DiagnosticRequestCurrentPowertrainData     DiagnosticRequestCurrentPowertrainDataClass     DiagnosticRequestDownload     DiagnosticRequestDownloadClass     DiagnosticRequestEmissionRelatedDtc     DiagnosticRequestEmissionRelatedDtcClass     DiagnosticRequestEmissionRelatedDtcPermanentStatus     DiagnosticRequestEmissionRelatedDtcPermanentStatusClass     DiagnosticRequestFileTransfer     DiagnosticRequestFileTransferClass     DiagnosticRequestOnBoardMonitoringTestResults     DiagnosticRequestOnBoardMonitoringTestResultsClass     DiagnosticRequestPowertrainFreezeFrameData     DiagnosticRequestPowertrainFreezeFrameDataClass     DiagnosticRequestUpload     DiagnosticRequestUploadClass     DiagnosticRequestVehicleInfo     DiagnosticRequestVehicleInfoClass     DiagnosticResponseOnEvent     DiagnosticResponseOnEventClass     DiagnosticRoutine     DiagnosticRoutineControl     DiagnosticRoutineControlClass     DiagnosticSecureCodingMapping     DiagnosticSecurityAccess     DiagnosticSecurityAccessClass     DiagnosticSecurityEventReportingModeMapping     DiagnosticSecurityLevel     DiagnosticSecurityLevelPortMapping     DiagnosticServiceDataMapping     DiagnosticServiceGenericMapping     DiagnosticServiceSwMapping     DiagnosticServiceTable     DiagnosticServiceValidationMapping     DiagnosticSession     DiagnosticSessionControl     DiagnosticSessionControlClass     DiagnosticSovdAuthorizationPortMapping     DiagnosticSovdBulkData     DiagnosticSovdBulkDataPortMapping     DiagnosticSovdConfigurationBulkData     DiagnosticSovdConfigurationDataIdentifierMapping     DiagnosticSovdConfigurationParameter     DiagnosticSovdConfigurationPortMapping     DiagnosticSovdFaultMemoryAccess     DiagnosticSovdLock     DiagnosticSovdLog     DiagnosticSovdMethod     DiagnosticSovdProximityChallengePortMapping     DiagnosticSovdServiceValidationPortMapping     DiagnosticSovdUpdate     DiagnosticSovdUpdatePortMapping     DiagnosticStorageCondition     DiagnosticStorageConditionGroup     DiagnosticStorageConditionPortMapping     DiagnosticTestResult     DiagnosticTestRoutineIdentifier     DiagnosticTransferExit     DiagnosticTransferExitClass     DiagnosticTroubleCodeGroup     DiagnosticTroubleCodeJ1939     DiagnosticTroubleCodeObd     DiagnosticTroubleCodeProps     DiagnosticTroubleCodeUds     DiagnosticTroubleCodeUdsToClearConditionGroupMapping     DiagnosticTroubleCodeUdsToTroubleCodeObdMapping     DiagnosticVerifyCertificateBidirectional     DiagnosticVerifyCertificateUnidirectional     DiagnosticWriteDataByIdentifier     DiagnosticWriteDataByIdentifierClass     DiagnosticWriteMemoryByAddress     DiagnosticWriteMemoryByAddressClass";
                    // Marks the descriptor as describing an interface rather than a concrete
                    // class, matching the typeof(IDiagnosticCommonElementObjectRef) passed to the
                    // constructor above.
                    _typeDescriptor.IsInterface = true;
                    // Status string for the type as a whole; the Dest property receives its own
                    // status separately at the end of the block.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reads this same property from inside its own getter. Because the field was
                    // assigned above, the call returns the current, half-filled descriptor, so the
                    // descriptor lists itself first among its realized interfaces without causing
                    // infinite recursion.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading another helper's TypeDescriptor builds that descriptor if it has not
                    // been built yet. Construction of this descriptor therefore pulls in the base
                    // reference descriptors in the order written here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    // Third realized interface; like the one above, the first read creates and
                    // caches that helper's descriptor as a side effect.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    // Last realized interface entry. The list holds four descriptors, starting
                    // with this descriptor itself and ending here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        // Shared local for the property descriptor being filled; the surrounding
                        // braces limit its scope to this block, so it cannot leak into the rest of
                        // the getter.
                        IPropertyDescriptor pd;
                        // The object returned by AddNew is the one the following lines configure,
                        // so every later assignment through pd changes the entry held in the
                        // descriptor's property collection.
                        pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        // The property name used on the model side, while the XsdName on the next
                        // line is the upper-case form used for the serialized element.
                        pd.Name = "Dest";
                        pd.XsdName = "DEST";
                        // Short description stored for the property; unlike the type description,
                        // it does not list the allowed targets, which are carried only by the
                        // TypeDescriptors entries that follow.
                        pd.Description = "Attribute DEST.";
                        // Start of the allowed target types for Dest: each line reads one helper's
                        // TypeDescriptor, which may trigger building that helper's descriptor on
                        // first access. Any of those helpers that reads this class's
                        // TypeDescriptor during its own construction receives the partly built
                        // object from the field instead of recursing.
                        pd.TypeDescriptors.Add(ICpSwClusterResourceToDiagDataElemMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(ICpSwClusterResourceToDiagFunctionIdMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(ICpSwClusterToDiagEventMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(ICpSwClusterToDiagRoutineSubfunctionMappingHelper.TypeDescriptor);
                        // After the CpSwCluster mapping entries, the remaining targets are
                        // Diagnostic element types, added in the same order as the names in the
                        // Description text above.
                        pd.TypeDescriptors.Add(IDiagnosticAccessPermissionHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticAgingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticAuthRoleHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticAuthTransmitCertificateHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticAuthTransmitCertificateMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticAuthenticationClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticAuthenticationConfigurationHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticAuthenticationPortMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticClearConditionHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticClearConditionGroupHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticClearConditionPortMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticClearDiagnosticInformationHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticClearDiagnosticInformationClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticClearResetEmissionRelatedInfoHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticClearResetEmissionRelatedInfoClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticComControlHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticComControlClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticControlDtcSettingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticControlDtcSettingClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticCustomServiceClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticCustomServiceInstanceHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticDataIdentifierHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticDataIdentifierSetHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticDataPortMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticDataTransferHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticDataTransferClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticDeAuthenticationHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticDemProvidedDataMappingHelper.TypeDescriptor);
                        // DoIp port mapping targets; as with every entry here, the helper's
                        // descriptor is what gets added, not the element type itself.
                        pd.TypeDescriptors.Add(IDiagnosticDoIpActivationLinePortMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticDoIpEntityIdentificationPortMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticDoIpGroupIdentificationPortMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticDoIpPowerModePortMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticDoIpTriggerVehicleAnnouncementPortMappingHelper.TypeDescriptor);
                        // Two related names follow, DynamicDataIdentifier and
                        // DynamicallyDefineDataIdentifier; each has its own helper and descriptor,
                        // so both count as separate allowed targets.
                        pd.TypeDescriptors.Add(IDiagnosticDynamicDataIdentifierHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticDynamicallyDefineDataIdentifierHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticDynamicallyDefineDataIdentifierClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticEcuInstancePropsHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticEcuResetHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticEcuResetClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticEnableConditionHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticEnableConditionGroupHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticEnableConditionPortMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticEnvironmentalConditionHelper.TypeDescriptor);
                        // Event-related targets start here, followed by the EventTo mappings that
                        // link an event to other elements.
                        pd.TypeDescriptors.Add(IDiagnosticEventHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticEventPortMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticEventToDebounceAlgorithmMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticEventToEnableConditionGroupMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticEventToOperationCycleMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticEventToSecurityEventMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticEventToStorageConditionGroupMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticEventToTroubleCodeJ1939MappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticEventToTroubleCodeUdsMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticExtendedDataRecordHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticExternalAuthenticationPortMappingHelper.TypeDescriptor);
                        // Fim alias and Fim event targets, kept as distinct descriptors even where
                        // names share a prefix.
                        pd.TypeDescriptors.Add(IDiagnosticFimAliasEventHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticFimAliasEventGroupHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticFimAliasEventGroupMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticFimAliasEventMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticFimEventGroupHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticFimFunctionMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticFreezeFrameHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticFunctionIdentifierHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticFunctionIdentifierInhibitHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticIndicatorHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticIndicatorPortMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticInfoTypeHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticInhibitSourceEventMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticIoControlHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticIoControlClassHelper.TypeDescriptor);
                        // Iumpr targets, including the group and denominator group types and the
                        // mapping to function identifiers.
                        pd.TypeDescriptors.Add(IDiagnosticIumprHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticIumprDenominatorGroupHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticIumprGroupHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticIumprToFunctionIdentifierMappingHelper.TypeDescriptor);
                        // J1939 targets, from freeze frames through nodes, Spn entries and the
                        // software mapping.
                        pd.TypeDescriptors.Add(IDiagnosticJ1939ExpandedFreezeFrameHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticJ1939FreezeFrameHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticJ1939NodeHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticJ1939SpnHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticJ1939SpnMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticJ1939SwMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticMasterToSlaveEventMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticMeasurementIdentifierHelper.TypeDescriptor);
                        // Memory destination targets; mirror, primary and user-defined are
                        // separate types, so a Dest that accepts one of them does not rely on the
                        // others.
                        pd.TypeDescriptors.Add(IDiagnosticMemoryDestinationMirrorHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticMemoryDestinationPortMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticMemoryDestinationPrimaryHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticMemoryDestinationUserDefinedHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticMemoryIdentifierHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticMonitorPortMappingHelper.TypeDescriptor);
                        // The Multiple... port mapping targets are separate from the
                        // single-condition, single-event and single-monitor port mappings listed
                        // elsewhere in this block.
                        pd.TypeDescriptors.Add(IDiagnosticMultipleConditionPortMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticMultipleEventPortMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticMultipleMonitorPortMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticOperationCycleHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticOperationCyclePortMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticParameterIdentifierHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticPowertrainFreezeFrameHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticProofOfOwnershipHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticProtocolHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticProvidedDataMappingHelper.TypeDescriptor);
                        // Service entries from here on mostly come in pairs: the service type
                        // followed by its Class type, each added as its own allowed target.
                        pd.TypeDescriptors.Add(IDiagnosticReadDataByIdentifierHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticReadDataByIdentifierClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticReadDataByPeriodicIdHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticReadDataByPeriodicIdClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticReadDtcInformationHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticReadDtcInformationClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticReadMemoryByAddressHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticReadMemoryByAddressClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticReadScalingDataByIdentifierHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticReadScalingDataByIdentifierClassHelper.TypeDescriptor);
                        // Request... service pairs; every service type is followed directly by its
                        // Class counterpart, which keeps the list aligned with the Description
                        // text.
                        pd.TypeDescriptors.Add(IDiagnosticRequestControlOfOnBoardDeviceHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticRequestControlOfOnBoardDeviceClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticRequestCurrentPowertrainDataHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticRequestCurrentPowertrainDataClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticRequestDownloadHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticRequestDownloadClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcPermanentStatusHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticRequestFileTransferHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticRequestFileTransferClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticRequestOnBoardMonitoringTestResultsHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticRequestOnBoardMonitoringTestResultsClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticRequestPowertrainFreezeFrameDataHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticRequestPowertrainFreezeFrameDataClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticRequestUploadHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticRequestUploadClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticRequestVehicleInfoHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticRequestVehicleInfoClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticResponseOnEventHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticResponseOnEventClassHelper.TypeDescriptor);
                        // Routine appears on its own before the RoutineControl pair, so a Dest can
                        // target either the routine or the control service.
                        pd.TypeDescriptors.Add(IDiagnosticRoutineHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticRoutineControlHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticRoutineControlClassHelper.TypeDescriptor);
                        // Security targets include the coding mapping, the access service pair,
                        // the reporting-mode mapping, the security level and its port mapping.
                        pd.TypeDescriptors.Add(IDiagnosticSecureCodingMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticSecurityAccessHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticSecurityAccessClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticSecurityEventReportingModeMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticSecurityLevelHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticSecurityLevelPortMappingHelper.TypeDescriptor);
                        // Service mapping and service table targets, followed by the validation
                        // mapping.
                        pd.TypeDescriptors.Add(IDiagnosticServiceDataMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticServiceGenericMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticServiceSwMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticServiceTableHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticServiceValidationMappingHelper.TypeDescriptor);
                        // Session is listed separately from the SessionControl service pair that
                        // follows it.
                        pd.TypeDescriptors.Add(IDiagnosticSessionHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticSessionControlHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticSessionControlClassHelper.TypeDescriptor);
                        // Sovd targets; the port mapping types are interleaved with the element
                        // types in the same order as in the Description list.
                        pd.TypeDescriptors.Add(IDiagnosticSovdAuthorizationPortMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticSovdBulkDataHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticSovdBulkDataPortMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticSovdConfigurationBulkDataHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticSovdConfigurationDataIdentifierMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticSovdConfigurationParameterHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticSovdConfigurationPortMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticSovdFaultMemoryAccessHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticSovdLockHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticSovdLogHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticSovdMethodHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticSovdProximityChallengePortMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticSovdServiceValidationPortMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticSovdUpdateHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticSovdUpdatePortMappingHelper.TypeDescriptor);
                        // Storage condition targets, mirroring the enable condition and clear
                        // condition groups added earlier.
                        pd.TypeDescriptors.Add(IDiagnosticStorageConditionHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticStorageConditionGroupHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticStorageConditionPortMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticTestResultHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticTestRoutineIdentifierHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticTransferExitHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticTransferExitClassHelper.TypeDescriptor);
                        // Trouble code targets: the group, J1939, Obd, props and Uds kinds,
                        // followed by the mappings from Uds trouble codes to clear condition
                        // groups and to Obd trouble codes.
                        pd.TypeDescriptors.Add(IDiagnosticTroubleCodeGroupHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticTroubleCodeJ1939Helper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticTroubleCodeObdHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticTroubleCodePropsHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticTroubleCodeUdsHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticTroubleCodeUdsToClearConditionGroupMappingHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticTroubleCodeUdsToTroubleCodeObdMappingHelper.TypeDescriptor);
                        // Certificate verification targets for both directions, each a separate
                        // descriptor.
                        pd.TypeDescriptors.Add(IDiagnosticVerifyCertificateBidirectionalHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticVerifyCertificateUnidirectionalHelper.TypeDescriptor);
                        // The last pairs in the list are the write services; a new target type has
                        // to be added here and to the Description text to stay consistent.
                        pd.TypeDescriptors.Add(IDiagnosticWriteDataByIdentifierHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticWriteDataByIdentifierClassHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticWriteMemoryByAddressHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IDiagnosticWriteMemoryByAddressClassHelper.TypeDescriptor);
                        // The lower bound of 1 together with the upper bound of 1 below makes Dest
                        // mandatory and single-valued, so a reference names exactly one
                        // destination drawn from the list above.
                        pd.LowerMultiplicity = 1;
                        pd.UpperMultiplicity = 1;
                        // Status for the Dest property itself, independent of the type-level
                        // status set earlier.
                        pd.LifeCycleStatus = "valid";
                    }
                }
                // Reached on every call. On the first call it returns the freshly populated
                // descriptor, and on later calls it returns the cached one without re-running any
                // of the setup.
                return _typeDescriptor;
            }
        }
    }
}
