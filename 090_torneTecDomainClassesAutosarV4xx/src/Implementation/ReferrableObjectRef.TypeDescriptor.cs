/*
 * Builds and caches the runtime type descriptor for ReferrableObjectRef, the reference class whose
 * target may be any of the many element kinds named in the class remarks. The static
 * TypeDescriptor getter creates the descriptor once, on the first read, and every later read
 * returns the same instance. Filling it takes several steps: names, a description, a link to the
 * base class's descriptor, a life-cycle status, the descriptors of the interfaces it realizes, and
 * the two property descriptors it takes from the interface helpers. It keeps no state apart from
 * the shared cached field, and callers need no set-up before the first read.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>ReferrableObjectRef class implementation</summary>
   /// <remarks>Object reference class.
   /// Valid target types are:
   ///     AbstractClassTailoring
   ///     AclObjectSet
   ///     AclOperation
   ///     AclPermission
   ///     AclRole
   ///     AdaptiveApplicationSwComponentType
   ///     AdaptiveFirewallModuleInstantiation
   ///     AdaptiveFirewallToPortPrototypeMapping
   ///     AdaptiveSwcInternalBehavior
   ///     AgeConstraint
   ///     AggregationTailoring
   ///     AliasNameSet
   ///     AliveSupervision
   ///     Allocator
   ///     AnalyzedExecutionTime
   ///     ApApplicationEndpoint
   ///     ApApplicationError
   ///     ApApplicationErrorDomain
   ///     ApApplicationErrorSet
   ///     ApSomeipTransformationProps
   ///     ApmcBooleanParamDef
   ///     ApmcChoiceContainerDef
   ///     ApmcChoiceContainerReferenceDef
   ///     ApmcContainerReferenceDef
   ///     ApmcContainerReferenceValue
   ///     ApmcContainerValue
   ///     ApmcDefinitionCollection
   ///     ApmcEnumerationLiteralDef
   ///     ApmcEnumerationParamDef
   ///     ApmcFloatParamDef
   ///     ApmcForeignReferenceDef
   ///     ApmcForeignReferenceValue
   ///     ApmcFunctionalClusterDef
   ///     ApmcFunctionalClusterValue
   ///     ApmcInstanceReferenceDef
   ///     ApmcInstanceReferenceValue
   ///     ApmcIntegerParamDef
   ///     ApmcNumericalParamValue
   ///     ApmcParamConfContainerDef
   ///     ApmcStringParamDef
   ///     ApmcTextualParamValue
   ///     ApmcUpstreamDocForeignReferenceDef
   ///     ApmcUpstreamDocForeignReferenceValue
   ///     ApmcUpstreamDocInstanceReferenceDef
   ///     ApmcUpstreamDocInstanceReferenceValue
   ///     ApmcUriForeignReferenceDef
   ///     ApmcUriForeignReferenceValue
   ///     ApmcUriInstanceReferenceDef
   ///     ApmcUriInstanceReferenceValue
   ///     ApmcValueCollection
   ///     AppOsTaskProxyToEcuTaskProxyMapping
   ///     ApplicabilityInfoSet
   ///     ApplicationArrayDataType
   ///     ApplicationArrayElement
   ///     ApplicationAssocMapDataType
   ///     ApplicationAssocMapElement
   ///     ApplicationDeferredDataType
   ///     ApplicationEndpoint
   ///     ApplicationError
   ///     ApplicationInterface
   ///     ApplicationPartition
   ///     ApplicationPartitionToEcuPartitionMapping
   ///     ApplicationPrimitiveDataType
   ///     ApplicationRecordDataType
   ///     ApplicationRecordElement
   ///     ApplicationSwComponentType
   ///     AppliedStandard
   ///     ArPackage
   ///     ArbitraryEventTriggering
   ///     ArgumentDataPrototype
   ///     ArtifactChecksum
   ///     ArtifactChecksumToCryptoProviderMapping
   ///     ArtifactLocator
   ///     AssemblySwConnector
   ///     AsynchronousServerCallPoint
   ///     AsynchronousServerCallResultPoint
   ///     AsynchronousServerCallReturnsEvent
   ///     AutosarOperationArgumentInstance
   ///     AutosarVariableInstance
   ///     BackgroundEvent
   ///     BinaryManifestItem
   ///     BinaryManifestItemDefinition
   ///     BinaryManifestMetaDataField
   ///     BinaryManifestProvideResource
   ///     BinaryManifestRequireResource
   ///     BinaryManifestResourceDefinition
   ///     BlockState
   ///     BlueprintMappingSet
   ///     BswAsynchronousServerCallPoint
   ///     BswAsynchronousServerCallResultPoint
   ///     BswAsynchronousServerCallReturnsEvent
   ///     BswBackgroundEvent
   ///     BswCalledEntity
   ///     BswCompositionTiming
   ///     BswDataReceivedEvent
   ///     BswDebugInfo
   ///     BswDirectCallPoint
   ///     BswDistinguishedPartition
   ///     BswEntryRelationshipSet
   ///     BswExternalTriggerOccurredEvent
   ///     BswImplementation
   ///     BswInternalBehavior
   ///     BswInternalTriggerOccurredEvent
   ///     BswInternalTriggeringPoint
   ///     BswInterruptEntity
   ///     BswInterruptEvent
   ///     BswMgrNeeds
   ///     BswModeManagerErrorEvent
   ///     BswModeSwitchEvent
   ///     BswModeSwitchedAckEvent
   ///     BswModuleClientServerEntry
   ///     BswModuleDependency
   ///     BswModuleDescription
   ///     BswModuleEntry
   ///     BswModuleTiming
   ///     BswOperationInvokedEvent
   ///     BswOsTaskExecutionEvent
   ///     BswSchedulableEntity
   ///     BswSchedulerNamePrefix
   ///     BswServiceDependencyIdent
   ///     BswSynchronousServerCallPoint
   ///     BswTimingEvent
   ///     BswVariableAccess
   ///     BuildAction
   ///     BuildActionEnvironment
   ///     BuildActionManifest
   ///     BulkNvDataDescriptor
   ///     BurstPatternEventTriggering
   ///     BusMirrorChannelMappingCan
   ///     BusMirrorChannelMappingFlexray
   ///     BusMirrorChannelMappingIp
   ///     BusMirrorChannelMappingUserDefined
   ///     CalibrationParameterValueSet
   ///     CanCluster
   ///     CanCommunicationConnector
   ///     CanCommunicationController
   ///     CanFrame
   ///     CanFrameTriggering
   ///     CanNmCluster
   ///     CanNmNode
   ///     CanPhysicalChannel
   ///     CanTpAddress
   ///     CanTpChannel
   ///     CanTpConfig
   ///     CanTpNode
   ///     CanXlProps
   ///     Caption
   ///     Chapter
   ///     ChargeManagerNeeds
   ///     CheckpointTransition
   ///     ClassContentConditional
   ///     ClientIdDefinition
   ///     ClientIdDefinitionSet
   ///     ClientServerInterface
   ///     ClientServerInterfaceMapping
   ///     ClientServerInterfaceToBswModuleEntryBlueprintMapping
   ///     ClientServerOperation
   ///     CmModuleInstantiation
   ///     Code
   ///     Collection
   ///     ComCertificateToCryptoCertificateMapping
   ///     ComEventGrant
   ///     ComEventGrantDesign
   ///     ComFieldGrant
   ///     ComFieldGrantDesign
   ///     ComFindServiceGrant
   ///     ComFindServiceGrantDesign
   ///     ComKeyToCryptoKeySlotMapping
   ///     ComManagementMapping
   ///     ComMethodGrant
   ///     ComMethodGrantDesign
   ///     ComMgrUserNeeds
   ///     ComOfferServiceGrant
   ///     ComOfferServiceGrantDesign
   ///     ComSecOcToCryptoKeySlotMapping
   ///     ComTriggerGrant
   ///     ComTriggerGrantDesign
   ///     Compiler
   ///     ComplexDeviceDriverSwComponentType
   ///     CompositionPPortToExecutablePPortMapping
   ///     CompositionRPortToExecutableRPortMapping
   ///     CompositionSwComponentType
   ///     CompuMethod
   ///     ConcreteClassTailoring
   ///     ConcretePatternEventTriggering
   ///     ConsistencyNeeds
   ///     ConsistencyNeedsBlueprintSet
   ///     ConstantSpecification
   ///     ConstantSpecificationMappingSet
   ///     ConstraintTailoring
   ///     ConsumedEventGroup
   ///     ConsumedProvidedServiceInstanceGroup
   ///     ConsumedServiceInstance
   ///     ContainerIPdu
   ///     CouplingElement
   ///     CouplingElementSwitchDetails
   ///     CouplingPort
   ///     CouplingPortAsynchronousTrafficShaper
   ///     CouplingPortCreditBasedShaper
   ///     CouplingPortEnhancedTrafficShaper
   ///     CouplingPortFifo
   ///     CouplingPortScheduler
   ///     CouplingPortShaper
   ///     CouplingPortTrafficClassAssignment
   ///     CpSoftwareCluster
   ///     CpSoftwareClusterBinaryManifestDescriptor
   ///     CpSoftwareClusterCommunicationResource
   ///     CpSoftwareClusterMappingSet
   ///     CpSoftwareClusterResourcePool
   ///     CpSoftwareClusterResourceToApplicationPartitionMapping
   ///     CpSoftwareClusterServiceResource
   ///     CpSoftwareClusterToApplicationPartitionMapping
   ///     CpSoftwareClusterToEcuInstanceMapping
   ///     CpSoftwareClusterToResourceMapping
   ///     CpSwClusterResourceToDiagDataElemMapping
   ///     CpSwClusterResourceToDiagFunctionIdMapping
   ///     CpSwClusterToDiagEventMapping
   ///     CpSwClusterToDiagRoutineSubfunctionMapping
   ///     CppImplementationDataTypeElement
   ///     CryptoCertificate
   ///     CryptoCertificateInterface
   ///     CryptoCertificateKeySlotNeeds
   ///     CryptoCertificateToPortPrototypeMapping
   ///     CryptoEllipticCurveProps
   ///     CryptoKeyManagementNeeds
   ///     CryptoKeySlot
   ///     CryptoKeySlotClientInterface
   ///     CryptoKeySlotDesign
   ///     CryptoKeySlotInterface
   ///     CryptoKeySlotToClientPortPrototypeMapping
   ///     CryptoKeySlotToPortPrototypeMapping
   ///     CryptoKeySlotUsageDesign
   ///     CryptoKeySlotUsageDesignMapping
   ///     CryptoKeySlotUserDesign
   ///     CryptoKeySlotUserDesignMapping
   ///     CryptoModuleInstantiation
   ///     CryptoProvider
   ///     CryptoProviderInterface
   ///     CryptoProviderToPortPrototypeMapping
   ///     CryptoServiceCertificate
   ///     CryptoServiceJobNeeds
   ///     CryptoServiceKey
   ///     CryptoServiceNeeds
   ///     CryptoServicePrimitive
   ///     CryptoServiceQueue
   ///     CryptoSignatureScheme
   ///     CryptoTrustMasterInterface
   ///     CustomCppImplementationDataType
   ///     DataConstr
   ///     DataExchangePoint
   ///     DataPrototypeGroup
   ///     DataPrototypeTransformationPropsIdent
   ///     DataReceiveErrorEvent
   ///     DataReceivedEvent
   ///     DataSendCompletedEvent
   ///     DataTransformation
   ///     DataTransformationSet
   ///     DataTypeMappingSet
   ///     DataWriteCompletedEvent
   ///     DcmIPdu
   ///     DdsCpConfig
   ///     DdsCpConsumedServiceInstance
   ///     DdsCpDomain
   ///     DdsCpPartition
   ///     DdsCpProvidedServiceInstance
   ///     DdsCpQosProfile
   ///     DdsCpTopic
   ///     DdsDomainRange
   ///     DdsEventDeployment
   ///     DdsFieldDeployment
   ///     DdsProvidedServiceInstance
   ///     DdsRequiredServiceInstance
   ///     DdsSecureComProps
   ///     DdsSecureGovernance
   ///     DdsServiceInstanceToMachineMapping
   ///     DdsServiceInterfaceDeployment
   ///     DdsTopicAccessRule
   ///     DeadlineSupervision
   ///     DefItem
   ///     DelegationSwConnector
   ///     DependencyOnArtifact
   ///     DevelopmentError
   ///     DiagEventDebounceCounterBased
   ///     DiagEventDebounceMonitorInternal
   ///     DiagEventDebounceTimeBased
   ///     DiagnosticAccessPermission
   ///     DiagnosticAging
   ///     DiagnosticAuthRole
   ///     DiagnosticAuthTransmitCertificate
   ///     DiagnosticAuthTransmitCertificateEvaluation
   ///     DiagnosticAuthTransmitCertificateMapping
   ///     DiagnosticAuthenticationClass
   ///     DiagnosticAuthenticationConfiguration
   ///     DiagnosticAuthenticationInterface
   ///     DiagnosticAuthenticationPortMapping
   ///     DiagnosticClearCondition
   ///     DiagnosticClearConditionGroup
   ///     DiagnosticClearConditionNeeds
   ///     DiagnosticClearConditionPortMapping
   ///     DiagnosticClearDiagnosticInformation
   ///     DiagnosticClearDiagnosticInformationClass
   ///     DiagnosticClearResetEmissionRelatedInfo
   ///     DiagnosticClearResetEmissionRelatedInfoClass
   ///     DiagnosticComControl
   ///     DiagnosticComControlClass
   ///     DiagnosticComControlInterface
   ///     DiagnosticCommunicationManagerNeeds
   ///     DiagnosticComponentNeeds
   ///     DiagnosticConditionInterface
   ///     DiagnosticConnectedIndicator
   ///     DiagnosticConnection
   ///     DiagnosticContributionSet
   ///     DiagnosticControlDtcSetting
   ///     DiagnosticControlDtcSettingClass
   ///     DiagnosticControlNeeds
   ///     DiagnosticCustomServiceClass
   ///     DiagnosticCustomServiceInstance
   ///     DiagnosticDataElement
   ///     DiagnosticDataElementInterface
   ///     DiagnosticDataIdentifier
   ///     DiagnosticDataIdentifierGenericInterface
   ///     DiagnosticDataIdentifierInterface
   ///     DiagnosticDataIdentifierSet
   ///     DiagnosticDataPortMapping
   ///     DiagnosticDataTransfer
   ///     DiagnosticDataTransferClass
   ///     DiagnosticDeAuthentication
   ///     DiagnosticDebounceAlgorithmProps
   ///     DiagnosticDemProvidedDataMapping
   ///     DiagnosticDoIpActivationLineInterface
   ///     DiagnosticDoIpActivationLinePortMapping
   ///     DiagnosticDoIpEntityIdentificationInterface
   ///     DiagnosticDoIpEntityIdentificationPortMapping
   ///     DiagnosticDoIpGroupIdentificationInterface
   ///     DiagnosticDoIpGroupIdentificationPortMapping
   ///     DiagnosticDoIpPowerModeInterface
   ///     DiagnosticDoIpPowerModePortMapping
   ///     DiagnosticDoIpTriggerVehicleAnnouncementInterface
   ///     DiagnosticDoIpTriggerVehicleAnnouncementPortMapping
   ///     DiagnosticDownloadInterface
   ///     DiagnosticDtcInformationInterface
   ///     DiagnosticDynamicDataIdentifier
   ///     DiagnosticDynamicallyDefineDataIdentifier
   ///     DiagnosticDynamicallyDefineDataIdentifierClass
   ///     DiagnosticEcuInstanceProps
   ///     DiagnosticEcuReset
   ///     DiagnosticEcuResetClass
   ///     DiagnosticEcuResetInterface
   ///     DiagnosticEnableCondition
   ///     DiagnosticEnableConditionGroup
   ///     DiagnosticEnableConditionNeeds
   ///     DiagnosticEnableConditionPortMapping
   ///     DiagnosticEnvBswModeElement
   ///     DiagnosticEnvSwcModeElement
   ///     DiagnosticEnvironmentalCondition
   ///     DiagnosticEvent
   ///     DiagnosticEventInfoNeeds
   ///     DiagnosticEventInterface
   ///     DiagnosticEventManagerNeeds
   ///     DiagnosticEventNeeds
   ///     DiagnosticEventPortMapping
   ///     DiagnosticEventToDebounceAlgorithmMapping
   ///     DiagnosticEventToEnableConditionGroupMapping
   ///     DiagnosticEventToOperationCycleMapping
   ///     DiagnosticEventToSecurityEventMapping
   ///     DiagnosticEventToStorageConditionGroupMapping
   ///     DiagnosticEventToTroubleCodeJ1939Mapping
   ///     DiagnosticEventToTroubleCodeUdsMapping
   ///     DiagnosticExtendedDataRecord
   ///     DiagnosticExternalAuthenticationInterface
   ///     DiagnosticExternalAuthenticationPortMapping
   ///     DiagnosticFimAliasEvent
   ///     DiagnosticFimAliasEventGroup
   ///     DiagnosticFimAliasEventGroupMapping
   ///     DiagnosticFimAliasEventMapping
   ///     DiagnosticFimEventGroup
   ///     DiagnosticFimFunctionMapping
   ///     DiagnosticFreezeFrame
   ///     DiagnosticFunctionIdentifier
   ///     DiagnosticFunctionIdentifierInhibit
   ///     DiagnosticFunctionInhibitSource
   ///     DiagnosticGenericUdsInterface
   ///     DiagnosticGenericUdsNeeds
   ///     DiagnosticIndicator
   ///     DiagnosticIndicatorInterface
   ///     DiagnosticIndicatorNeeds
   ///     DiagnosticIndicatorPortMapping
   ///     DiagnosticInfoType
   ///     DiagnosticInhibitSourceEventMapping
   ///     DiagnosticIoControl
   ///     DiagnosticIoControlClass
   ///     DiagnosticIoControlNeeds
   ///     DiagnosticIumpr
   ///     DiagnosticIumprDenominatorGroup
   ///     DiagnosticIumprGroup
   ///     DiagnosticIumprToFunctionIdentifierMapping
   ///     DiagnosticJ1939ExpandedFreezeFrame
   ///     DiagnosticJ1939FreezeFrame
   ///     DiagnosticJ1939Node
   ///     DiagnosticJ1939Spn
   ///     DiagnosticJ1939SpnMapping
   ///     DiagnosticJ1939SwMapping
   ///     DiagnosticMasterToSlaveEventMapping
   ///     DiagnosticMasterToSlaveEventMappingSet
   ///     DiagnosticMeasurementIdentifier
   ///     DiagnosticMemoryDestinationMirror
   ///     DiagnosticMemoryDestinationPortMapping
   ///     DiagnosticMemoryDestinationPrimary
   ///     DiagnosticMemoryDestinationUserDefined
   ///     DiagnosticMemoryIdentifier
   ///     DiagnosticMonitorInterface
   ///     DiagnosticMonitorPortMapping
   ///     DiagnosticMultipleConditionInterface
   ///     DiagnosticMultipleConditionPortMapping
   ///     DiagnosticMultipleEventInterface
   ///     DiagnosticMultipleEventPortMapping
   ///     DiagnosticMultipleMonitorInterface
   ///     DiagnosticMultipleMonitorPortMapping
   ///     DiagnosticOperationCycle
   ///     DiagnosticOperationCycleInterface
   ///     DiagnosticOperationCycleNeeds
   ///     DiagnosticOperationCyclePortMapping
   ///     DiagnosticParameterElement
   ///     DiagnosticParameterIdent
   ///     DiagnosticParameterIdentifier
   ///     DiagnosticPowertrainFreezeFrame
   ///     DiagnosticProofOfOwnership
   ///     DiagnosticProtocol
   ///     DiagnosticProvidedDataMapping
   ///     DiagnosticReadDataByIdentifier
   ///     DiagnosticReadDataByIdentifierClass
   ///     DiagnosticReadDataByPeriodicId
   ///     DiagnosticReadDataByPeriodicIdClass
   ///     DiagnosticReadDtcInformation
   ///     DiagnosticReadDtcInformationClass
   ///     DiagnosticReadMemoryByAddress
   ///     DiagnosticReadMemoryByAddressClass
   ///     DiagnosticReadScalingDataByIdentifier
   ///     DiagnosticReadScalingDataByIdentifierClass
   ///     DiagnosticRequestControlOfOnBoardDevice
   ///     DiagnosticRequestControlOfOnBoardDeviceClass
   ///     DiagnosticRequestCurrentPowertrainData
   ///     DiagnosticRequestCurrentPowertrainDataClass
   ///     DiagnosticRequestDownload
   ///     DiagnosticRequestDownloadClass
   ///     DiagnosticRequestEmissionRelatedDtc
   ///     DiagnosticRequestEmissionRelatedDtcClass
   ///     DiagnosticRequestEmissionRelatedDtcPermanentStatus
   ///     DiagnosticRequestEmissionRelatedDtcPermanentStatusClass
   ///     DiagnosticRequestFileTransfer
   ///     DiagnosticRequestFileTransferClass
   ///     DiagnosticRequestFileTransferInterface
   ///     DiagnosticRequestFileTransferNeeds
   ///     DiagnosticRequestOnBoardMonitoringTestResults
   ///     DiagnosticRequestOnBoardMonitoringTestResultsClass
   ///     DiagnosticRequestPowertrainFreezeFrameData
   ///     DiagnosticRequestPowertrainFreezeFrameDataClass
   ///     DiagnosticRequestRoutineResults
   ///     DiagnosticRequestUpload
   ///     DiagnosticRequestUploadClass
   ///     DiagnosticRequestVehicleInfo
   ///     DiagnosticRequestVehicleInfoClass
   ///     DiagnosticResponseOnEvent
   ///     DiagnosticResponseOnEventClass
   ///     DiagnosticResponseOnEventNeeds
   ///     DiagnosticRoutine
   ///     DiagnosticRoutineControl
   ///     DiagnosticRoutineControlClass
   ///     DiagnosticRoutineGenericInterface
   ///     DiagnosticRoutineInterface
   ///     DiagnosticRoutineNeeds
   ///     DiagnosticSecureCodingMapping
   ///     DiagnosticSecurityAccess
   ///     DiagnosticSecurityAccessClass
   ///     DiagnosticSecurityEventReportingModeMapping
   ///     DiagnosticSecurityLevel
   ///     DiagnosticSecurityLevelInterface
   ///     DiagnosticSecurityLevelPortMapping
   ///     DiagnosticServiceDataMapping
   ///     DiagnosticServiceGenericMapping
   ///     DiagnosticServiceSwMapping
   ///     DiagnosticServiceTable
   ///     DiagnosticServiceValidationInterface
   ///     DiagnosticServiceValidationMapping
   ///     DiagnosticSession
   ///     DiagnosticSessionControl
   ///     DiagnosticSessionControlClass
   ///     DiagnosticSovdAuthorizationInterface
   ///     DiagnosticSovdAuthorizationPortMapping
   ///     DiagnosticSovdBulkData
   ///     DiagnosticSovdBulkDataInterface
   ///     DiagnosticSovdBulkDataPortMapping
   ///     DiagnosticSovdConfigurationBulkData
   ///     DiagnosticSovdConfigurationDataIdentifierMapping
   ///     DiagnosticSovdConfigurationInterface
   ///     DiagnosticSovdConfigurationParameter
   ///     DiagnosticSovdConfigurationPortMapping
   ///     DiagnosticSovdFaultMemoryAccess
   ///     DiagnosticSovdLock
   ///     DiagnosticSovdLog
   ///     DiagnosticSovdMethod
   ///     DiagnosticSovdMethodPrimitive
   ///     DiagnosticSovdProximityChallengeInterface
   ///     DiagnosticSovdProximityChallengePortMapping
   ///     DiagnosticSovdServiceValidationInterface
   ///     DiagnosticSovdServiceValidationPortMapping
   ///     DiagnosticSovdUpdate
   ///     DiagnosticSovdUpdateInterface
   ///     DiagnosticSovdUpdatePortMapping
   ///     DiagnosticStartRoutine
   ///     DiagnosticStopRoutine
   ///     DiagnosticStorageCondition
   ///     DiagnosticStorageConditionGroup
   ///     DiagnosticStorageConditionNeeds
   ///     DiagnosticStorageConditionPortMapping
   ///     DiagnosticTestResult
   ///     DiagnosticTestRoutineIdentifier
   ///     DiagnosticTransferExit
   ///     DiagnosticTransferExitClass
   ///     DiagnosticTransmitCertificateInterface
   ///     DiagnosticTroubleCodeGroup
   ///     DiagnosticTroubleCodeJ1939
   ///     DiagnosticTroubleCodeObd
   ///     DiagnosticTroubleCodeProps
   ///     DiagnosticTroubleCodeUds
   ///     DiagnosticTroubleCodeUdsToClearConditionGroupMapping
   ///     DiagnosticTroubleCodeUdsToTroubleCodeObdMapping
   ///     DiagnosticUploadDownloadNeeds
   ///     DiagnosticUploadInterface
   ///     DiagnosticValueNeeds
   ///     DiagnosticVerifyCertificateBidirectional
   ///     DiagnosticVerifyCertificateUnidirectional
   ///     DiagnosticWriteDataByIdentifier
   ///     DiagnosticWriteDataByIdentifierClass
   ///     DiagnosticWriteMemoryByAddress
   ///     DiagnosticWriteMemoryByAddressClass
   ///     DiagnosticsCommunicationSecurityNeeds
   ///     DltApplication
   ///     DltApplicationToProcessMapping
   ///     DltArgument
   ///     DltContext
   ///     DltEcu
   ///     DltLogChannel
   ///     DltLogSink
   ///     DltLogSinkToPortPrototypeMapping
   ///     DltMessage
   ///     DltMessageCollectionSet
   ///     DltUserNeeds
   ///     DoIpActivationLineNeeds
   ///     DoIpFunctionalClusterDesign
   ///     DoIpGidNeeds
   ///     DoIpGidSynchronizationNeeds
   ///     DoIpInstantiation
   ///     DoIpInterface
   ///     DoIpLogicAddress
   ///     DoIpLogicTargetAddressProps
   ///     DoIpLogicTesterAddressProps
   ///     DoIpLogicalAddress
   ///     DoIpNetworkConfigurationDesign
   ///     DoIpPowerModeStatusNeeds
   ///     DoIpRoutingActivation
   ///     DoIpRoutingActivationAuthenticationNeeds
   ///     DoIpRoutingActivationConfirmationNeeds
   ///     DoIpTpConfig
   ///     DocumentElementScope
   ///     Documentation
   ///     DocumentationContext
   ///     DtcStatusChangeNotificationNeeds
   ///     E2EProfileCompatibilityProps
   ///     E2EProfileConfiguration
   ///     E2EProfileConfigurationSet
   ///     EcuAbstractionSwComponentType
   ///     EcuInstance
   ///     EcuMapping
   ///     EcuPartition
   ///     EcuStateMgrUserNeeds
   ///     EcuTiming
   ///     EcucAddInfoParamDef
   ///     EcucBooleanParamDef
   ///     EcucChoiceContainerDef
   ///     EcucChoiceReferenceDef
   ///     EcucContainerValue
   ///     EcucDefinitionCollection
   ///     EcucDestinationUriDef
   ///     EcucDestinationUriDefSet
   ///     EcucEnumerationLiteralDef
   ///     EcucEnumerationParamDef
   ///     EcucFloatParamDef
   ///     EcucForeignReferenceDef
   ///     EcucFunctionNameDef
   ///     EcucInstanceReferenceDef
   ///     EcucIntegerParamDef
   ///     EcucLinkerSymbolDef
   ///     EcucModuleConfigurationValues
   ///     EcucModuleDef
   ///     EcucMultilineStringParamDef
   ///     EcucParamConfContainerDef
   ///     EcucQuery
   ///     EcucReferenceDef
   ///     EcucStringParamDef
   ///     EcucSymbolicNameReferenceDef
   ///     EcucUriReferenceDef
   ///     EcucValidationCondition
   ///     EcucValueCollection
   ///     End2EndEventProtectionProps
   ///     End2EndMethodProtectionProps
   ///     EndToEndProtection
   ///     EndToEndProtectionSet
   ///     EnumerationMappingTable
   ///     EocEventRef
   ///     EocExecutableEntityRef
   ///     EocExecutableEntityRefGroup
   ///     ErrorTracerNeeds
   ///     EthIpProps
   ///     EthTcpIpIcmpProps
   ///     EthTcpIpProps
   ///     EthTpConfig
   ///     EthernetCluster
   ///     EthernetCommunicationConnector
   ///     EthernetCommunicationController
   ///     EthernetFrame
   ///     EthernetFrameTriggering
   ///     EthernetPhysicalChannel
   ///     EthernetPriorityRegeneration
   ///     EthernetRawDataStreamClientMapping
   ///     EthernetRawDataStreamGrant
   ///     EthernetRawDataStreamServerMapping
   ///     EthernetWakeupSleepOnDatalineConfig
   ///     EthernetWakeupSleepOnDatalineConfigSet
   ///     EvaluatedVariantSet
   ///     EventHandler
   ///     EventMapping
   ///     ExclusiveArea
   ///     ExclusiveAreaNestingOrder
   ///     Executable
   ///     ExecutableEntityActivationReason
   ///     ExecutableTiming
   ///     ExecutionOrderConstraint
   ///     ExecutionTimeConstraint
   ///     ExternalTriggerOccurredEvent
   ///     ExternalTriggeringPointIdent
   ///     Field
   ///     FieldMapping
   ///     FireAndForgetMethodMapping
   ///     FirewallRule
   ///     FirewallStateSwitchInterface
   ///     FlatInstanceDescriptor
   ///     FlatMap
   ///     FlexrayArTpConfig
   ///     FlexrayArTpNode
   ///     FlexrayCluster
   ///     FlexrayCommunicationConnector
   ///     FlexrayCommunicationController
   ///     FlexrayFrame
   ///     FlexrayFrameTriggering
   ///     FlexrayNmCluster
   ///     FlexrayNmNode
   ///     FlexrayPhysicalChannel
   ///     FlexrayTpConfig
   ///     FlexrayTpConnectionControl
   ///     FlexrayTpNode
   ///     FlexrayTpPduPool
   ///     FmAttributeDef
   ///     FmFeature
   ///     FmFeatureMap
   ///     FmFeatureMapAssertion
   ///     FmFeatureMapCondition
   ///     FmFeatureMapElement
   ///     FmFeatureModel
   ///     FmFeatureRelation
   ///     FmFeatureRestriction
   ///     FmFeatureSelection
   ///     FmFeatureSelectionSet
   ///     FramePort
   ///     FunctionGroupPortMapping
   ///     FunctionGroupSet
   ///     FunctionInhibitionAvailabilityNeeds
   ///     FunctionInhibitionNeeds
   ///     FunctionalClusterInteractsWithDiagnosticEventMapping
   ///     FunctionalClusterInteractsWithPersistencyDeploymentMapping
   ///     FunctionalClusterToSecurityEventDefinitionMapping
   ///     FurtherActionByteNeeds
   ///     Gateway
   ///     GeneralParameter
   ///     GeneralPurposeConnection
   ///     GeneralPurposeIPdu
   ///     GeneralPurposePdu
   ///     GeneralPurposeTimerServiceNeeds
   ///     GenericDiagnosticTransportInstantiation
   ///     GenericEthernetFrame
   ///     GenericModuleInstantiation
   ///     GenericTpConnection
   ///     GlobalSupervision
   ///     GlobalSupervisionNeeds
   ///     GlobalTimeCanMaster
   ///     GlobalTimeCanSlave
   ///     GlobalTimeDomain
   ///     GlobalTimeEthMaster
   ///     GlobalTimeEthSlave
   ///     GlobalTimeFrMaster
   ///     GlobalTimeFrSlave
   ///     GlobalTimeGateway
   ///     HardwareTestNeeds
   ///     HealthChannelExternalStatus
   ///     HealthChannelSupervision
   ///     HwAttributeDef
   ///     HwAttributeLiteralDef
   ///     HwCategory
   ///     HwElement
   ///     HwPin
   ///     HwPinGroup
   ///     HwType
   ///     IPduPort
   ///     IPv6ExtHeaderFilterList
   ///     IPv6ExtHeaderFilterSet
   ///     ISignal
   ///     ISignalGroup
   ///     ISignalIPdu
   ///     ISignalIPduGroup
   ///     ISignalPort
   ///     ISignalToIPduMapping
   ///     ISignalTriggering
   ///     IamModuleInstantiation
   ///     IdsDesign
   ///     IdsMgrCustomTimestampNeeds
   ///     IdsMgrNeeds
   ///     IdsmContextProviderInterface
   ///     IdsmContextProviderMapping
   ///     IdsmInstance
   ///     IdsmModuleInstantiation
   ///     IdsmProperties
   ///     IdsmQualifiedEventReceiverInterface
   ///     IdsmQualifiedEventReceiverMapping
   ///     IdsmRateLimitation
   ///     IdsmReportingModeProviderInterface
   ///     IdsmReportingModeProviderMapping
   ///     IdsmTimestampProviderInterface
   ///     IdsmTimestampProviderMapping
   ///     IdsmTrafficLimitation
   ///     Ieee1722AcfBusPartRawDataStreamConsumerMapping
   ///     Ieee1722AcfBusRawDataStreamConsumerMapping
   ///     Ieee1722RawDataStreamConsumerInterface
   ///     Ieee1722RawDataStreamConsumerMapping
   ///     Ieee1722RawDataStreamProducerInterface
   ///     Ieee1722RawDataStreamProducerMapping
   ///     Ieee1722TpAafConnection
   ///     Ieee1722TpAcfCan
   ///     Ieee1722TpAcfCanPart
   ///     Ieee1722TpAcfConnection
   ///     Ieee1722TpAcfLin
   ///     Ieee1722TpAcfLinPart
   ///     Ieee1722TpConfig
   ///     Ieee1722TpCrfConnection
   ///     Ieee1722TpEthernetFrame
   ///     Ieee1722TpIidcConnection
   ///     Ieee1722TpRvfConnection
   ///     ImplementationDataType
   ///     ImplementationDataTypeElement
   ///     ImpositionTime
   ///     ImpositionTimeDefinitionGroup
   ///     IndicatorStatusNeeds
   ///     InitEvent
   ///     InterfaceMapping
   ///     InternalTriggerOccurredEvent
   ///     InternalTriggeringPoint
   ///     InterpolationRoutineMappingSet
   ///     IpIamRemoteSubject
   ///     IpSecConfigProps
   ///     IpSecIamRemoteSubject
   ///     IpSecRule
   ///     J1939Cluster
   ///     J1939ControllerApplication
   ///     J1939DcmDm19Support
   ///     J1939DcmIPdu
   ///     J1939NmCluster
   ///     J1939NmNode
   ///     J1939ProtectedIPdu
   ///     J1939RmIncomingRequestServiceNeeds
   ///     J1939RmOutgoingRequestServiceNeeds
   ///     J1939SharedAddressCluster
   ///     J1939TpConfig
   ///     J1939TpNode
   ///     Keyword
   ///     KeywordSet
   ///     LatencyTimingConstraint
   ///     LifeCycleInfoSet
   ///     LifeCycleState
   ///     LifeCycleStateDefinitionGroup
   ///     LinCluster
   ///     LinCommunicationConnector
   ///     LinEventTriggeredFrame
   ///     LinFrameTriggering
   ///     LinMaster
   ///     LinNmCluster
   ///     LinPhysicalChannel
   ///     LinScheduleTable
   ///     LinSlave
   ///     LinSlaveConfigIdent
   ///     LinSporadicFrame
   ///     LinTpConfig
   ///     LinTpNode
   ///     LinUnconditionalFrame
   ///     Linker
   ///     LogAndTraceInstantiation
   ///     LogAndTraceInterface
   ///     LogAndTraceMessageCollectionSet
   ///     LogicAddress
   ///     LogicalSupervision
   ///     LtMessageCollectionToPortPrototypeMapping
   ///     MacAddressVlanMembership
   ///     MacMulticastGroup
   ///     MacSecGlobalKayProps
   ///     MacSecKayParticipant
   ///     MacSecParticipantSet
   ///     Machine
   ///     MachineDesign
   ///     MachineTiming
   ///     McDataInstance
   ///     McFunction
   ///     McGroup
   ///     MeasuredExecutionTime
   ///     MeasuredHeapUsage
   ///     MeasuredStackUsage
   ///     MemorySection
   ///     MemoryUsage
   ///     MethodMapping
   ///     ModeAccessPointIdent
   ///     ModeDeclaration
   ///     ModeDeclarationGroup
   ///     ModeDeclarationGroupPrototype
   ///     ModeDeclarationMapping
   ///     ModeDeclarationMappingSet
   ///     ModeInterfaceMapping
   ///     ModeSwitchInterface
   ///     ModeSwitchPoint
   ///     ModeSwitchedAckEvent
   ///     ModeTransition
   ///     MultiplexedIPdu
   ///     NPdu
   ///     NetworkEndpoint
   ///     NetworkHandlePortMapping
   ///     NetworkManagementPortInterface
   ///     NmConfig
   ///     NmEcu
   ///     NmHandleToFunctionGroupStateMapping
   ///     NmInstantiation
   ///     NmInteractsWithSmMapping
   ///     NmNetworkHandle
   ///     NmPdu
   ///     NoCheckpointSupervision
   ///     NoSupervision
   ///     NvBlockDescriptor
   ///     NvBlockNeeds
   ///     NvBlockSwComponentType
   ///     NvDataInterface
   ///     ObdControlServiceNeeds
   ///     ObdInfoServiceNeeds
   ///     ObdMonitorServiceNeeds
   ///     ObdPidServiceNeeds
   ///     ObdRatioDenominatorNeeds
   ///     ObdRatioServiceNeeds
   ///     OffsetTimingConstraint
   ///     OperationInvokedEvent
   ///     OsModuleInstantiation
   ///     OsTaskExecutionEvent
   ///     OsTaskProxy
   ///     PPortPrototype
   ///     ParameterAccess
   ///     ParameterDataPrototype
   ///     ParameterInterface
   ///     ParameterSwComponentType
   ///     PassThroughSwConnector
   ///     PduActivationRoutingGroup
   ///     PduToFrameMapping
   ///     PduTriggering
   ///     PdurIPduGroup
   ///     PerInstanceMemory
   ///     PeriodicEventTriggering
   ///     PersistencyDataElement
   ///     PersistencyDeploymentElementToCryptoKeySlotMapping
   ///     PersistencyDeploymentToCryptoKeySlotMapping
   ///     PersistencyDeploymentToDltLogSinkMapping
   ///     PersistencyFile
   ///     PersistencyFileElement
   ///     PersistencyFileStorage
   ///     PersistencyFileStorageInterface
   ///     PersistencyKeyValuePair
   ///     PersistencyKeyValueStorage
   ///     PersistencyKeyValueStorageInterface
   ///     PersistencyPortPrototypeToFileStorageMapping
   ///     PersistencyPortPrototypeToKeyValueStorageMapping
   ///     PhmCheckpoint
   ///     PhmContributionToMachineMapping
   ///     PhmHealthChannelInterface
   ///     PhmHealthChannelRecoveryNotificationInterface
   ///     PhmHealthChannelStatus
   ///     PhmRecoveryActionInterface
   ///     PhmSupervisedEntityInterface
   ///     PhmSupervisionRecoveryNotificationInterface
   ///     PhysicalDimension
   ///     PhysicalDimensionMappingSet
   ///     PlatformHealthManagementContribution
   ///     PlatformModuleEthernetEndpointConfiguration
   ///     PncMappingIdent
   ///     PortElementToCommunicationResourceMapping
   ///     PortGroup
   ///     PortInterfaceMappingSet
   ///     PortInterfaceToDataTypeMapping
   ///     PortPrototypeBlueprint
   ///     PossibleErrorReaction
   ///     PostBuildVariantCriterion
   ///     PostBuildVariantCriterionValueSet
   ///     PrPortPrototype
   ///     PredefinedVariant
   ///     PrimitiveAttributeTailoring
   ///     Process
   ///     ProcessDesign
   ///     ProcessDesignToMachineDesignMapping
   ///     ProcessExecutionError
   ///     ProcessToMachineMapping
   ///     ProcessToMachineMappingSet
   ///     Processor
   ///     ProcessorCore
   ///     ProvidedServiceInstance
   ///     ProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping
   ///     ProvidedSomeipServiceInstance
   ///     ProvidedUserDefinedServiceInstance
   ///     PskIdentityToKeySlotMapping
   ///     RPortPrototype
   ///     RapidPrototypingScenario
   ///     RawDataStreamClientInterface
   ///     RawDataStreamDeployment
   ///     RawDataStreamGrantDesign
   ///     RawDataStreamServerInterface
   ///     RecoveryNotification
   ///     RecoveryNotificationToPPortPrototypeMapping
   ///     ReferenceTailoring
   ///     RequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping
   ///     RequiredSomeipServiceInstance
   ///     RequiredUserDefinedServiceInstance
   ///     ResourceConsumption
   ///     ResourceGroup
   ///     RootSwClusterDesignComponentPrototype
   ///     RootSwComponentPrototype
   ///     RootSwCompositionPrototype
   ///     RoughEstimateHeapUsage
   ///     RoughEstimateOfExecutionTime
   ///     RoughEstimateStackUsage
   ///     RptComponent
   ///     RptContainer
   ///     RptExecutableEntity
   ///     RptExecutableEntityEvent
   ///     RptExecutionContext
   ///     RptProfile
   ///     RptServicePoint
   ///     RteEventInCompositionSeparation
   ///     RteEventInCompositionToOsTaskProxyMapping
   ///     RteEventInSystemSeparation
   ///     RteEventInSystemToOsTaskProxyMapping
   ///     RunnableEntity
   ///     RunnableEntityGroup
   ///     RuntimeError
   ///     SdgAggregationWithVariation
   ///     SdgCaption
   ///     SdgClass
   ///     SdgDef
   ///     SdgForeignReference
   ///     SdgForeignReferenceWithVariation
   ///     SdgPrimitiveAttribute
   ///     SdgPrimitiveAttributeWithVariation
   ///     SdgReference
   ///     SdgTailoring
   ///     SecOcCryptoServiceMapping
   ///     SecOcDeployment
   ///     SecOcJobMapping
   ///     SecOcJobRequirement
   ///     SecOcSecureComProps
   ///     SectionNamePrefix
   ///     SecureCommunicationAuthenticationProps
   ///     SecureCommunicationFreshnessProps
   ///     SecureCommunicationPropsSet
   ///     SecureOnBoardCommunicationNeeds
   ///     SecuredIPdu
   ///     SecurityEventAggregationFilter
   ///     SecurityEventContextDataDefinition
   ///     SecurityEventContextDataElement
   ///     SecurityEventContextMappingApplication
   ///     SecurityEventContextMappingBswModule
   ///     SecurityEventContextMappingCommConnector
   ///     SecurityEventContextMappingFunctionalCluster
   ///     SecurityEventContextProps
   ///     SecurityEventDefinition
   ///     SecurityEventFilterChain
   ///     SecurityEventMapping
   ///     SecurityEventOneEveryNFilter
   ///     SecurityEventReportInstanceDefinition
   ///     SecurityEventReportInstanceValue
   ///     SecurityEventReportInterface
   ///     SecurityEventReportToSecurityEventDefinitionMapping
   ///     SecurityEventStateFilter
   ///     SecurityEventThresholdFilter
   ///     SenderReceiverInterface
   ///     SensorActuatorSwComponentType
   ///     SerializationTechnology
   ///     ServiceInstanceCollectionSet
   ///     ServiceInstanceToPortPrototypeMapping
   ///     ServiceInstanceToSignalMapping
   ///     ServiceInterface
   ///     ServiceInterfaceElementSecureComConfig
   ///     ServiceInterfaceEventMapping
   ///     ServiceInterfaceFieldMapping
   ///     ServiceInterfaceMapping
   ///     ServiceInterfaceMethodMapping
   ///     ServiceInterfacePedigree
   ///     ServiceInterfaceTriggerMapping
   ///     ServiceProxySwComponentType
   ///     ServiceSwComponentType
   ///     ServiceTiming
   ///     SignalBasedEventElementToISignalTriggeringMapping
   ///     SignalBasedFieldToISignalTriggeringMapping
   ///     SignalBasedFireAndForgetMethodToISignalTriggeringMapping
   ///     SignalBasedMethodToISignalTriggeringMapping
   ///     SignalBasedTriggerToISignalTriggeringMapping
   ///     SignalServiceTranslationElementProps
   ///     SignalServiceTranslationEventProps
   ///     SignalServiceTranslationProps
   ///     SignalServiceTranslationPropsSet
   ///     SimulatedExecutionTime
   ///     SmInteractsWithNmMapping
   ///     SoAdRoutingGroup
   ///     SoConIPduIdentifier
   ///     SocketAddress
   ///     SocketConnectionBundle
   ///     SocketConnectionIpduIdentifierSet
   ///     SoftwareCluster
   ///     SoftwareClusterDesign
   ///     SoftwareClusterDiagnosticDeploymentProps
   ///     SoftwarePackage
   ///     SoftwarePackageStep
   ///     SomeipDataPrototypeTransformationProps
   ///     SomeipEventDeployment
   ///     SomeipEventGroup
   ///     SomeipFieldDeployment
   ///     SomeipMethodDeployment
   ///     SomeipProvidedEventGroup
   ///     SomeipRemoteMulticastConfig
   ///     SomeipRemoteUnicastConfig
   ///     SomeipRequiredEventGroup
   ///     SomeipSdClientEventGroupTimingConfig
   ///     SomeipSdClientServiceInstanceConfig
   ///     SomeipSdServerEventGroupTimingConfig
   ///     SomeipSdServerServiceInstanceConfig
   ///     SomeipServiceInstanceToMachineMapping
   ///     SomeipServiceInterfaceDeployment
   ///     SomeipTpChannel
   ///     SomeipTpConfig
   ///     SomeipTransformationProps
   ///     SovdGatewayInstantiation
   ///     SovdServerInstantiation
   ///     SpecificationDocumentScope
   ///     SporadicEventTriggering
   ///     StartupConfig
   ///     StateClientInterface
   ///     StateDependentFirewall
   ///     StateManagementActionList
   ///     StateManagementDiagTriggerInterface
   ///     StateManagementEmErrorInterface
   ///     StateManagementFunctionGroupSwitchNotificationInterface
   ///     StateManagementModuleInstantiation
   ///     StateManagementNmActionItem
   ///     StateManagementPhmErrorInterface
   ///     StateManagementRequestError
   ///     StateManagementRequestTrigger
   ///     StateManagementSetFunctionGroupStateActionItem
   ///     StateManagementSleepActionItem
   ///     StateManagementStateMachineActionItem
   ///     StateManagementStateNotification
   ///     StateManagementSyncActionItem
   ///     StaticSocketConnection
   ///     Std
   ///     StdCppImplementationDataType
   ///     StructuredReq
   ///     SupervisedEntityCheckpointNeeds
   ///     SupervisedEntityNeeds
   ///     SupervisionCheckpoint
   ///     SupervisionMode
   ///     SupervisionModeCondition
   ///     SwAddrMethod
   ///     SwAxisType
   ///     SwBaseType
   ///     SwComponentMappingConstraints
   ///     SwComponentPrototype
   ///     SwGenericAxisParamType
   ///     SwRecordLayout
   ///     SwServiceArg
   ///     SwSystemconst
   ///     SwSystemconstantValueSet
   ///     SwcBswMapping
   ///     SwcImplementation
   ///     SwcInternalBehavior
   ///     SwcModeManagerErrorEvent
   ///     SwcModeSwitchEvent
   ///     SwcServiceDependency
   ///     SwcTiming
   ///     SwcToApplicationPartitionMapping
   ///     SwcToEcuMapping
   ///     SwcToImplMapping
   ///     SwitchAsynchronousTrafficShaperGroupEntry
   ///     SwitchFlowMeteringEntry
   ///     SwitchStreamFilterActionDestPortModification
   ///     SwitchStreamFilterEntry
   ///     SwitchStreamFilterRule
   ///     SwitchStreamGateEntry
   ///     SwitchStreamIdentification
   ///     SymbolProps
   ///     SymbolicNameProps
   ///     SyncTimeBaseMgrUserNeeds
   ///     SynchronizationPointConstraint
   ///     SynchronizationTimingConstraint
   ///     SynchronizedTimeBaseConsumer
   ///     SynchronizedTimeBaseConsumerInterface
   ///     SynchronizedTimeBaseProvider
   ///     SynchronizedTimeBaseProviderInterface
   ///     SynchronousServerCallPoint
   ///     ArSystem
   ///     SystemMapping
   ///     SystemSignal
   ///     SystemSignalGroup
   ///     SystemSignalGroupToCommunicationResourceMapping
   ///     SystemSignalToCommunicationResourceMapping
   ///     SystemTiming
   ///     TcpOptionFilterList
   ///     TcpOptionFilterSet
   ///     TdCpSoftwareClusterMapping
   ///     TdCpSoftwareClusterMappingSet
   ///     TdCpSoftwareClusterResourceMapping
   ///     TdEventBswInternalBehavior
   ///     TdEventBswModeDeclaration
   ///     TdEventBswModule
   ///     TdEventComplex
   ///     TdEventFrClusterCycleStart
   ///     TdEventFrame
   ///     TdEventFrameEthernet
   ///     TdEventIPdu
   ///     TdEventISignal
   ///     TdEventModeDeclaration
   ///     TdEventOperation
   ///     TdEventServiceInstanceDiscovery
   ///     TdEventServiceInstanceEvent
   ///     TdEventServiceInstanceField
   ///     TdEventServiceInstanceMethod
   ///     TdEventSwcInternalBehavior
   ///     TdEventSwcInternalBehaviorReference
   ///     TdEventTrigger
   ///     TdEventTtCanCycleStart
   ///     TdEventVariableDataPrototype
   ///     TdEventVfbPortGroup
   ///     TdEventVfbReference
   ///     TdletZoneClock
   ///     TimeBaseProviderToPersistencyMapping
   ///     TimeSyncModuleInstantiation
   ///     TimeSyncPortPrototypeToTimeBaseMapping
   ///     TimeSyncServerConfiguration
   ///     TimingClockSyncAccuracy
   ///     TimingCondition
   ///     TimingDescriptionEventChain
   ///     TimingEvent
   ///     TimingExtensionResource
   ///     TimingModeInstance
   ///     TlsConnectionGroup
   ///     TlsCryptoCipherSuite
   ///     TlsCryptoCipherSuiteProps
   ///     TlsCryptoServiceMapping
   ///     TlsDeployment
   ///     TlsIamRemoteSubject
   ///     TlsJobMapping
   ///     TlsSecureComProps
   ///     TlvDataIdDefinitionSet
   ///     Topic1
   ///     TpAddress
   ///     TpConnectionIdent
   ///     TraceableTable
   ///     TraceableText
   ///     TransformationISignalPropsIdent
   ///     TransformationPropsSet
   ///     TransformationPropsToServiceInterfaceElementMapping
   ///     TransformationTechnology
   ///     TransformerHardErrorEvent
   ///     TransientFault
   ///     Trigger
   ///     TriggerInterface
   ///     TriggerInterfaceMapping
   ///     TtcanCluster
   ///     TtcanCommunicationConnector
   ///     TtcanCommunicationController
   ///     TtcanPhysicalChannel
   ///     UcmDescription
   ///     UcmMasterModuleInstantiation
   ///     UcmRetryStrategy
   ///     UcmStep
   ///     UcmSubordinateModuleInstantiation
   ///     UcmToTimeBaseResourceMapping
   ///     UdpNmCluster
   ///     UdpNmNode
   ///     Unit
   ///     UnitGroup
   ///     UserDefinedCluster
   ///     UserDefinedCommunicationConnector
   ///     UserDefinedCommunicationController
   ///     UserDefinedEthernetFrame
   ///     UserDefinedEventDeployment
   ///     UserDefinedFieldDeployment
   ///     UserDefinedGlobalTimeMaster
   ///     UserDefinedGlobalTimeSlave
   ///     UserDefinedIPdu
   ///     UserDefinedMethodDeployment
   ///     UserDefinedPdu
   ///     UserDefinedPhysicalChannel
   ///     UserDefinedServiceInstanceToMachineMapping
   ///     UserDefinedServiceInterfaceDeployment
   ///     UserDefinedTransformationProps
   ///     V2XDataManagerNeeds
   ///     V2XFacUserNeeds
   ///     V2XMUserNeeds
   ///     VariableAccess
   ///     VariableAndParameterInterfaceMapping
   ///     VariableDataPrototype
   ///     VariationPointProxy
   ///     VehiclePackage
   ///     VehicleRolloutStep
   ///     VendorSpecificServiceNeeds
   ///     VfbTiming
   ///     ViewMap
   ///     ViewMapSet
   ///     VlanConfig
   ///     WaitPoint
   ///     WarningIndicatorRequestedBitNeeds
   ///     WorstCaseHeapUsage
   ///     WorstCaseStackUsage
   ///     XcpPdu
   ///     Xdoc
   ///     Xfile
   ///     XrefTarget</remarks>
   public partial class ReferrableObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IRef, ISdg_ChoiceItem, ISdgContents_ChoiceItem, IReferrableObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
   {
      /// <summary>
      /// Static metadata entry point for ReferrableObjectRef. The `new` modifier hides the base
      /// class's static TypeDescriptor instead of overriding it, because static members cannot be
      /// virtual. The descriptor returned therefore depends on the compile-time type named in the
      /// call. ReferrableObjectRef.TypeDescriptor returns this class's descriptor, while
      /// AutosarObjectRef.TypeDescriptor returns the base one even when the caller is working with
      /// a ReferrableObjectRef instance.
      /// </summary>
      public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         // Lazily builds the descriptor on the first read and hands back the cached one on every
         // later read. A descriptor is built at most once, and callers share it, so a change made
         // to the returned object through its setters or collections is seen by every other
         // reader.
         get
         {
            // The null check on the shared field is the only thing that separates the first read
            // from later ones. Once the field holds an object, none of the set-up steps below run
            // again. This holds even if the object was only partly filled when the field was
            // assigned.
            if (_typeDescriptor == null)
            {
               // The field is assigned before any property is set, so it is already non-null while
               // the steps below run. If one of those steps throws, the field keeps the partly
               // filled descriptor, and later reads return it without repeating the set-up. The
               // Type passed in ties the descriptor to this concrete class and not to the base
               // reference class.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.ReferrableObjectRef));
               // Sets the XML schema name for this type. It equals the C# class name here, so
               // lookups by schema name and by class name agree for this descriptor.
               _typeDescriptor.XsdName = @"ReferrableObjectRef";
               // Sets the qualified name to the bare class name, with no namespace or package
               // prefix. It therefore holds the same text as XsdName.
               _typeDescriptor.QualifiedName = @"ReferrableObjectRef";
               // Stores, as a verbatim string, the list of target element kinds that the class
               // remarks also give, from AbstractClassTailoring through XrefTarget. Because the
               // literal is verbatim, its line breaks and the four-space indent before each name
               // are part of the value. The exact characters between names follow the line endings
               // of the source file. A name added to or removed from the allowed targets appears
               // in both this string and the remarks; changing only one leaves the documentation
               // and the runtime description out of step.
               _typeDescriptor.Description = @"Object reference class.
Valid target types are:
    AbstractClassTailoring
    AclObjectSet
    AclOperation
    AclPermission
    AclRole
    AdaptiveApplicationSwComponentType
    AdaptiveFirewallModuleInstantiation
    AdaptiveFirewallToPortPrototypeMapping
    AdaptiveSwcInternalBehavior
    AgeConstraint
    AggregationTailoring
    AliasNameSet
    AliveSupervision
    Allocator
    AnalyzedExecutionTime
    ApApplicationEndpoint
    ApApplicationError
    ApApplicationErrorDomain
    ApApplicationErrorSet
    ApSomeipTransformationProps
    ApmcBooleanParamDef
    ApmcChoiceContainerDef
    ApmcChoiceContainerReferenceDef
    ApmcContainerReferenceDef
    ApmcContainerReferenceValue
    ApmcContainerValue
    ApmcDefinitionCollection
    ApmcEnumerationLiteralDef
    ApmcEnumerationParamDef
    ApmcFloatParamDef
    ApmcForeignReferenceDef
    ApmcForeignReferenceValue
    ApmcFunctionalClusterDef
    ApmcFunctionalClusterValue
    ApmcInstanceReferenceDef
    ApmcInstanceReferenceValue
    ApmcIntegerParamDef
    ApmcNumericalParamValue
    ApmcParamConfContainerDef
    ApmcStringParamDef
    ApmcTextualParamValue
    ApmcUpstreamDocForeignReferenceDef
    ApmcUpstreamDocForeignReferenceValue
    ApmcUpstreamDocInstanceReferenceDef
    ApmcUpstreamDocInstanceReferenceValue
    ApmcUriForeignReferenceDef
    ApmcUriForeignReferenceValue
    ApmcUriInstanceReferenceDef
    ApmcUriInstanceReferenceValue
    ApmcValueCollection
    AppOsTaskProxyToEcuTaskProxyMapping
    ApplicabilityInfoSet
    ApplicationArrayDataType
    ApplicationArrayElement
    ApplicationAssocMapDataType
    ApplicationAssocMapElement
    ApplicationDeferredDataType
    ApplicationEndpoint
    ApplicationError
    ApplicationInterface
    ApplicationPartition
    ApplicationPartitionToEcuPartitionMapping
    ApplicationPrimitiveDataType
    ApplicationRecordDataType
    ApplicationRecordElement
    ApplicationSwComponentType
    AppliedStandard
    ArPackage
    ArbitraryEventTriggering
    ArgumentDataPrototype
    ArtifactChecksum
    ArtifactChecksumToCryptoProviderMapping
    ArtifactLocator
    AssemblySwConnector
    AsynchronousServerCallPoint
    AsynchronousServerCallResultPoint
    AsynchronousServerCallReturnsEvent
    AutosarOperationArgumentInstance
    AutosarVariableInstance
    BackgroundEvent
    BinaryManifestItem
    BinaryManifestItemDefinition
    BinaryManifestMetaDataField
    BinaryManifestProvideResource
    BinaryManifestRequireResource
    BinaryManifestResourceDefinition
    BlockState
    BlueprintMappingSet
    BswAsynchronousServerCallPoint
    BswAsynchronousServerCallResultPoint
    BswAsynchronousServerCallReturnsEvent
    BswBackgroundEvent
    BswCalledEntity
    BswCompositionTiming
    BswDataReceivedEvent
    BswDebugInfo
    BswDirectCallPoint
    BswDistinguishedPartition
    BswEntryRelationshipSet
    BswExternalTriggerOccurredEvent
    BswImplementation
    BswInternalBehavior
    BswInternalTriggerOccurredEvent
    BswInternalTriggeringPoint
    BswInterruptEntity
    BswInterruptEvent
    BswMgrNeeds
    BswModeManagerErrorEvent
    BswModeSwitchEvent
    BswModeSwitchedAckEvent
    BswModuleClientServerEntry
    BswModuleDependency
    BswModuleDescription
    BswModuleEntry
    BswModuleTiming
    BswOperationInvokedEvent
    BswOsTaskExecutionEvent
    BswSchedulableEntity
    BswSchedulerNamePrefix
    BswServiceDependencyIdent
    BswSynchronousServerCallPoint
    BswTimingEvent
    BswVariableAccess
    BuildAction
    BuildActionEnvironment
    BuildActionManifest
    BulkNvDataDescriptor
    BurstPatternEventTriggering
    BusMirrorChannelMappingCan
    BusMirrorChannelMappingFlexray
    BusMirrorChannelMappingIp
    BusMirrorChannelMappingUserDefined
    CalibrationParameterValueSet
    CanCluster
    CanCommunicationConnector
    CanCommunicationController
    CanFrame
    CanFrameTriggering
    CanNmCluster
    CanNmNode
    CanPhysicalChannel
    CanTpAddress
    CanTpChannel
    CanTpConfig
    CanTpNode
    CanXlProps
    Caption
    Chapter
    ChargeManagerNeeds
    CheckpointTransition
    ClassContentConditional
    ClientIdDefinition
    ClientIdDefinitionSet
    ClientServerInterface
    ClientServerInterfaceMapping
    ClientServerInterfaceToBswModuleEntryBlueprintMapping
    ClientServerOperation
    CmModuleInstantiation
    Code
    Collection
    ComCertificateToCryptoCertificateMapping
    ComEventGrant
    ComEventGrantDesign
    ComFieldGrant
    ComFieldGrantDesign
    ComFindServiceGrant
    ComFindServiceGrantDesign
    ComKeyToCryptoKeySlotMapping
    ComManagementMapping
    ComMethodGrant
    ComMethodGrantDesign
    ComMgrUserNeeds
    ComOfferServiceGrant
    ComOfferServiceGrantDesign
    ComSecOcToCryptoKeySlotMapping
    ComTriggerGrant
    ComTriggerGrantDesign
    Compiler
    ComplexDeviceDriverSwComponentType
    CompositionPPortToExecutablePPortMapping
    CompositionRPortToExecutableRPortMapping
    CompositionSwComponentType
    CompuMethod
    ConcreteClassTailoring
    ConcretePatternEventTriggering
    ConsistencyNeeds
    ConsistencyNeedsBlueprintSet
    ConstantSpecification
    ConstantSpecificationMappingSet
    ConstraintTailoring
    ConsumedEventGroup
    ConsumedProvidedServiceInstanceGroup
    ConsumedServiceInstance
    ContainerIPdu
    CouplingElement
    CouplingElementSwitchDetails
    CouplingPort
    CouplingPortAsynchronousTrafficShaper
    CouplingPortCreditBasedShaper
    CouplingPortEnhancedTrafficShaper
    CouplingPortFifo
    CouplingPortScheduler
    CouplingPortShaper
    CouplingPortTrafficClassAssignment
    CpSoftwareCluster
    CpSoftwareClusterBinaryManifestDescriptor
    CpSoftwareClusterCommunicationResource
    CpSoftwareClusterMappingSet
    CpSoftwareClusterResourcePool
    CpSoftwareClusterResourceToApplicationPartitionMapping
    CpSoftwareClusterServiceResource
    CpSoftwareClusterToApplicationPartitionMapping
    CpSoftwareClusterToEcuInstanceMapping
    CpSoftwareClusterToResourceMapping
    CpSwClusterResourceToDiagDataElemMapping
    CpSwClusterResourceToDiagFunctionIdMapping
    CpSwClusterToDiagEventMapping
    CpSwClusterToDiagRoutineSubfunctionMapping
    CppImplementationDataTypeElement
    CryptoCertificate
    CryptoCertificateInterface
    CryptoCertificateKeySlotNeeds
    CryptoCertificateToPortPrototypeMapping
    CryptoEllipticCurveProps
    CryptoKeyManagementNeeds
    CryptoKeySlot
    CryptoKeySlotClientInterface
    CryptoKeySlotDesign
    CryptoKeySlotInterface
    CryptoKeySlotToClientPortPrototypeMapping
    CryptoKeySlotToPortPrototypeMapping
    CryptoKeySlotUsageDesign
    CryptoKeySlotUsageDesignMapping
    CryptoKeySlotUserDesign
    CryptoKeySlotUserDesignMapping
    CryptoModuleInstantiation
    CryptoProvider
    CryptoProviderInterface
    CryptoProviderToPortPrototypeMapping
    CryptoServiceCertificate
    CryptoServiceJobNeeds
    CryptoServiceKey
    CryptoServiceNeeds
    CryptoServicePrimitive
    CryptoServiceQueue
    CryptoSignatureScheme
    CryptoTrustMasterInterface
    CustomCppImplementationDataType
    DataConstr
    DataExchangePoint
    DataPrototypeGroup
    DataPrototypeTransformationPropsIdent
    DataReceiveErrorEvent
    DataReceivedEvent
    DataSendCompletedEvent
    DataTransformation
    DataTransformationSet
    DataTypeMappingSet
    DataWriteCompletedEvent
    DcmIPdu
    DdsCpConfig
    DdsCpConsumedServiceInstance
    DdsCpDomain
    DdsCpPartition
    DdsCpProvidedServiceInstance
    DdsCpQosProfile
    DdsCpTopic
    DdsDomainRange
    DdsEventDeployment
    DdsFieldDeployment
    DdsProvidedServiceInstance
    DdsRequiredServiceInstance
    DdsSecureComProps
    DdsSecureGovernance
    DdsServiceInstanceToMachineMapping
    DdsServiceInterfaceDeployment
    DdsTopicAccessRule
    DeadlineSupervision
    DefItem
    DelegationSwConnector
    DependencyOnArtifact
    DevelopmentError
    DiagEventDebounceCounterBased
    DiagEventDebounceMonitorInternal
    DiagEventDebounceTimeBased
    DiagnosticAccessPermission
    DiagnosticAging
    DiagnosticAuthRole
    DiagnosticAuthTransmitCertificate
    DiagnosticAuthTransmitCertificateEvaluation
    DiagnosticAuthTransmitCertificateMapping
    DiagnosticAuthenticationClass
    DiagnosticAuthenticationConfiguration
    DiagnosticAuthenticationInterface
    DiagnosticAuthenticationPortMapping
    DiagnosticClearCondition
    DiagnosticClearConditionGroup
    DiagnosticClearConditionNeeds
    DiagnosticClearConditionPortMapping
    DiagnosticClearDiagnosticInformation
    DiagnosticClearDiagnosticInformationClass
    DiagnosticClearResetEmissionRelatedInfo
    DiagnosticClearResetEmissionRelatedInfoClass
    DiagnosticComControl
    DiagnosticComControlClass
    DiagnosticComControlInterface
    DiagnosticCommunicationManagerNeeds
    DiagnosticComponentNeeds
    DiagnosticConditionInterface
    DiagnosticConnectedIndicator
    DiagnosticConnection
    DiagnosticContributionSet
    DiagnosticControlDtcSetting
    DiagnosticControlDtcSettingClass
    DiagnosticControlNeeds
    DiagnosticCustomServiceClass
    DiagnosticCustomServiceInstance
    DiagnosticDataElement
    DiagnosticDataElementInterface
    DiagnosticDataIdentifier
    DiagnosticDataIdentifierGenericInterface
    DiagnosticDataIdentifierInterface
    DiagnosticDataIdentifierSet
    DiagnosticDataPortMapping
    DiagnosticDataTransfer
    DiagnosticDataTransferClass
    DiagnosticDeAuthentication
    DiagnosticDebounceAlgorithmProps
    DiagnosticDemProvidedDataMapping
    DiagnosticDoIpActivationLineInterface
    DiagnosticDoIpActivationLinePortMapping
    DiagnosticDoIpEntityIdentificationInterface
    DiagnosticDoIpEntityIdentificationPortMapping
    DiagnosticDoIpGroupIdentificationInterface
    DiagnosticDoIpGroupIdentificationPortMapping
    DiagnosticDoIpPowerModeInterface
    DiagnosticDoIpPowerModePortMapping
    DiagnosticDoIpTriggerVehicleAnnouncementInterface
    DiagnosticDoIpTriggerVehicleAnnouncementPortMapping
    DiagnosticDownloadInterface
    DiagnosticDtcInformationInterface
    DiagnosticDynamicDataIdentifier
    DiagnosticDynamicallyDefineDataIdentifier
    DiagnosticDynamicallyDefineDataIdentifierClass
    DiagnosticEcuInstanceProps
    DiagnosticEcuReset
    DiagnosticEcuResetClass
    DiagnosticEcuResetInterface
    DiagnosticEnableCondition
    DiagnosticEnableConditionGroup
    DiagnosticEnableConditionNeeds
    DiagnosticEnableConditionPortMapping
    DiagnosticEnvBswModeElement
    DiagnosticEnvSwcModeElement
    DiagnosticEnvironmentalCondition
    DiagnosticEvent
    DiagnosticEventInfoNeeds
    DiagnosticEventInterface
    DiagnosticEventManagerNeeds
    DiagnosticEventNeeds
    DiagnosticEventPortMapping
    DiagnosticEventToDebounceAlgorithmMapping
    DiagnosticEventToEnableConditionGroupMapping
    DiagnosticEventToOperationCycleMapping
    DiagnosticEventToSecurityEventMapping
    DiagnosticEventToStorageConditionGroupMapping
    DiagnosticEventToTroubleCodeJ1939Mapping
    DiagnosticEventToTroubleCodeUdsMapping
    DiagnosticExtendedDataRecord
    DiagnosticExternalAuthenticationInterface
    DiagnosticExternalAuthenticationPortMapping
    DiagnosticFimAliasEvent
    DiagnosticFimAliasEventGroup
    DiagnosticFimAliasEventGroupMapping
    DiagnosticFimAliasEventMapping
    DiagnosticFimEventGroup
    DiagnosticFimFunctionMapping
    DiagnosticFreezeFrame
    DiagnosticFunctionIdentifier
    DiagnosticFunctionIdentifierInhibit
    DiagnosticFunctionInhibitSource
    DiagnosticGenericUdsInterface
    DiagnosticGenericUdsNeeds
    DiagnosticIndicator
    DiagnosticIndicatorInterface
    DiagnosticIndicatorNeeds
    DiagnosticIndicatorPortMapping
    DiagnosticInfoType
    DiagnosticInhibitSourceEventMapping
    DiagnosticIoControl
    DiagnosticIoControlClass
    DiagnosticIoControlNeeds
    DiagnosticIumpr
    DiagnosticIumprDenominatorGroup
    DiagnosticIumprGroup
    DiagnosticIumprToFunctionIdentifierMapping
    DiagnosticJ1939ExpandedFreezeFrame
    DiagnosticJ1939FreezeFrame
    DiagnosticJ1939Node
    DiagnosticJ1939Spn
    DiagnosticJ1939SpnMapping
    DiagnosticJ1939SwMapping
    DiagnosticMasterToSlaveEventMapping
    DiagnosticMasterToSlaveEventMappingSet
    DiagnosticMeasurementIdentifier
    DiagnosticMemoryDestinationMirror
    DiagnosticMemoryDestinationPortMapping
    DiagnosticMemoryDestinationPrimary
    DiagnosticMemoryDestinationUserDefined
    DiagnosticMemoryIdentifier
    DiagnosticMonitorInterface
    DiagnosticMonitorPortMapping
    DiagnosticMultipleConditionInterface
    DiagnosticMultipleConditionPortMapping
    DiagnosticMultipleEventInterface
    DiagnosticMultipleEventPortMapping
    DiagnosticMultipleMonitorInterface
    DiagnosticMultipleMonitorPortMapping
    DiagnosticOperationCycle
    DiagnosticOperationCycleInterface
    DiagnosticOperationCycleNeeds
    DiagnosticOperationCyclePortMapping
    DiagnosticParameterElement
    DiagnosticParameterIdent
    DiagnosticParameterIdentifier
    DiagnosticPowertrainFreezeFrame
    DiagnosticProofOfOwnership
    DiagnosticProtocol
    DiagnosticProvidedDataMapping
    DiagnosticReadDataByIdentifier
    DiagnosticReadDataByIdentifierClass
    DiagnosticReadDataByPeriodicId
    DiagnosticReadDataByPeriodicIdClass
    DiagnosticReadDtcInformation
    DiagnosticReadDtcInformationClass
    DiagnosticReadMemoryByAddress
    DiagnosticReadMemoryByAddressClass
    DiagnosticReadScalingDataByIdentifier
    DiagnosticReadScalingDataByIdentifierClass
    DiagnosticRequestControlOfOnBoardDevice
    DiagnosticRequestControlOfOnBoardDeviceClass
    DiagnosticRequestCurrentPowertrainData
    DiagnosticRequestCurrentPowertrainDataClass
    DiagnosticRequestDownload
    DiagnosticRequestDownloadClass
    DiagnosticRequestEmissionRelatedDtc
    DiagnosticRequestEmissionRelatedDtcClass
    DiagnosticRequestEmissionRelatedDtcPermanentStatus
    DiagnosticRequestEmissionRelatedDtcPermanentStatusClass
    DiagnosticRequestFileTransfer
    DiagnosticRequestFileTransferClass
    DiagnosticRequestFileTransferInterface
    DiagnosticRequestFileTransferNeeds
    DiagnosticRequestOnBoardMonitoringTestResults
    DiagnosticRequestOnBoardMonitoringTestResultsClass
    DiagnosticRequestPowertrainFreezeFrameData
    DiagnosticRequestPowertrainFreezeFrameDataClass
    DiagnosticRequestRoutineResults
    DiagnosticRequestUpload
    DiagnosticRequestUploadClass
    DiagnosticRequestVehicleInfo
    DiagnosticRequestVehicleInfoClass
    DiagnosticResponseOnEvent
    DiagnosticResponseOnEventClass
    DiagnosticResponseOnEventNeeds
    DiagnosticRoutine
    DiagnosticRoutineControl
    DiagnosticRoutineControlClass
    DiagnosticRoutineGenericInterface
    DiagnosticRoutineInterface
    DiagnosticRoutineNeeds
    DiagnosticSecureCodingMapping
    DiagnosticSecurityAccess
    DiagnosticSecurityAccessClass
    DiagnosticSecurityEventReportingModeMapping
    DiagnosticSecurityLevel
    DiagnosticSecurityLevelInterface
    DiagnosticSecurityLevelPortMapping
    DiagnosticServiceDataMapping
    DiagnosticServiceGenericMapping
    DiagnosticServiceSwMapping
    DiagnosticServiceTable
    DiagnosticServiceValidationInterface
    DiagnosticServiceValidationMapping
    DiagnosticSession
    DiagnosticSessionControl
    DiagnosticSessionControlClass
    DiagnosticSovdAuthorizationInterface
    DiagnosticSovdAuthorizationPortMapping
    DiagnosticSovdBulkData
    DiagnosticSovdBulkDataInterface
    DiagnosticSovdBulkDataPortMapping
    DiagnosticSovdConfigurationBulkData
    DiagnosticSovdConfigurationDataIdentifierMapping
    DiagnosticSovdConfigurationInterface
    DiagnosticSovdConfigurationParameter
    DiagnosticSovdConfigurationPortMapping
    DiagnosticSovdFaultMemoryAccess
    DiagnosticSovdLock
    DiagnosticSovdLog
    DiagnosticSovdMethod
    DiagnosticSovdMethodPrimitive
    DiagnosticSovdProximityChallengeInterface
    DiagnosticSovdProximityChallengePortMapping
    DiagnosticSovdServiceValidationInterface
    DiagnosticSovdServiceValidationPortMapping
    DiagnosticSovdUpdate
    DiagnosticSovdUpdateInterface
    DiagnosticSovdUpdatePortMapping
    DiagnosticStartRoutine
    DiagnosticStopRoutine
    DiagnosticStorageCondition
    DiagnosticStorageConditionGroup
    DiagnosticStorageConditionNeeds
    DiagnosticStorageConditionPortMapping
    DiagnosticTestResult
    DiagnosticTestRoutineIdentifier
    DiagnosticTransferExit
    DiagnosticTransferExitClass
    DiagnosticTransmitCertificateInterface
    DiagnosticTroubleCodeGroup
    DiagnosticTroubleCodeJ1939
    DiagnosticTroubleCodeObd
    DiagnosticTroubleCodeProps
    DiagnosticTroubleCodeUds
    DiagnosticTroubleCodeUdsToClearConditionGroupMapping
    DiagnosticTroubleCodeUdsToTroubleCodeObdMapping
    DiagnosticUploadDownloadNeeds
    DiagnosticUploadInterface
    DiagnosticValueNeeds
    DiagnosticVerifyCertificateBidirectional
    DiagnosticVerifyCertificateUnidirectional
    DiagnosticWriteDataByIdentifier
    DiagnosticWriteDataByIdentifierClass
    DiagnosticWriteMemoryByAddress
    DiagnosticWriteMemoryByAddressClass
    DiagnosticsCommunicationSecurityNeeds
    DltApplication
    DltApplicationToProcessMapping
    DltArgument
    DltContext
    DltEcu
    DltLogChannel
    DltLogSink
    DltLogSinkToPortPrototypeMapping
    DltMessage
    DltMessageCollectionSet
    DltUserNeeds
    DoIpActivationLineNeeds
    DoIpFunctionalClusterDesign
    DoIpGidNeeds
    DoIpGidSynchronizationNeeds
    DoIpInstantiation
    DoIpInterface
    DoIpLogicAddress
    DoIpLogicTargetAddressProps
    DoIpLogicTesterAddressProps
    DoIpLogicalAddress
    DoIpNetworkConfigurationDesign
    DoIpPowerModeStatusNeeds
    DoIpRoutingActivation
    DoIpRoutingActivationAuthenticationNeeds
    DoIpRoutingActivationConfirmationNeeds
    DoIpTpConfig
    DocumentElementScope
    Documentation
    DocumentationContext
    DtcStatusChangeNotificationNeeds
    E2EProfileCompatibilityProps
    E2EProfileConfiguration
    E2EProfileConfigurationSet
    EcuAbstractionSwComponentType
    EcuInstance
    EcuMapping
    EcuPartition
    EcuStateMgrUserNeeds
    EcuTiming
    EcucAddInfoParamDef
    EcucBooleanParamDef
    EcucChoiceContainerDef
    EcucChoiceReferenceDef
    EcucContainerValue
    EcucDefinitionCollection
    EcucDestinationUriDef
    EcucDestinationUriDefSet
    EcucEnumerationLiteralDef
    EcucEnumerationParamDef
    EcucFloatParamDef
    EcucForeignReferenceDef
    EcucFunctionNameDef
    EcucInstanceReferenceDef
    EcucIntegerParamDef
    EcucLinkerSymbolDef
    EcucModuleConfigurationValues
    EcucModuleDef
    EcucMultilineStringParamDef
    EcucParamConfContainerDef
    EcucQuery
    EcucReferenceDef
    EcucStringParamDef
    EcucSymbolicNameReferenceDef
    EcucUriReferenceDef
    EcucValidationCondition
    EcucValueCollection
    End2EndEventProtectionProps
    End2EndMethodProtectionProps
    EndToEndProtection
    EndToEndProtectionSet
    EnumerationMappingTable
    EocEventRef
    EocExecutableEntityRef
    EocExecutableEntityRefGroup
    ErrorTracerNeeds
    EthIpProps
    EthTcpIpIcmpProps
    EthTcpIpProps
    EthTpConfig
    EthernetCluster
    EthernetCommunicationConnector
    EthernetCommunicationController
    EthernetFrame
    EthernetFrameTriggering
    EthernetPhysicalChannel
    EthernetPriorityRegeneration
    EthernetRawDataStreamClientMapping
    EthernetRawDataStreamGrant
    EthernetRawDataStreamServerMapping
    EthernetWakeupSleepOnDatalineConfig
    EthernetWakeupSleepOnDatalineConfigSet
    EvaluatedVariantSet
    EventHandler
    EventMapping
    ExclusiveArea
    ExclusiveAreaNestingOrder
    Executable
    ExecutableEntityActivationReason
    ExecutableTiming
    ExecutionOrderConstraint
    ExecutionTimeConstraint
    ExternalTriggerOccurredEvent
    ExternalTriggeringPointIdent
    Field
    FieldMapping
    FireAndForgetMethodMapping
    FirewallRule
    FirewallStateSwitchInterface
    FlatInstanceDescriptor
    FlatMap
    FlexrayArTpConfig
    FlexrayArTpNode
    FlexrayCluster
    FlexrayCommunicationConnector
    FlexrayCommunicationController
    FlexrayFrame
    FlexrayFrameTriggering
    FlexrayNmCluster
    FlexrayNmNode
    FlexrayPhysicalChannel
    FlexrayTpConfig
    FlexrayTpConnectionControl
    FlexrayTpNode
    FlexrayTpPduPool
    FmAttributeDef
    FmFeature
    FmFeatureMap
    FmFeatureMapAssertion
    FmFeatureMapCondition
    FmFeatureMapElement
    FmFeatureModel
    FmFeatureRelation
    FmFeatureRestriction
    FmFeatureSelection
    FmFeatureSelectionSet
    FramePort
    FunctionGroupPortMapping
    FunctionGroupSet
    FunctionInhibitionAvailabilityNeeds
    FunctionInhibitionNeeds
    FunctionalClusterInteractsWithDiagnosticEventMapping
    FunctionalClusterInteractsWithPersistencyDeploymentMapping
    FunctionalClusterToSecurityEventDefinitionMapping
    FurtherActionByteNeeds
    Gateway
    GeneralParameter
    GeneralPurposeConnection
    GeneralPurposeIPdu
    GeneralPurposePdu
    GeneralPurposeTimerServiceNeeds
    GenericDiagnosticTransportInstantiation
    GenericEthernetFrame
    GenericModuleInstantiation
    GenericTpConnection
    GlobalSupervision
    GlobalSupervisionNeeds
    GlobalTimeCanMaster
    GlobalTimeCanSlave
    GlobalTimeDomain
    GlobalTimeEthMaster
    GlobalTimeEthSlave
    GlobalTimeFrMaster
    GlobalTimeFrSlave
    GlobalTimeGateway
    HardwareTestNeeds
    HealthChannelExternalStatus
    HealthChannelSupervision
    HwAttributeDef
    HwAttributeLiteralDef
    HwCategory
    HwElement
    HwPin
    HwPinGroup
    HwType
    IPduPort
    IPv6ExtHeaderFilterList
    IPv6ExtHeaderFilterSet
    ISignal
    ISignalGroup
    ISignalIPdu
    ISignalIPduGroup
    ISignalPort
    ISignalToIPduMapping
    ISignalTriggering
    IamModuleInstantiation
    IdsDesign
    IdsMgrCustomTimestampNeeds
    IdsMgrNeeds
    IdsmContextProviderInterface
    IdsmContextProviderMapping
    IdsmInstance
    IdsmModuleInstantiation
    IdsmProperties
    IdsmQualifiedEventReceiverInterface
    IdsmQualifiedEventReceiverMapping
    IdsmRateLimitation
    IdsmReportingModeProviderInterface
    IdsmReportingModeProviderMapping
    IdsmTimestampProviderInterface
    IdsmTimestampProviderMapping
    IdsmTrafficLimitation
    Ieee1722AcfBusPartRawDataStreamConsumerMapping
    Ieee1722AcfBusRawDataStreamConsumerMapping
    Ieee1722RawDataStreamConsumerInterface
    Ieee1722RawDataStreamConsumerMapping
    Ieee1722RawDataStreamProducerInterface
    Ieee1722RawDataStreamProducerMapping
    Ieee1722TpAafConnection
    Ieee1722TpAcfCan
    Ieee1722TpAcfCanPart
    Ieee1722TpAcfConnection
    Ieee1722TpAcfLin
    Ieee1722TpAcfLinPart
    Ieee1722TpConfig
    Ieee1722TpCrfConnection
    Ieee1722TpEthernetFrame
    Ieee1722TpIidcConnection
    Ieee1722TpRvfConnection
    ImplementationDataType
    ImplementationDataTypeElement
    ImpositionTime
    ImpositionTimeDefinitionGroup
    IndicatorStatusNeeds
    InitEvent
    InterfaceMapping
    InternalTriggerOccurredEvent
    InternalTriggeringPoint
    InterpolationRoutineMappingSet
    IpIamRemoteSubject
    IpSecConfigProps
    IpSecIamRemoteSubject
    IpSecRule
    J1939Cluster
    J1939ControllerApplication
    J1939DcmDm19Support
    J1939DcmIPdu
    J1939NmCluster
    J1939NmNode
    J1939ProtectedIPdu
    J1939RmIncomingRequestServiceNeeds
    J1939RmOutgoingRequestServiceNeeds
    J1939SharedAddressCluster
    J1939TpConfig
    J1939TpNode
    Keyword
    KeywordSet
    LatencyTimingConstraint
    LifeCycleInfoSet
    LifeCycleState
    LifeCycleStateDefinitionGroup
    LinCluster
    LinCommunicationConnector
    LinEventTriggeredFrame
    LinFrameTriggering
    LinMaster
    LinNmCluster
    LinPhysicalChannel
    LinScheduleTable
    LinSlave
    LinSlaveConfigIdent
    LinSporadicFrame
    LinTpConfig
    LinTpNode
    LinUnconditionalFrame
    Linker
    LogAndTraceInstantiation
    LogAndTraceInterface
    LogAndTraceMessageCollectionSet
    LogicAddress
    LogicalSupervision
    LtMessageCollectionToPortPrototypeMapping
    MacAddressVlanMembership
    MacMulticastGroup
    MacSecGlobalKayProps
    MacSecKayParticipant
    MacSecParticipantSet
    Machine
    MachineDesign
    MachineTiming
    McDataInstance
    McFunction
    McGroup
    MeasuredExecutionTime
    MeasuredHeapUsage
    MeasuredStackUsage
    MemorySection
    MemoryUsage
    MethodMapping
    ModeAccessPointIdent
    ModeDeclaration
    ModeDeclarationGroup
    ModeDeclarationGroupPrototype
    ModeDeclarationMapping
    ModeDeclarationMappingSet
    ModeInterfaceMapping
    ModeSwitchInterface
    ModeSwitchPoint
    ModeSwitchedAckEvent
    ModeTransition
    MultiplexedIPdu
    NPdu
    NetworkEndpoint
    NetworkHandlePortMapping
    NetworkManagementPortInterface
    NmConfig
    NmEcu
    NmHandleToFunctionGroupStateMapping
    NmInstantiation
    NmInteractsWithSmMapping
    NmNetworkHandle
    NmPdu
    NoCheckpointSupervision
    NoSupervision
    NvBlockDescriptor
    NvBlockNeeds
    NvBlockSwComponentType
    NvDataInterface
    ObdControlServiceNeeds
    ObdInfoServiceNeeds
    ObdMonitorServiceNeeds
    ObdPidServiceNeeds
    ObdRatioDenominatorNeeds
    ObdRatioServiceNeeds
    OffsetTimingConstraint
    OperationInvokedEvent
    OsModuleInstantiation
    OsTaskExecutionEvent
    OsTaskProxy
    PPortPrototype
    ParameterAccess
    ParameterDataPrototype
    ParameterInterface
    ParameterSwComponentType
    PassThroughSwConnector
    PduActivationRoutingGroup
    PduToFrameMapping
    PduTriggering
    PdurIPduGroup
    PerInstanceMemory
    PeriodicEventTriggering
    PersistencyDataElement
    PersistencyDeploymentElementToCryptoKeySlotMapping
    PersistencyDeploymentToCryptoKeySlotMapping
    PersistencyDeploymentToDltLogSinkMapping
    PersistencyFile
    PersistencyFileElement
    PersistencyFileStorage
    PersistencyFileStorageInterface
    PersistencyKeyValuePair
    PersistencyKeyValueStorage
    PersistencyKeyValueStorageInterface
    PersistencyPortPrototypeToFileStorageMapping
    PersistencyPortPrototypeToKeyValueStorageMapping
    PhmCheckpoint
    PhmContributionToMachineMapping
    PhmHealthChannelInterface
    PhmHealthChannelRecoveryNotificationInterface
    PhmHealthChannelStatus
    PhmRecoveryActionInterface
    PhmSupervisedEntityInterface
    PhmSupervisionRecoveryNotificationInterface
    PhysicalDimension
    PhysicalDimensionMappingSet
    PlatformHealthManagementContribution
    PlatformModuleEthernetEndpointConfiguration
    PncMappingIdent
    PortElementToCommunicationResourceMapping
    PortGroup
    PortInterfaceMappingSet
    PortInterfaceToDataTypeMapping
    PortPrototypeBlueprint
    PossibleErrorReaction
    PostBuildVariantCriterion
    PostBuildVariantCriterionValueSet
    PrPortPrototype
    PredefinedVariant
    PrimitiveAttributeTailoring
    Process
    ProcessDesign
    ProcessDesignToMachineDesignMapping
    ProcessExecutionError
    ProcessToMachineMapping
    ProcessToMachineMappingSet
    Processor
    ProcessorCore
    ProvidedServiceInstance
    ProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping
    ProvidedSomeipServiceInstance
    ProvidedUserDefinedServiceInstance
    PskIdentityToKeySlotMapping
    RPortPrototype
    RapidPrototypingScenario
    RawDataStreamClientInterface
    RawDataStreamDeployment
    RawDataStreamGrantDesign
    RawDataStreamServerInterface
    RecoveryNotification
    RecoveryNotificationToPPortPrototypeMapping
    ReferenceTailoring
    RequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping
    RequiredSomeipServiceInstance
    RequiredUserDefinedServiceInstance
    ResourceConsumption
    ResourceGroup
    RootSwClusterDesignComponentPrototype
    RootSwComponentPrototype
    RootSwCompositionPrototype
    RoughEstimateHeapUsage
    RoughEstimateOfExecutionTime
    RoughEstimateStackUsage
    RptComponent
    RptContainer
    RptExecutableEntity
    RptExecutableEntityEvent
    RptExecutionContext
    RptProfile
    RptServicePoint
    RteEventInCompositionSeparation
    RteEventInCompositionToOsTaskProxyMapping
    RteEventInSystemSeparation
    RteEventInSystemToOsTaskProxyMapping
    RunnableEntity
    RunnableEntityGroup
    RuntimeError
    SdgAggregationWithVariation
    SdgCaption
    SdgClass
    SdgDef
    SdgForeignReference
    SdgForeignReferenceWithVariation
    SdgPrimitiveAttribute
    SdgPrimitiveAttributeWithVariation
    SdgReference
    SdgTailoring
    SecOcCryptoServiceMapping
    SecOcDeployment
    SecOcJobMapping
    SecOcJobRequirement
    SecOcSecureComProps
    SectionNamePrefix
    SecureCommunicationAuthenticationProps
    SecureCommunicationFreshnessProps
    SecureCommunicationPropsSet
    SecureOnBoardCommunicationNeeds
    SecuredIPdu
    SecurityEventAggregationFilter
    SecurityEventContextDataDefinition
    SecurityEventContextDataElement
    SecurityEventContextMappingApplication
    SecurityEventContextMappingBswModule
    SecurityEventContextMappingCommConnector
    SecurityEventContextMappingFunctionalCluster
    SecurityEventContextProps
    SecurityEventDefinition
    SecurityEventFilterChain
    SecurityEventMapping
    SecurityEventOneEveryNFilter
    SecurityEventReportInstanceDefinition
    SecurityEventReportInstanceValue
    SecurityEventReportInterface
    SecurityEventReportToSecurityEventDefinitionMapping
    SecurityEventStateFilter
    SecurityEventThresholdFilter
    SenderReceiverInterface
    SensorActuatorSwComponentType
    SerializationTechnology
    ServiceInstanceCollectionSet
    ServiceInstanceToPortPrototypeMapping
    ServiceInstanceToSignalMapping
    ServiceInterface
    ServiceInterfaceElementSecureComConfig
    ServiceInterfaceEventMapping
    ServiceInterfaceFieldMapping
    ServiceInterfaceMapping
    ServiceInterfaceMethodMapping
    ServiceInterfacePedigree
    ServiceInterfaceTriggerMapping
    ServiceProxySwComponentType
    ServiceSwComponentType
    ServiceTiming
    SignalBasedEventElementToISignalTriggeringMapping
    SignalBasedFieldToISignalTriggeringMapping
    SignalBasedFireAndForgetMethodToISignalTriggeringMapping
    SignalBasedMethodToISignalTriggeringMapping
    SignalBasedTriggerToISignalTriggeringMapping
    SignalServiceTranslationElementProps
    SignalServiceTranslationEventProps
    SignalServiceTranslationProps
    SignalServiceTranslationPropsSet
    SimulatedExecutionTime
    SmInteractsWithNmMapping
    SoAdRoutingGroup
    SoConIPduIdentifier
    SocketAddress
    SocketConnectionBundle
    SocketConnectionIpduIdentifierSet
    SoftwareCluster
    SoftwareClusterDesign
    SoftwareClusterDiagnosticDeploymentProps
    SoftwarePackage
    SoftwarePackageStep
    SomeipDataPrototypeTransformationProps
    SomeipEventDeployment
    SomeipEventGroup
    SomeipFieldDeployment
    SomeipMethodDeployment
    SomeipProvidedEventGroup
    SomeipRemoteMulticastConfig
    SomeipRemoteUnicastConfig
    SomeipRequiredEventGroup
    SomeipSdClientEventGroupTimingConfig
    SomeipSdClientServiceInstanceConfig
    SomeipSdServerEventGroupTimingConfig
    SomeipSdServerServiceInstanceConfig
    SomeipServiceInstanceToMachineMapping
    SomeipServiceInterfaceDeployment
    SomeipTpChannel
    SomeipTpConfig
    SomeipTransformationProps
    SovdGatewayInstantiation
    SovdServerInstantiation
    SpecificationDocumentScope
    SporadicEventTriggering
    StartupConfig
    StateClientInterface
    StateDependentFirewall
    StateManagementActionList
    StateManagementDiagTriggerInterface
    StateManagementEmErrorInterface
    StateManagementFunctionGroupSwitchNotificationInterface
    StateManagementModuleInstantiation
    StateManagementNmActionItem
    StateManagementPhmErrorInterface
    StateManagementRequestError
    StateManagementRequestTrigger
    StateManagementSetFunctionGroupStateActionItem
    StateManagementSleepActionItem
    StateManagementStateMachineActionItem
    StateManagementStateNotification
    StateManagementSyncActionItem
    StaticSocketConnection
    Std
    StdCppImplementationDataType
    StructuredReq
    SupervisedEntityCheckpointNeeds
    SupervisedEntityNeeds
    SupervisionCheckpoint
    SupervisionMode
    SupervisionModeCondition
    SwAddrMethod
    SwAxisType
    SwBaseType
    SwComponentMappingConstraints
    SwComponentPrototype
    SwGenericAxisParamType
    SwRecordLayout
    SwServiceArg
    SwSystemconst
    SwSystemconstantValueSet
    SwcBswMapping
    SwcImplementation
    SwcInternalBehavior
    SwcModeManagerErrorEvent
    SwcModeSwitchEvent
    SwcServiceDependency
    SwcTiming
    SwcToApplicationPartitionMapping
    SwcToEcuMapping
    SwcToImplMapping
    SwitchAsynchronousTrafficShaperGroupEntry
    SwitchFlowMeteringEntry
    SwitchStreamFilterActionDestPortModification
    SwitchStreamFilterEntry
    SwitchStreamFilterRule
    SwitchStreamGateEntry
    SwitchStreamIdentification
    SymbolProps
    SymbolicNameProps
    SyncTimeBaseMgrUserNeeds
    SynchronizationPointConstraint
    SynchronizationTimingConstraint
    SynchronizedTimeBaseConsumer
    SynchronizedTimeBaseConsumerInterface
    SynchronizedTimeBaseProvider
    SynchronizedTimeBaseProviderInterface
    SynchronousServerCallPoint
    ArSystem
    SystemMapping
    SystemSignal
    SystemSignalGroup
    SystemSignalGroupToCommunicationResourceMapping
    SystemSignalToCommunicationResourceMapping
    SystemTiming
    TcpOptionFilterList
    TcpOptionFilterSet
    TdCpSoftwareClusterMapping
    TdCpSoftwareClusterMappingSet
    TdCpSoftwareClusterResourceMapping
    TdEventBswInternalBehavior
    TdEventBswModeDeclaration
    TdEventBswModule
    TdEventComplex
    TdEventFrClusterCycleStart
    TdEventFrame
    TdEventFrameEthernet
    TdEventIPdu
    TdEventISignal
    TdEventModeDeclaration
    TdEventOperation
    TdEventServiceInstanceDiscovery
    TdEventServiceInstanceEvent
    TdEventServiceInstanceField
    TdEventServiceInstanceMethod
    TdEventSwcInternalBehavior
    TdEventSwcInternalBehaviorReference
    TdEventTrigger
    TdEventTtCanCycleStart
    TdEventVariableDataPrototype
    TdEventVfbPortGroup
    TdEventVfbReference
    TdletZoneClock
    TimeBaseProviderToPersistencyMapping
    TimeSyncModuleInstantiation
    TimeSyncPortPrototypeToTimeBaseMapping
    TimeSyncServerConfiguration
    TimingClockSyncAccuracy
    TimingCondition
    TimingDescriptionEventChain
    TimingEvent
    TimingExtensionResource
    TimingModeInstance
    TlsConnectionGroup
    TlsCryptoCipherSuite
    TlsCryptoCipherSuiteProps
    TlsCryptoServiceMapping
    TlsDeployment
    TlsIamRemoteSubject
    TlsJobMapping
    TlsSecureComProps
    TlvDataIdDefinitionSet
    Topic1
    TpAddress
    TpConnectionIdent
    TraceableTable
    TraceableText
    TransformationISignalPropsIdent
    TransformationPropsSet
    TransformationPropsToServiceInterfaceElementMapping
    TransformationTechnology
    TransformerHardErrorEvent
    TransientFault
    Trigger
    TriggerInterface
    TriggerInterfaceMapping
    TtcanCluster
    TtcanCommunicationConnector
    TtcanCommunicationController
    TtcanPhysicalChannel
    UcmDescription
    UcmMasterModuleInstantiation
    UcmRetryStrategy
    UcmStep
    UcmSubordinateModuleInstantiation
    UcmToTimeBaseResourceMapping
    UdpNmCluster
    UdpNmNode
    Unit
    UnitGroup
    UserDefinedCluster
    UserDefinedCommunicationConnector
    UserDefinedCommunicationController
    UserDefinedEthernetFrame
    UserDefinedEventDeployment
    UserDefinedFieldDeployment
    UserDefinedGlobalTimeMaster
    UserDefinedGlobalTimeSlave
    UserDefinedIPdu
    UserDefinedMethodDeployment
    UserDefinedPdu
    UserDefinedPhysicalChannel
    UserDefinedServiceInstanceToMachineMapping
    UserDefinedServiceInterfaceDeployment
    UserDefinedTransformationProps
    V2XDataManagerNeeds
    V2XFacUserNeeds
    V2XMUserNeeds
    VariableAccess
    VariableAndParameterInterfaceMapping
    VariableDataPrototype
    VariationPointProxy
    VehiclePackage
    VehicleRolloutStep
    VendorSpecificServiceNeeds
    VfbTiming
    ViewMap
    ViewMapSet
    VlanConfig
    WaitPoint
    WarningIndicatorRequestedBitNeeds
    WorstCaseHeapUsage
    WorstCaseStackUsage
    XcpPdu
    Xdoc
    Xfile
    XrefTarget";
               // Links this descriptor to its parent by reading the base class's own static
               // TypeDescriptor, matching the inheritance from AutosarObjectRef in the class
               // declaration. The base descriptor is read during this class's first
               // initialization, so reading this descriptor also makes the base one available.
               _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
               // Records the element's life-cycle status as the literal text "valid". It is kept
               // as a string, not as a typed value.
               _typeDescriptor.LifeCycleStatus = @"valid";
               // Registers the descriptors of the realized interfaces, starting with
               // IReferrableObjectRef through its helper class. The four Add calls run in a fixed
               // order: IReferrableObjectRef, IAutosarObjectRef, IRef, and IAutosarObject. Code
               // that walks RealizedInterfaceDescriptors in order sees them in that sequence.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableObjectRefHelper.TypeDescriptor);
               // Adds the descriptor of the foundation-level IAutosarObjectRef interface, read
               // from its helper's static TypeDescriptor. The class declaration lists
               // IAutosarObjectRef among its interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               // Adds the IRef descriptor, which is also the source of the BlueprintValue property
               // descriptor added below. Of the interfaces in the class declaration, IComparable,
               // IXmlFormat, IAutosarObjectBase, ISdg_ChoiceItem and ISdgContents_ChoiceItem get
               // no Add call in this getter.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
               // Adds the foundation IAutosarObject descriptor as the last entry in the
               // realized-interface list.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // Adds the Dest property descriptor, fetched by name from the IReferrableObjectRef
               // helper's descriptor. The property is looked up with the string key "Dest", so
               // renaming it in the helper descriptor changes what this indexer call finds.
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableObjectRefHelper.TypeDescriptor.PropertyDescriptors[@"Dest"]);
               // Adds BlueprintValue, fetched by name from the IRef helper's descriptor, after
               // Dest. That makes Dest and then BlueprintValue the two property descriptors this
               // getter adds to the collection.
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors[@"BlueprintValue"]);
            }
            // Returns the cached descriptor. On the first read this is the object just built; on
            // every later read it is that same object, without rebuilding it.
            return _typeDescriptor;
         }
      }
   }
}
