/*
 * Declares a readable and writable reference to a blueprint element. It has an enum-typed Dest, a
 * general Target typed as IAtpBlueprint, and a run of TargetAs properties, each typed to one
 * specific element interface, so a caller can get or assign the referenced element in that form
 * without casting. Every member has both get and set, so any holder of the reference can change
 * what it names. Through its base interfaces it also carries IComparable, IXmlFormat,
 * IAutosarObjectRef and IRef. IAtpBlueprintObjectRefCollection keeps such references in list
 * order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// IComparable is the non-generic System interface, so CompareTo accepts any object and the
    /// compiler does not stop a comparison against an unrelated value.
    /// Comparer&lt;IAtpBlueprintObjectRef&gt;.Default falls back to it, which lets code order these
    /// references, for example with OrderBy(r =&gt; r), without supplying a comparer. Dropping a
    /// base interface here breaks any caller that passes these references where an IAutosarObject,
    /// IRef or IXmlFormat is expected.
    /// </summary>
    public interface IAtpBlueprintObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Dest is the only enum-typed member. As declared here nothing binds its value to Target
        /// or to any TargetAs property, so code that changes one cannot count on this interface to
        /// keep the other in step.
        /// </summary>
        AtpBlueprintSubtypesEnum Dest { get; set; }
        /// <summary>
        /// Target is typed by IAtpBlueprint, the general view, while each property below is typed
        /// to one specific interface. A caller that needs that specific interface's members reads
        /// the matching TargetAs property rather than casting Target.
        /// </summary>
        IAtpBlueprint Target { get; set; }
        /// <summary>
        /// The TargetAs properties run in ordinal, case-sensitive order of the name after TargetAs.
        /// That is why DataIdentifierGenericInterface precedes DataIdentifierInterface ('G' before
        /// 'I') and the DoIp entries precede DiagnosticDownloadInterface ('I' before 'w'). Place a
        /// new property by the same rule so the list stays searchable by eye.
        /// </summary>
        IAclObjectSet TargetAsAclObjectSet { get; set; }
        IAclOperation TargetAsAclOperation { get; set; }
        IAclPermission TargetAsAclPermission { get; set; }
        IAclRole TargetAsAclRole { get; set; }
        IAdaptiveApplicationSwComponentType TargetAsAdaptiveApplicationSwComponentType { get; set; }
        IAliasNameSet TargetAsAliasNameSet { get; set; }
        IApmcDefinitionCollection TargetAsApmcDefinitionCollection { get; set; }
        IApmcFunctionalClusterDef TargetAsApmcFunctionalClusterDef { get; set; }
        IApplicationArrayDataType TargetAsApplicationArrayDataType { get; set; }
        IApplicationAssocMapDataType TargetAsApplicationAssocMapDataType { get; set; }
        IApplicationDeferredDataType TargetAsApplicationDeferredDataType { get; set; }
        IApplicationInterface TargetAsApplicationInterface { get; set; }
        IApplicationPrimitiveDataType TargetAsApplicationPrimitiveDataType { get; set; }
        IApplicationRecordDataType TargetAsApplicationRecordDataType { get; set; }
        IApplicationSwComponentType TargetAsApplicationSwComponentType { get; set; }
        GalroDorPackage TargetAsArPackage { get; set; }
        IBswEntryRelationshipSet TargetAsBswEntryRelationshipSet { get; set; }
        IBswModuleDescription TargetAsBswModuleDescription { get; set; }
        IBswModuleEntry TargetAsBswModuleEntry { get; set; }
        IBuildAction TargetAsBuildAction { get; set; }
        IBuildActionEnvironment TargetAsBuildActionEnvironment { get; set; }
        IBuildActionManifest TargetAsBuildActionManifest { get; set; }
        IClientServerInterface TargetAsClientServerInterface { get; set; }
        IClientServerInterfaceMapping TargetAsClientServerInterfaceMapping { get; set; }
        /// <summary>
        /// This mapping target is one of two that this interface offers and
        /// IAtpBlueprintableObjectRef lacks; PortPrototypeBlueprint is the other. Code written
        /// against both reference kinds cannot rely on this property existing on each.
        /// </summary>
        IClientServerInterfaceToBswModuleEntryBlueprintMapping TargetAsClientServerInterfaceToBswModuleEntryBlueprintMapping { get; set; }
        IComplexDeviceDriverSwComponentType TargetAsComplexDeviceDriverSwComponentType { get; set; }
        ICompositionSwComponentType TargetAsCompositionSwComponentType { get; set; }
        ICompuMethod TargetAsCompuMethod { get; set; }
        IConsistencyNeeds TargetAsConsistencyNeeds { get; set; }
        ICryptoCertificateInterface TargetAsCryptoCertificateInterface { get; set; }
        ICryptoKeySlotClientInterface TargetAsCryptoKeySlotClientInterface { get; set; }
        ICryptoKeySlotInterface TargetAsCryptoKeySlotInterface { get; set; }
        ICryptoProviderInterface TargetAsCryptoProviderInterface { get; set; }
        ICryptoTrustMasterInterface TargetAsCryptoTrustMasterInterface { get; set; }
        ICustomCppImplementationDataType TargetAsCustomCppImplementationDataType { get; set; }
        IDataConstr TargetAsDataConstr { get; set; }
        IDataTypeMappingSet TargetAsDataTypeMappingSet { get; set; }
        IDiagnosticAuthenticationInterface TargetAsDiagnosticAuthenticationInterface { get; set; }
        IDiagnosticComControlInterface TargetAsDiagnosticComControlInterface { get; set; }
        IDiagnosticConditionInterface TargetAsDiagnosticConditionInterface { get; set; }
        IDiagnosticDataElementInterface TargetAsDiagnosticDataElementInterface { get; set; }
        IDiagnosticDataIdentifierGenericInterface TargetAsDiagnosticDataIdentifierGenericInterface { get; set; }
        /// <summary>
        /// The getter and setter of each TargetAs property share one specific type. Assigning
        /// through TargetAsDiagnosticDataIdentifierInterface therefore accepts only an
        /// IDiagnosticDataIdentifierInterface or a type implementing it, and the compiler rejects a
        /// mismatched kind at that call site instead of leaving it to run time.
        /// </summary>
        IDiagnosticDataIdentifierInterface TargetAsDiagnosticDataIdentifierInterface { get; set; }
        IDiagnosticDoIpActivationLineInterface TargetAsDiagnosticDoIpActivationLineInterface { get; set; }
        IDiagnosticDoIpEntityIdentificationInterface TargetAsDiagnosticDoIpEntityIdentificationInterface { get; set; }
        IDiagnosticDoIpGroupIdentificationInterface TargetAsDiagnosticDoIpGroupIdentificationInterface { get; set; }
        IDiagnosticDoIpPowerModeInterface TargetAsDiagnosticDoIpPowerModeInterface { get; set; }
        IDiagnosticDoIpTriggerVehicleAnnouncementInterface TargetAsDiagnosticDoIpTriggerVehicleAnnouncementInterface { get; set; }
        IDiagnosticDownloadInterface TargetAsDiagnosticDownloadInterface { get; set; }
        IDiagnosticDtcInformationInterface TargetAsDiagnosticDtcInformationInterface { get; set; }
        IDiagnosticEcuResetInterface TargetAsDiagnosticEcuResetInterface { get; set; }
        IDiagnosticEventInterface TargetAsDiagnosticEventInterface { get; set; }
        IDiagnosticExternalAuthenticationInterface TargetAsDiagnosticExternalAuthenticationInterface { get; set; }
        IDiagnosticGenericUdsInterface TargetAsDiagnosticGenericUdsInterface { get; set; }
        IDiagnosticIndicatorInterface TargetAsDiagnosticIndicatorInterface { get; set; }
        IDiagnosticMonitorInterface TargetAsDiagnosticMonitorInterface { get; set; }
        IDiagnosticMultipleConditionInterface TargetAsDiagnosticMultipleConditionInterface { get; set; }
        IDiagnosticMultipleEventInterface TargetAsDiagnosticMultipleEventInterface { get; set; }
        IDiagnosticMultipleMonitorInterface TargetAsDiagnosticMultipleMonitorInterface { get; set; }
        IDiagnosticOperationCycleInterface TargetAsDiagnosticOperationCycleInterface { get; set; }
        IDiagnosticRequestFileTransferInterface TargetAsDiagnosticRequestFileTransferInterface { get; set; }
        IDiagnosticRoutineGenericInterface TargetAsDiagnosticRoutineGenericInterface { get; set; }
        IDiagnosticRoutineInterface TargetAsDiagnosticRoutineInterface { get; set; }
        IDiagnosticSecurityLevelInterface TargetAsDiagnosticSecurityLevelInterface { get; set; }
        IDiagnosticServiceValidationInterface TargetAsDiagnosticServiceValidationInterface { get; set; }
        IDiagnosticSovdAuthorizationInterface TargetAsDiagnosticSovdAuthorizationInterface { get; set; }
        IDiagnosticSovdBulkDataInterface TargetAsDiagnosticSovdBulkDataInterface { get; set; }
        IDiagnosticSovdConfigurationInterface TargetAsDiagnosticSovdConfigurationInterface { get; set; }
        IDiagnosticSovdProximityChallengeInterface TargetAsDiagnosticSovdProximityChallengeInterface { get; set; }
        IDiagnosticSovdServiceValidationInterface TargetAsDiagnosticSovdServiceValidationInterface { get; set; }
        IDiagnosticSovdUpdateInterface TargetAsDiagnosticSovdUpdateInterface { get; set; }
        IDiagnosticTransmitCertificateInterface TargetAsDiagnosticTransmitCertificateInterface { get; set; }
        IDiagnosticUploadInterface TargetAsDiagnosticUploadInterface { get; set; }
        IEcuAbstractionSwComponentType TargetAsEcuAbstractionSwComponentType { get; set; }
        IEcucDefinitionCollection TargetAsEcucDefinitionCollection { get; set; }
        IEcucDestinationUriDefSet TargetAsEcucDestinationUriDefSet { get; set; }
        IEcucModuleDef TargetAsEcucModuleDef { get; set; }
        IFirewallStateSwitchInterface TargetAsFirewallStateSwitchInterface { get; set; }
        IFlatMap TargetAsFlatMap { get; set; }
        IIdsmContextProviderInterface TargetAsIdsmContextProviderInterface { get; set; }
        IIdsmQualifiedEventReceiverInterface TargetAsIdsmQualifiedEventReceiverInterface { get; set; }
        IIdsmReportingModeProviderInterface TargetAsIdsmReportingModeProviderInterface { get; set; }
        IIdsmTimestampProviderInterface TargetAsIdsmTimestampProviderInterface { get; set; }
        IIeee1722RawDataStreamConsumerInterface TargetAsIeee1722RawDataStreamConsumerInterface { get; set; }
        IIeee1722RawDataStreamProducerInterface TargetAsIeee1722RawDataStreamProducerInterface { get; set; }
        IImplementationDataType TargetAsImplementationDataType { get; set; }
        IImpositionTime TargetAsImpositionTime { get; set; }
        IImpositionTimeDefinitionGroup TargetAsImpositionTimeDefinitionGroup { get; set; }
        IKeywordSet TargetAsKeywordSet { get; set; }
        ILifeCycleState TargetAsLifeCycleState { get; set; }
        ILifeCycleStateDefinitionGroup TargetAsLifeCycleStateDefinitionGroup { get; set; }
        ILogAndTraceInterface TargetAsLogAndTraceInterface { get; set; }
        IModeDeclarationGroup TargetAsModeDeclarationGroup { get; set; }
        IModeInterfaceMapping TargetAsModeInterfaceMapping { get; set; }
        IModeSwitchInterface TargetAsModeSwitchInterface { get; set; }
        INetworkManagementPortInterface TargetAsNetworkManagementPortInterface { get; set; }
        INvBlockSwComponentType TargetAsNvBlockSwComponentType { get; set; }
        INvDataInterface TargetAsNvDataInterface { get; set; }
        IParameterInterface TargetAsParameterInterface { get; set; }
        IParameterSwComponentType TargetAsParameterSwComponentType { get; set; }
        IPersistencyFileStorageInterface TargetAsPersistencyFileStorageInterface { get; set; }
        IPersistencyKeyValueStorageInterface TargetAsPersistencyKeyValueStorageInterface { get; set; }
        IPhmHealthChannelInterface TargetAsPhmHealthChannelInterface { get; set; }
        IPhmHealthChannelRecoveryNotificationInterface TargetAsPhmHealthChannelRecoveryNotificationInterface { get; set; }
        IPhmRecoveryActionInterface TargetAsPhmRecoveryActionInterface { get; set; }
        IPhmSupervisedEntityInterface TargetAsPhmSupervisedEntityInterface { get; set; }
        IPhmSupervisionRecoveryNotificationInterface TargetAsPhmSupervisionRecoveryNotificationInterface { get; set; }
        IPortInterfaceMappingSet TargetAsPortInterfaceMappingSet { get; set; }
        /// <summary>
        /// PortPrototypeBlueprint has no property in IAtpBlueprintableObjectRef. That interface
        /// instead offers PPortPrototype, PrPortPrototype and RPortPrototype, none of which appear
        /// in this list, so port-related targets are the main place where the two reference kinds
        /// diverge.
        /// </summary>
        IPortPrototypeBlueprint TargetAsPortPrototypeBlueprint { get; set; }
        IRawDataStreamClientInterface TargetAsRawDataStreamClientInterface { get; set; }
        IRawDataStreamServerInterface TargetAsRawDataStreamServerInterface { get; set; }
        ISecurityEventReportInterface TargetAsSecurityEventReportInterface { get; set; }
        ISenderReceiverInterface TargetAsSenderReceiverInterface { get; set; }
        ISensorActuatorSwComponentType TargetAsSensorActuatorSwComponentType { get; set; }
        IServiceInterface TargetAsServiceInterface { get; set; }
        IServiceInterfaceMapping TargetAsServiceInterfaceMapping { get; set; }
        IServiceProxySwComponentType TargetAsServiceProxySwComponentType { get; set; }
        IServiceSwComponentType TargetAsServiceSwComponentType { get; set; }
        IStateClientInterface TargetAsStateClientInterface { get; set; }
        IStateManagementDiagTriggerInterface TargetAsStateManagementDiagTriggerInterface { get; set; }
        IStateManagementEmErrorInterface TargetAsStateManagementEmErrorInterface { get; set; }
        IStateManagementFunctionGroupSwitchNotificationInterface TargetAsStateManagementFunctionGroupSwitchNotificationInterface { get; set; }
        IStateManagementPhmErrorInterface TargetAsStateManagementPhmErrorInterface { get; set; }
        IStdCppImplementationDataType TargetAsStdCppImplementationDataType { get; set; }
        ISwAddrMethod TargetAsSwAddrMethod { get; set; }
        ISwBaseType TargetAsSwBaseType { get; set; }
        ISynchronizedTimeBaseConsumerInterface TargetAsSynchronizedTimeBaseConsumerInterface { get; set; }
        ISynchronizedTimeBaseProviderInterface TargetAsSynchronizedTimeBaseProviderInterface { get; set; }
        ITriggerInterface TargetAsTriggerInterface { get; set; }
        ITriggerInterfaceMapping TargetAsTriggerInterfaceMapping { get; set; }
        IVariableAndParameterInterfaceMapping TargetAsVariableAndParameterInterfaceMapping { get; set; }
        /// <summary>
        /// VfbTiming closes the list because VariableAndParameterInterfaceMapping sorts before it
        /// ('a' before 'f') and no name starts with a later letter. A target added later must still
        /// be slotted in by the ordinal rule rather than appended here.
        /// </summary>
        IVfbTiming TargetAsVfbTiming { get; set; }
    }
}
