/*
 * Declares the contract for a typed reference to an identifiable model element. It carries a
 * destination kind as an IdentifiableSubtypesEnum value, a general Target typed as IIdentifiable,
 * and one read-write TargetAs property for each specific element type the reference can name. No
 * member has a body, so all storage and any rule linking these properties belong to the
 * implementing class. Code that handles one element kind can read or write the reference through
 * that kind's own type rather than through IIdentifiable. After Dest and Target, the typed
 * properties are kept in ordinal, case-sensitive order of the text after TargetAs, with the
 * ArSystem entry filed under System.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx;

/// <summary>
/// Implementers must also satisfy IAutosarObject, IAutosarObjectRef and IRef. No member below has a
/// default interface body, so every implementing type must supply a getter and a setter for each
/// one. Adding a member therefore breaks every implementer until it is extended, and removing or
/// renaming a member breaks every caller that uses it.
/// </summary>
public interface IIdentifiableObjectRef : IAutosarObject, IAutosarObjectRef, IRef
{
	/// <summary>
	/// An enum-typed property, so it can never be null. An implementation backed by an unassigned
	/// field or auto-property returns the enum's default, which is the value zero whether or not a
	/// named member has it. Nothing declared here links Dest to Target or to any TargetAs property;
	/// whether setting one changes another depends entirely on the implementation.
	/// </summary>
	IdentifiableSubtypesEnum Dest { get; set; }

	/// <summary>
	/// The general view of the referenced element, typed only as IIdentifiable. Target and each
	/// TargetAs property are separate members, so reading Target and reading, for example,
	/// TargetAsCanFrame are independent calls on the implementer. The interface does not require
	/// them to return the same object, so callers should not assume they do without checking the
	/// implementation.
	/// </summary>
	IIdentifiable Target { get; set; }

	/// <summary>
	/// First of the typed accessors. Each name is TargetAs followed by its type's name without the
	/// leading I, so TargetAsAbstractClassTailoring is typed IAbstractClassTailoring. ArPackage and
	/// ArSystem are the exceptions: their types, GalroDorPackage and GalroDorSystem, are not built
	/// that way. Keeping to this rule makes a mismatched pairing easy to spot when scanning the
	/// list.
	/// </summary>
	IAbstractClassTailoring TargetAsAbstractClassTailoring { get; set; }

	/// <summary>
	/// The Acl entries follow AbstractClassTailoring because ordinal comparison of the suffixes
	/// ranks 'b' below 'c'. Among themselves they order ObjectSet, Operation, Permission, Role,
	/// since 'b' precedes 'p' in the pair ObjectSet and Operation.
	/// </summary>
	IAclObjectSet TargetAsAclObjectSet { get; set; }

	IAclOperation TargetAsAclOperation { get; set; }

	IAclPermission TargetAsAclPermission { get; set; }

	/// <summary>
	/// None of the property types is marked with '?'. If nullable reference types are enabled for
	/// the project, that declares a non-null contract, which the compiler enforces only with
	/// warnings. If nullable reference types are disabled, the declarations say nothing about null
	/// either way.
	/// </summary>
	IAclRole TargetAsAclRole { get; set; }

	/// <summary>
	/// The Adaptive entries order by the word after Adaptive: Application, then the two Firewall
	/// entries, then Swc. AdaptiveFirewallModuleInstantiation precedes
	/// AdaptiveFirewallToPortPrototypeMapping because the first differing characters are 'M' and
	/// 'T'.
	/// </summary>
	IAdaptiveApplicationSwComponentType TargetAsAdaptiveApplicationSwComponentType { get; set; }

	IAdaptiveFirewallModuleInstantiation TargetAsAdaptiveFirewallModuleInstantiation { get; set; }

	IAdaptiveFirewallToPortPrototypeMapping TargetAsAdaptiveFirewallToPortPrototypeMapping { get; set; }

	IAdaptiveSwcInternalBehavior TargetAsAdaptiveSwcInternalBehavior { get; set; }

	/// <summary>
	/// AgeConstraint precedes AggregationTailoring because their third characters are 'e' and 'g'.
	/// Comparison stops at the first difference, so the relative lengths of the two names play no
	/// part.
	/// </summary>
	IAgeConstraint TargetAsAgeConstraint { get; set; }

	IAggregationTailoring TargetAsAggregationTailoring { get; set; }

	IAliasNameSet TargetAsAliasNameSet { get; set; }

	IAliveSupervision TargetAsAliveSupervision { get; set; }

	/// <summary>
	/// AliasNameSet precedes AliveSupervision at the fourth character, 'a' against 'v'. Allocator
	/// follows both because its third character, 'l', is above their 'i'.
	/// </summary>
	IAllocator TargetAsAllocator { get; set; }

	IAnalyzedExecutionTime TargetAsAnalyzedExecutionTime { get; set; }

	/// <summary>
	/// Entries with an upper-case letter right after Ap come before every Apmc and App entry,
	/// because ordinal comparison puts all upper-case ASCII letters below all lower-case ones. A
	/// case-insensitive sort would move ApSomeipTransformationProps down past the Apmc and App
	/// entries. New entries must therefore be placed by ordinal rules, or the order will drift.
	/// </summary>
	IApApplicationEndpoint TargetAsApApplicationEndpoint { get; set; }

	IApApplicationError TargetAsApApplicationError { get; set; }

	IApApplicationErrorDomain TargetAsApApplicationErrorDomain { get; set; }

	IApApplicationErrorSet TargetAsApApplicationErrorSet { get; set; }

	/// <summary>
	/// This entry follows the ApApplication entries because 'A' precedes 'S'. It precedes the Apmc
	/// run because upper-case 'S' (0x53) is below lower-case 'm' (0x6D).
	/// </summary>
	IApSomeipTransformationProps TargetAsApSomeipTransformationProps { get; set; }

	/// <summary>
	/// The Apmc run starts here and continues to ApmcValueCollection. Names that share a stem split
	/// at the first differing character: ApmcChoiceContainerDef precedes
	/// ApmcChoiceContainerReferenceDef because 'D' is below 'R'.
	/// </summary>
	IApmcBooleanParamDef TargetAsApmcBooleanParamDef { get; set; }

	IApmcChoiceContainerDef TargetAsApmcChoiceContainerDef { get; set; }

	IApmcChoiceContainerReferenceDef TargetAsApmcChoiceContainerReferenceDef { get; set; }

	/// <summary>
	/// ApmcContainerReferenceDef precedes ApmcContainerReferenceValue at 'D' against 'V'. Both come
	/// before ApmcContainerValue because, after ApmcContainer, 'R' is below 'V'.
	/// </summary>
	IApmcContainerReferenceDef TargetAsApmcContainerReferenceDef { get; set; }

	IApmcContainerReferenceValue TargetAsApmcContainerReferenceValue { get; set; }

	IApmcContainerValue TargetAsApmcContainerValue { get; set; }

	IApmcDefinitionCollection TargetAsApmcDefinitionCollection { get; set; }

	IApmcEnumerationLiteralDef TargetAsApmcEnumerationLiteralDef { get; set; }

	IApmcEnumerationParamDef TargetAsApmcEnumerationParamDef { get; set; }

	IApmcFloatParamDef TargetAsApmcFloatParamDef { get; set; }

	IApmcForeignReferenceDef TargetAsApmcForeignReferenceDef { get; set; }

	IApmcForeignReferenceValue TargetAsApmcForeignReferenceValue { get; set; }

	IApmcFunctionalClusterDef TargetAsApmcFunctionalClusterDef { get; set; }

	IApmcFunctionalClusterValue TargetAsApmcFunctionalClusterValue { get; set; }

	IApmcInstanceReferenceDef TargetAsApmcInstanceReferenceDef { get; set; }

	IApmcInstanceReferenceValue TargetAsApmcInstanceReferenceValue { get; set; }

	IApmcIntegerParamDef TargetAsApmcIntegerParamDef { get; set; }

	IApmcNumericalParamValue TargetAsApmcNumericalParamValue { get; set; }

	IApmcParamConfContainerDef TargetAsApmcParamConfContainerDef { get; set; }

	IApmcStringParamDef TargetAsApmcStringParamDef { get; set; }

	IApmcTextualParamValue TargetAsApmcTextualParamValue { get; set; }

	/// <summary>
	/// Each Apmc reference family, whether UpstreamDoc, Uri or the plain Foreign and Instance ones,
	/// lists its Def entry directly before its Value entry, because 'D' precedes 'V'. A new
	/// Def/Value pair should keep that adjacency.
	/// </summary>
	IApmcUpstreamDocForeignReferenceDef TargetAsApmcUpstreamDocForeignReferenceDef { get; set; }

	IApmcUpstreamDocForeignReferenceValue TargetAsApmcUpstreamDocForeignReferenceValue { get; set; }

	IApmcUpstreamDocInstanceReferenceDef TargetAsApmcUpstreamDocInstanceReferenceDef { get; set; }

	IApmcUpstreamDocInstanceReferenceValue TargetAsApmcUpstreamDocInstanceReferenceValue { get; set; }

	/// <summary>
	/// The ApmcUri entries follow the ApmcUpstreamDoc entries because the second letter after ApmcU
	/// is 'r' rather than 'p'.
	/// </summary>
	IApmcUriForeignReferenceDef TargetAsApmcUriForeignReferenceDef { get; set; }

	IApmcUriForeignReferenceValue TargetAsApmcUriForeignReferenceValue { get; set; }

	IApmcUriInstanceReferenceDef TargetAsApmcUriInstanceReferenceDef { get; set; }

	IApmcUriInstanceReferenceValue TargetAsApmcUriInstanceReferenceValue { get; set; }

	IApmcValueCollection TargetAsApmcValueCollection { get; set; }

	/// <summary>
	/// This entry follows ApmcValueCollection because 'p' is above 'm'. It precedes
	/// ApplicabilityInfoSet because, after App, upper-case 'O' is below lower-case 'l'.
	/// </summary>
	IAppOsTaskProxyToEcuTaskProxyMapping TargetAsAppOsTaskProxyToEcuTaskProxyMapping { get; set; }

	IApplicabilityInfoSet TargetAsApplicabilityInfoSet { get; set; }

	/// <summary>
	/// The Application entries order by the word after Application: Array, AssocMap, Deferred,
	/// Endpoint, Error, Interface, Partition, Primitive, Record, SwComponentType.
	/// ApplicationPartition precedes ApplicationPartitionToEcuPartitionMapping because a name that
	/// is a prefix of another always sorts first.
	/// </summary>
	IApplicationArrayDataType TargetAsApplicationArrayDataType { get; set; }

	IApplicationArrayElement TargetAsApplicationArrayElement { get; set; }

	IApplicationAssocMapDataType TargetAsApplicationAssocMapDataType { get; set; }

	IApplicationAssocMapElement TargetAsApplicationAssocMapElement { get; set; }

	IApplicationDeferredDataType TargetAsApplicationDeferredDataType { get; set; }

	IApplicationEndpoint TargetAsApplicationEndpoint { get; set; }

	IApplicationError TargetAsApplicationError { get; set; }

	IApplicationInterface TargetAsApplicationInterface { get; set; }

	IApplicationPartition TargetAsApplicationPartition { get; set; }

	IApplicationPartitionToEcuPartitionMapping TargetAsApplicationPartitionToEcuPartitionMapping { get; set; }

	IApplicationPrimitiveDataType TargetAsApplicationPrimitiveDataType { get; set; }

	IApplicationRecordDataType TargetAsApplicationRecordDataType { get; set; }

	IApplicationRecordElement TargetAsApplicationRecordElement { get; set; }

	IApplicationSwComponentType TargetAsApplicationSwComponentType { get; set; }

	/// <summary>
	/// AppliedStandard follows the whole Application run because Applie ranks above Applic: 'e' is
	/// above 'c'.
	/// </summary>
	IAppliedStandard TargetAsAppliedStandard { get; set; }

	/// <summary>
	/// Typed GalroDorPackage, one of the two members whose type name does not start with I. Unlike
	/// the ArSystem entry, it is placed by its own suffix. ArPackage follows AppliedStandard
	/// because 'r' is above 'p', and precedes ArbitraryEventTriggering because upper-case 'P'
	/// (0x50) is below lower-case 'b' (0x62).
	/// </summary>
	GalroDorPackage TargetAsArPackage { get; set; }

	IArbitraryEventTriggering TargetAsArbitraryEventTriggering { get; set; }

	/// <summary>
	/// ArbitraryEventTriggering, ArgumentDataPrototype and ArtifactChecksum split at their third
	/// characters, 'b', 'g' and 't'. ArtifactChecksum precedes
	/// ArtifactChecksumToCryptoProviderMapping because it is that name's prefix.
	/// </summary>
	IArgumentDataPrototype TargetAsArgumentDataPrototype { get; set; }

	IArtifactChecksum TargetAsArtifactChecksum { get; set; }

	IArtifactChecksumToCryptoProviderMapping TargetAsArtifactChecksumToCryptoProviderMapping { get; set; }

	IArtifactLocator TargetAsArtifactLocator { get; set; }

	IAssemblySwConnector TargetAsAssemblySwConnector { get; set; }

	/// <summary>
	/// The AsynchronousServerCall entries order by what follows that stem: Point, ResultPoint,
	/// ReturnsEvent. 'P' precedes 'R', and ResultPoint precedes ReturnsEvent at 's' against 't'.
	/// </summary>
	IAsynchronousServerCallPoint TargetAsAsynchronousServerCallPoint { get; set; }

	IAsynchronousServerCallResultPoint TargetAsAsynchronousServerCallResultPoint { get; set; }

	IAsynchronousServerCallReturnsEvent TargetAsAsynchronousServerCallReturnsEvent { get; set; }

	IAutosarOperationArgumentInstance TargetAsAutosarOperationArgumentInstance { get; set; }

	IAutosarVariableInstance TargetAsAutosarVariableInstance { get; set; }

	IBackgroundEvent TargetAsBackgroundEvent { get; set; }

	/// <summary>
	/// The BinaryManifest entries run Item, ItemDefinition, MetaDataField, ProvideResource,
	/// RequireResource, ResourceDefinition. RequireResource precedes ResourceDefinition because,
	/// after Re, 'q' is below 's'.
	/// </summary>
	IBinaryManifestItem TargetAsBinaryManifestItem { get; set; }

	IBinaryManifestItemDefinition TargetAsBinaryManifestItemDefinition { get; set; }

	IBinaryManifestMetaDataField TargetAsBinaryManifestMetaDataField { get; set; }

	IBinaryManifestProvideResource TargetAsBinaryManifestProvideResource { get; set; }

	IBinaryManifestRequireResource TargetAsBinaryManifestRequireResource { get; set; }

	IBinaryManifestResourceDefinition TargetAsBinaryManifestResourceDefinition { get; set; }

	/// <summary>
	/// BlockState precedes BlueprintMappingSet at the third character, 'o' against 'u'.
	/// </summary>
	IBlockState TargetAsBlockState { get; set; }

	IBlueprintMappingSet TargetAsBlueprintMappingSet { get; set; }

	/// <summary>
	/// The Bsw run extends to BswTimingEvent. BswInternalBehavior precedes the two
	/// BswInternalTrigger entries at 'B' against 'T'. After BswInternalTrigger, upper-case 'O' is
	/// below lower-case 'i', so OccurredEvent comes before ingPoint.
	/// </summary>
	IBswAsynchronousServerCallReturnsEvent TargetAsBswAsynchronousServerCallReturnsEvent { get; set; }

	IBswBackgroundEvent TargetAsBswBackgroundEvent { get; set; }

	IBswCalledEntity TargetAsBswCalledEntity { get; set; }

	IBswCompositionTiming TargetAsBswCompositionTiming { get; set; }

	IBswDataReceivedEvent TargetAsBswDataReceivedEvent { get; set; }

	IBswDebugInfo TargetAsBswDebugInfo { get; set; }

	IBswEntryRelationshipSet TargetAsBswEntryRelationshipSet { get; set; }

	IBswExternalTriggerOccurredEvent TargetAsBswExternalTriggerOccurredEvent { get; set; }

	IBswImplementation TargetAsBswImplementation { get; set; }

	IBswInternalBehavior TargetAsBswInternalBehavior { get; set; }

	IBswInternalTriggerOccurredEvent TargetAsBswInternalTriggerOccurredEvent { get; set; }

	IBswInternalTriggeringPoint TargetAsBswInternalTriggeringPoint { get; set; }

	IBswInterruptEntity TargetAsBswInterruptEntity { get; set; }

	IBswInterruptEvent TargetAsBswInterruptEvent { get; set; }

	IBswMgrNeeds TargetAsBswMgrNeeds { get; set; }

	IBswModeManagerErrorEvent TargetAsBswModeManagerErrorEvent { get; set; }

	/// <summary>
	/// BswModeSwitchEvent precedes BswModeSwitchedAckEvent because, after the shared BswModeSwitch,
	/// the next characters are 'E' (0x45) and 'e' (0x65).
	/// </summary>
	IBswModeSwitchEvent TargetAsBswModeSwitchEvent { get; set; }

	IBswModeSwitchedAckEvent TargetAsBswModeSwitchedAckEvent { get; set; }

	/// <summary>
	/// The BswModule entries follow every BswMode entry because, after BswMod, 'e' is below 'u'.
	/// </summary>
	IBswModuleDependency TargetAsBswModuleDependency { get; set; }

	IBswModuleDescription TargetAsBswModuleDescription { get; set; }

	IBswModuleEntry TargetAsBswModuleEntry { get; set; }

	IBswModuleTiming TargetAsBswModuleTiming { get; set; }

	IBswOperationInvokedEvent TargetAsBswOperationInvokedEvent { get; set; }

	IBswOsTaskExecutionEvent TargetAsBswOsTaskExecutionEvent { get; set; }

	IBswSchedulableEntity TargetAsBswSchedulableEntity { get; set; }

	IBswServiceDependencyIdent TargetAsBswServiceDependencyIdent { get; set; }

	IBswTimingEvent TargetAsBswTimingEvent { get; set; }

	/// <summary>
	/// BuildAction precedes BuildActionEnvironment and BuildActionManifest because it is their
	/// prefix, and those two split at 'E' against 'M'. BulkNvDataDescriptor follows at 'i' against
	/// 'l'.
	/// </summary>
	IBuildAction TargetAsBuildAction { get; set; }

	IBuildActionEnvironment TargetAsBuildActionEnvironment { get; set; }

	IBuildActionManifest TargetAsBuildActionManifest { get; set; }

	IBulkNvDataDescriptor TargetAsBulkNvDataDescriptor { get; set; }

	/// <summary>
	/// BurstPatternEventTriggering precedes the BusMirror entries at 'r' against 's'. The four
	/// BusMirrorChannelMapping entries end in Can, Flexray, Ip and UserDefined, in that order.
	/// </summary>
	IBurstPatternEventTriggering TargetAsBurstPatternEventTriggering { get; set; }

	IBusMirrorChannelMappingCan TargetAsBusMirrorChannelMappingCan { get; set; }

	IBusMirrorChannelMappingFlexray TargetAsBusMirrorChannelMappingFlexray { get; set; }

	IBusMirrorChannelMappingIp TargetAsBusMirrorChannelMappingIp { get; set; }

	IBusMirrorChannelMappingUserDefined TargetAsBusMirrorChannelMappingUserDefined { get; set; }

	/// <summary>
	/// CalibrationParameterValueSet precedes the Can run because its third character, 'l', is below
	/// 'n'.
	/// </summary>
	ICalibrationParameterValueSet TargetAsCalibrationParameterValueSet { get; set; }

	ICanCluster TargetAsCanCluster { get; set; }

	ICanCommunicationConnector TargetAsCanCommunicationConnector { get; set; }

	ICanCommunicationController TargetAsCanCommunicationController { get; set; }

	ICanFrame TargetAsCanFrame { get; set; }

	ICanFrameTriggering TargetAsCanFrameTriggering { get; set; }

	ICanNmCluster TargetAsCanNmCluster { get; set; }

	ICanNmNode TargetAsCanNmNode { get; set; }

	ICanPhysicalChannel TargetAsCanPhysicalChannel { get; set; }

	/// <summary>
	/// The CanTp entries, Address, Channel, Config and Node, sit between CanPhysicalChannel and
	/// CanXlProps. Channel precedes Config at 'h' against 'o'.
	/// </summary>
	ICanTpAddress TargetAsCanTpAddress { get; set; }

	ICanTpChannel TargetAsCanTpChannel { get; set; }

	ICanTpConfig TargetAsCanTpConfig { get; set; }

	ICanTpNode TargetAsCanTpNode { get; set; }

	/// <summary>
	/// CanXlProps closes the Can run because, after Can, 'X' is above the 'T' of the CanTp entries
	/// and every other upper-case letter used there.
	/// </summary>
	ICanXlProps TargetAsCanXlProps { get; set; }

	IChapter TargetAsChapter { get; set; }

	IChargeManagerNeeds TargetAsChargeManagerNeeds { get; set; }

	/// <summary>
	/// ChargeManagerNeeds precedes CheckpointTransition at the third character, 'a' against 'e'.
	/// </summary>
	ICheckpointTransition TargetAsCheckpointTransition { get; set; }

	IClassContentConditional TargetAsClassContentConditional { get; set; }

	/// <summary>
	/// ClientIdDefinition precedes ClientIdDefinitionSet because it is that name's prefix. Both
	/// precede the ClientServer entries because, after Client, 'I' is below 'S'.
	/// </summary>
	IClientIdDefinition TargetAsClientIdDefinition { get; set; }

	IClientIdDefinitionSet TargetAsClientIdDefinitionSet { get; set; }

	IClientServerInterface TargetAsClientServerInterface { get; set; }

	IClientServerInterfaceMapping TargetAsClientServerInterfaceMapping { get; set; }

	/// <summary>
	/// ClientServerInterface comes first, then its Mapping and ToBswModuleEntryBlueprintMapping
	/// variants in 'M' then 'T' order. ClientServerOperation follows all three because 'O' is above
	/// 'I'.
	/// </summary>
	IClientServerInterfaceToBswModuleEntryBlueprintMapping TargetAsClientServerInterfaceToBswModuleEntryBlueprintMapping { get; set; }

	IClientServerOperation TargetAsClientServerOperation { get; set; }

	/// <summary>
	/// CmModuleInstantiation follows the Client entries because 'm' is above 'l'. Code follows at
	/// 'o', and Collection follows Code at 'd' against 'l'.
	/// </summary>
	ICmModuleInstantiation TargetAsCmModuleInstantiation { get; set; }

	ICode TargetAsCode { get; set; }

	ICollection TargetAsCollection { get; set; }

	/// <summary>
	/// In the Com run, each Grant name comes directly before its Design variant, for example
	/// ComEventGrant then ComEventGrantDesign, because a prefix sorts first. New Grant/GrantDesign
	/// pairs should be kept adjacent in the same way.
	/// </summary>
	IComCertificateToCryptoCertificateMapping TargetAsComCertificateToCryptoCertificateMapping { get; set; }

	IComEventGrant TargetAsComEventGrant { get; set; }

	IComEventGrantDesign TargetAsComEventGrantDesign { get; set; }

	IComFieldGrant TargetAsComFieldGrant { get; set; }

	IComFieldGrantDesign TargetAsComFieldGrantDesign { get; set; }

	IComFindServiceGrant TargetAsComFindServiceGrant { get; set; }

	IComFindServiceGrantDesign TargetAsComFindServiceGrantDesign { get; set; }

	IComKeyToCryptoKeySlotMapping TargetAsComKeyToCryptoKeySlotMapping { get; set; }

	IComManagementMapping TargetAsComManagementMapping { get; set; }

	IComMethodGrant TargetAsComMethodGrant { get; set; }

	IComMethodGrantDesign TargetAsComMethodGrantDesign { get; set; }

	IComMgrUserNeeds TargetAsComMgrUserNeeds { get; set; }

	IComOfferServiceGrant TargetAsComOfferServiceGrant { get; set; }

	IComOfferServiceGrantDesign TargetAsComOfferServiceGrantDesign { get; set; }

	IComSecOcToCryptoKeySlotMapping TargetAsComSecOcToCryptoKeySlotMapping { get; set; }

	IComTriggerGrant TargetAsComTriggerGrant { get; set; }

	IComTriggerGrantDesign TargetAsComTriggerGrantDesign { get; set; }

	/// <summary>
	/// Compiler follows ComTriggerGrantDesign because, after Com, upper-case 'T' (0x54) is below
	/// lower-case 'p' (0x70). A case-insensitive sort would instead put Compiler ahead of the
	/// ComSecOc and ComTrigger entries.
	/// </summary>
	ICompiler TargetAsCompiler { get; set; }

	IComplexDeviceDriverSwComponentType TargetAsComplexDeviceDriverSwComponentType { get; set; }

	/// <summary>
	/// CompositionPPort precedes CompositionRPort at 'P' against 'R', and both precede
	/// CompositionSwComponentType. CompuMethod then follows because, after Comp, 'u' is above 'o'.
	/// </summary>
	ICompositionPPortToExecutablePPortMapping TargetAsCompositionPPortToExecutablePPortMapping { get; set; }

	ICompositionRPortToExecutableRPortMapping TargetAsCompositionRPortToExecutableRPortMapping { get; set; }

	ICompositionSwComponentType TargetAsCompositionSwComponentType { get; set; }

	ICompuMethod TargetAsCompuMethod { get; set; }

	IConcreteClassTailoring TargetAsConcreteClassTailoring { get; set; }

	IConcretePatternEventTriggering TargetAsConcretePatternEventTriggering { get; set; }

	/// <summary>
	/// From ConsistencyNeeds to ContainerIPdu the order is settled around the fifth character:
	/// Consi, Const, Consu, Cont. Inside the Const group, ConstantSpecification precedes
	/// ConstraintTailoring at 'a' against 'r'.
	/// </summary>
	IConsistencyNeeds TargetAsConsistencyNeeds { get; set; }

	IConsistencyNeedsBlueprintSet TargetAsConsistencyNeedsBlueprintSet { get; set; }

	IConstantSpecification TargetAsConstantSpecification { get; set; }

	IConstantSpecificationMappingSet TargetAsConstantSpecificationMappingSet { get; set; }

	IConstraintTailoring TargetAsConstraintTailoring { get; set; }

	/// <summary>
	/// The Consumed entries split after Consumed at 'E', 'P' and 'S': EventGroup,
	/// ProvidedServiceInstanceGroup, ServiceInstance.
	/// </summary>
	IConsumedEventGroup TargetAsConsumedEventGroup { get; set; }

	IConsumedProvidedServiceInstanceGroup TargetAsConsumedProvidedServiceInstanceGroup { get; set; }

	IConsumedServiceInstance TargetAsConsumedServiceInstance { get; set; }

	IContainerIPdu TargetAsContainerIPdu { get; set; }

	/// <summary>
	/// CouplingElement precedes CouplingElementSwitchDetails, and CouplingPort precedes every
	/// longer CouplingPort name, because each is a prefix of the names after it. The longer names
	/// then run AsynchronousTrafficShaper, CreditBasedShaper, EnhancedTrafficShaper, Fifo,
	/// Scheduler, Shaper, with Scheduler before Shaper at 'c' against 'h'.
	/// </summary>
	ICouplingElement TargetAsCouplingElement { get; set; }

	ICouplingElementSwitchDetails TargetAsCouplingElementSwitchDetails { get; set; }

	ICouplingPort TargetAsCouplingPort { get; set; }

	ICouplingPortAsynchronousTrafficShaper TargetAsCouplingPortAsynchronousTrafficShaper { get; set; }

	ICouplingPortCreditBasedShaper TargetAsCouplingPortCreditBasedShaper { get; set; }

	ICouplingPortEnhancedTrafficShaper TargetAsCouplingPortEnhancedTrafficShaper { get; set; }

	ICouplingPortFifo TargetAsCouplingPortFifo { get; set; }

	ICouplingPortScheduler TargetAsCouplingPortScheduler { get; set; }

	ICouplingPortShaper TargetAsCouplingPortShaper { get; set; }

	/// <summary>
	/// The CpSoftwareCluster entries precede the CpSwCluster entries because, after CpS, 'o' is
	/// below 'w'. All Cp entries precede CppImplementationDataTypeElement because upper-case 'S' is
	/// below lower-case 'p'.
	/// </summary>
	ICpSoftwareCluster TargetAsCpSoftwareCluster { get; set; }

	ICpSoftwareClusterBinaryManifestDescriptor TargetAsCpSoftwareClusterBinaryManifestDescriptor { get; set; }

	ICpSoftwareClusterCommunicationResource TargetAsCpSoftwareClusterCommunicationResource { get; set; }

	ICpSoftwareClusterMappingSet TargetAsCpSoftwareClusterMappingSet { get; set; }

	ICpSoftwareClusterResourcePool TargetAsCpSoftwareClusterResourcePool { get; set; }

	/// <summary>
	/// Within the CpSoftwareCluster run, ResourcePool precedes
	/// ResourceToApplicationPartitionMapping at 'P' against 'T'. ServiceResource follows, then the
	/// three To mappings in the order ApplicationPartition, EcuInstance, Resource.
	/// </summary>
	ICpSoftwareClusterResourceToApplicationPartitionMapping TargetAsCpSoftwareClusterResourceToApplicationPartitionMapping { get; set; }

	ICpSoftwareClusterServiceResource TargetAsCpSoftwareClusterServiceResource { get; set; }

	ICpSoftwareClusterToApplicationPartitionMapping TargetAsCpSoftwareClusterToApplicationPartitionMapping { get; set; }

	ICpSoftwareClusterToEcuInstanceMapping TargetAsCpSoftwareClusterToEcuInstanceMapping { get; set; }

	ICpSoftwareClusterToResourceMapping TargetAsCpSoftwareClusterToResourceMapping { get; set; }

	/// <summary>
	/// The ResourceToDiag mappings precede the CpSwClusterToDiag mappings at 'R' against 'T'.
	/// Within them, DataElemMapping precedes FunctionIdMapping at 'D' against 'F'.
	/// </summary>
	ICpSwClusterResourceToDiagDataElemMapping TargetAsCpSwClusterResourceToDiagDataElemMapping { get; set; }

	ICpSwClusterResourceToDiagFunctionIdMapping TargetAsCpSwClusterResourceToDiagFunctionIdMapping { get; set; }

	ICpSwClusterToDiagEventMapping TargetAsCpSwClusterToDiagEventMapping { get; set; }

	ICpSwClusterToDiagRoutineSubfunctionMapping TargetAsCpSwClusterToDiagRoutineSubfunctionMapping { get; set; }

	ICppImplementationDataTypeElement TargetAsCppImplementationDataTypeElement { get; set; }

	/// <summary>
	/// CryptoCertificate precedes its Interface, KeySlotNeeds and ToPortPrototypeMapping variants
	/// because it is their prefix, and those three split at 'I', 'K' and 'T'.
	/// </summary>
	ICryptoCertificate TargetAsCryptoCertificate { get; set; }

	ICryptoCertificateInterface TargetAsCryptoCertificateInterface { get; set; }

	ICryptoCertificateKeySlotNeeds TargetAsCryptoCertificateKeySlotNeeds { get; set; }

	ICryptoCertificateToPortPrototypeMapping TargetAsCryptoCertificateToPortPrototypeMapping { get; set; }

	ICryptoEllipticCurveProps TargetAsCryptoEllipticCurveProps { get; set; }

	ICryptoKeyManagementNeeds TargetAsCryptoKeyManagementNeeds { get; set; }

	/// <summary>
	/// CryptoKeySlot precedes its nine longer variants. CryptoKeySlotToClientPortPrototypeMapping
	/// precedes CryptoKeySlotToPortPrototypeMapping at 'C' against 'P', and the Usage entries
	/// precede the User entries because, after Us, 'a' is below 'e'.
	/// </summary>
	ICryptoKeySlot TargetAsCryptoKeySlot { get; set; }

	ICryptoKeySlotClientInterface TargetAsCryptoKeySlotClientInterface { get; set; }

	ICryptoKeySlotDesign TargetAsCryptoKeySlotDesign { get; set; }

	ICryptoKeySlotInterface TargetAsCryptoKeySlotInterface { get; set; }

	ICryptoKeySlotToClientPortPrototypeMapping TargetAsCryptoKeySlotToClientPortPrototypeMapping { get; set; }

	ICryptoKeySlotToPortPrototypeMapping TargetAsCryptoKeySlotToPortPrototypeMapping { get; set; }

	ICryptoKeySlotUsageDesign TargetAsCryptoKeySlotUsageDesign { get; set; }

	ICryptoKeySlotUsageDesignMapping TargetAsCryptoKeySlotUsageDesignMapping { get; set; }

	ICryptoKeySlotUserDesign TargetAsCryptoKeySlotUserDesign { get; set; }

	ICryptoKeySlotUserDesignMapping TargetAsCryptoKeySlotUserDesignMapping { get; set; }

	ICryptoModuleInstantiation TargetAsCryptoModuleInstantiation { get; set; }

	/// <summary>
	/// CryptoProvider precedes CryptoProviderInterface and CryptoProviderToPortPrototypeMapping
	/// because it is their prefix. The CryptoService entries follow at 'P' against 'S'.
	/// </summary>
	ICryptoProvider TargetAsCryptoProvider { get; set; }

	ICryptoProviderInterface TargetAsCryptoProviderInterface { get; set; }

	ICryptoProviderToPortPrototypeMapping TargetAsCryptoProviderToPortPrototypeMapping { get; set; }

	/// <summary>
	/// The CryptoService entries run Certificate, JobNeeds, Key, Needs, Primitive, Queue. JobNeeds
	/// precedes Key at 'J' against 'K', and Needs precedes Primitive at 'N' against 'P'.
	/// </summary>
	ICryptoServiceCertificate TargetAsCryptoServiceCertificate { get; set; }

	ICryptoServiceJobNeeds TargetAsCryptoServiceJobNeeds { get; set; }

	ICryptoServiceKey TargetAsCryptoServiceKey { get; set; }

	ICryptoServiceNeeds TargetAsCryptoServiceNeeds { get; set; }

	ICryptoServicePrimitive TargetAsCryptoServicePrimitive { get; set; }

	ICryptoServiceQueue TargetAsCryptoServiceQueue { get; set; }

	ICryptoSignatureScheme TargetAsCryptoSignatureScheme { get; set; }

	/// <summary>
	/// CryptoTrustMasterInterface ends the Crypto run. CustomCppImplementationDataType follows
	/// because its second character, 'u', is above 'r'.
	/// </summary>
	ICryptoTrustMasterInterface TargetAsCryptoTrustMasterInterface { get; set; }

	ICustomCppImplementationDataType TargetAsCustomCppImplementationDataType { get; set; }

	/// <summary>
	/// DataConstr precedes DataExchangePoint at 'C' against 'E'. The two DataPrototype entries then
	/// split at 'G' against 'T'.
	/// </summary>
	IDataConstr TargetAsDataConstr { get; set; }

	IDataExchangePoint TargetAsDataExchangePoint { get; set; }

	IDataPrototypeGroup TargetAsDataPrototypeGroup { get; set; }

	IDataPrototypeTransformationPropsIdent TargetAsDataPrototypeTransformationPropsIdent { get; set; }

	/// <summary>
	/// DataReceiveErrorEvent precedes DataReceivedEvent because, after DataReceive, upper-case 'E'
	/// is below lower-case 'd'.
	/// </summary>
	IDataReceiveErrorEvent TargetAsDataReceiveErrorEvent { get; set; }

	IDataReceivedEvent TargetAsDataReceivedEvent { get; set; }

	IDataSendCompletedEvent TargetAsDataSendCompletedEvent { get; set; }

	/// <summary>
	/// DataTransformation precedes DataTransformationSet because it is that name's prefix.
	/// DataTypeMappingSet follows because, after DataT, 'y' is above 'r'.
	/// </summary>
	IDataTransformation TargetAsDataTransformation { get; set; }

	IDataTransformationSet TargetAsDataTransformationSet { get; set; }

	IDataTypeMappingSet TargetAsDataTypeMappingSet { get; set; }

	IDataWriteCompletedEvent TargetAsDataWriteCompletedEvent { get; set; }

	IDcmIPdu TargetAsDcmIPdu { get; set; }

	/// <summary>
	/// The DdsCp entries precede DdsDomainRange because, after Dds, 'C' is below 'D'. Among the
	/// DdsCp entries, Config precedes ConsumedServiceInstance because, after Con, 'f' is below 's'.
	/// </summary>
	IDdsCpConfig TargetAsDdsCpConfig { get; set; }

	IDdsCpConsumedServiceInstance TargetAsDdsCpConsumedServiceInstance { get; set; }

	IDdsCpDomain TargetAsDdsCpDomain { get; set; }

	IDdsCpPartition TargetAsDdsCpPartition { get; set; }

	IDdsCpProvidedServiceInstance TargetAsDdsCpProvidedServiceInstance { get; set; }

	IDdsCpQosProfile TargetAsDdsCpQosProfile { get; set; }

	IDdsCpTopic TargetAsDdsCpTopic { get; set; }

	IDdsDomainRange TargetAsDdsDomainRange { get; set; }

	/// <summary>
	/// The remaining Dds entries order by the word after Dds: Event, Field, Provided, Required, the
	/// two Secure entries, the two Service entries, then Topic. DdsServiceInstanceToMachineMapping
	/// precedes DdsServiceInterfaceDeployment because, after In, 's' is below 't'.
	/// </summary>
	IDdsEventDeployment TargetAsDdsEventDeployment { get; set; }

	IDdsFieldDeployment TargetAsDdsFieldDeployment { get; set; }

	IDdsProvidedServiceInstance TargetAsDdsProvidedServiceInstance { get; set; }

	IDdsRequiredServiceInstance TargetAsDdsRequiredServiceInstance { get; set; }

	IDdsSecureComProps TargetAsDdsSecureComProps { get; set; }

	IDdsSecureGovernance TargetAsDdsSecureGovernance { get; set; }

	IDdsServiceInstanceToMachineMapping TargetAsDdsServiceInstanceToMachineMapping { get; set; }

	IDdsServiceInterfaceDeployment TargetAsDdsServiceInterfaceDeployment { get; set; }

	IDdsTopicAccessRule TargetAsDdsTopicAccessRule { get; set; }

	IDeadlineSupervision TargetAsDeadlineSupervision { get; set; }

	IDelegationSwConnector TargetAsDelegationSwConnector { get; set; }

	IDependencyOnArtifact TargetAsDependencyOnArtifact { get; set; }

	/// <summary>
	/// DeadlineSupervision, DelegationSwConnector, DependencyOnArtifact and DevelopmentError split
	/// at their third characters: 'a', 'l', 'p', 'v'.
	/// </summary>
	IDevelopmentError TargetAsDevelopmentError { get; set; }

	/// <summary>
	/// The three DiagEventDebounce entries precede every Diagnostic entry because, after Diag,
	/// upper-case 'E' is below lower-case 'n'. Among themselves they order CounterBased,
	/// MonitorInternal, TimeBased.
	/// </summary>
	IDiagEventDebounceCounterBased TargetAsDiagEventDebounceCounterBased { get; set; }

	IDiagEventDebounceMonitorInternal TargetAsDiagEventDebounceMonitorInternal { get; set; }

	IDiagEventDebounceTimeBased TargetAsDiagEventDebounceTimeBased { get; set; }

	/// <summary>
	/// The Diagnostic run is the longest here and extends to DiagnosticWriteMemoryByAddressClass.
	/// Throughout it, a service name is listed directly before its Class variant, for example
	/// DiagnosticComControl then DiagnosticComControlClass.
	/// </summary>
	IDiagnosticAccessPermission TargetAsDiagnosticAccessPermission { get; set; }

	IDiagnosticAging TargetAsDiagnosticAging { get; set; }

	/// <summary>
	/// DiagnosticAuthRole and the DiagnosticAuthTransmitCertificate entries precede
	/// DiagnosticAuthenticationClass because, after DiagnosticAuth, 'R' and 'T' are both upper-case
	/// and below 'e'.
	/// </summary>
	IDiagnosticAuthRole TargetAsDiagnosticAuthRole { get; set; }

	IDiagnosticAuthTransmitCertificate TargetAsDiagnosticAuthTransmitCertificate { get; set; }

	IDiagnosticAuthTransmitCertificateEvaluation TargetAsDiagnosticAuthTransmitCertificateEvaluation { get; set; }

	IDiagnosticAuthTransmitCertificateMapping TargetAsDiagnosticAuthTransmitCertificateMapping { get; set; }

	IDiagnosticAuthenticationClass TargetAsDiagnosticAuthenticationClass { get; set; }

	IDiagnosticAuthenticationConfiguration TargetAsDiagnosticAuthenticationConfiguration { get; set; }

	IDiagnosticAuthenticationInterface TargetAsDiagnosticAuthenticationInterface { get; set; }

	IDiagnosticAuthenticationPortMapping TargetAsDiagnosticAuthenticationPortMapping { get; set; }

	/// <summary>
	/// DiagnosticClearCondition precedes its Group, Needs and PortMapping variants.
	/// DiagnosticClearDiagnosticInformation follows at 'C' against 'D', and
	/// DiagnosticClearResetEmissionRelatedInfo follows that at 'R'.
	/// </summary>
	IDiagnosticClearCondition TargetAsDiagnosticClearCondition { get; set; }

	IDiagnosticClearConditionGroup TargetAsDiagnosticClearConditionGroup { get; set; }

	IDiagnosticClearConditionNeeds TargetAsDiagnosticClearConditionNeeds { get; set; }

	IDiagnosticClearConditionPortMapping TargetAsDiagnosticClearConditionPortMapping { get; set; }

	IDiagnosticClearDiagnosticInformation TargetAsDiagnosticClearDiagnosticInformation { get; set; }

	IDiagnosticClearDiagnosticInformationClass TargetAsDiagnosticClearDiagnosticInformationClass { get; set; }

	IDiagnosticClearResetEmissionRelatedInfo TargetAsDiagnosticClearResetEmissionRelatedInfo { get; set; }

	IDiagnosticClearResetEmissionRelatedInfoClass TargetAsDiagnosticClearResetEmissionRelatedInfoClass { get; set; }

	/// <summary>
	/// DiagnosticComControl and its Class and Interface variants precede
	/// DiagnosticCommunicationManagerNeeds because, after DiagnosticCom, upper-case 'C' is below
	/// lower-case 'm'.
	/// </summary>
	IDiagnosticComControl TargetAsDiagnosticComControl { get; set; }

	IDiagnosticComControlClass TargetAsDiagnosticComControlClass { get; set; }

	IDiagnosticComControlInterface TargetAsDiagnosticComControlInterface { get; set; }

	IDiagnosticCommunicationManagerNeeds TargetAsDiagnosticCommunicationManagerNeeds { get; set; }

	IDiagnosticComponentNeeds TargetAsDiagnosticComponentNeeds { get; set; }

	IDiagnosticConditionInterface TargetAsDiagnosticConditionInterface { get; set; }

	/// <summary>
	/// After DiagnosticCo, Communication precedes Component at 'm' against 'p', and Condition
	/// precedes Connected at 'd' against 'n'. DiagnosticConnectedIndicator precedes
	/// DiagnosticConnection because, after Connect, 'e' is below 'i'.
	/// </summary>
	IDiagnosticConnectedIndicator TargetAsDiagnosticConnectedIndicator { get; set; }

	IDiagnosticConnection TargetAsDiagnosticConnection { get; set; }

	IDiagnosticContributionSet TargetAsDiagnosticContributionSet { get; set; }

	IDiagnosticControlDtcSetting TargetAsDiagnosticControlDtcSetting { get; set; }

	IDiagnosticControlDtcSettingClass TargetAsDiagnosticControlDtcSettingClass { get; set; }

	IDiagnosticControlNeeds TargetAsDiagnosticControlNeeds { get; set; }

	IDiagnosticCustomServiceClass TargetAsDiagnosticCustomServiceClass { get; set; }

	IDiagnosticCustomServiceInstance TargetAsDiagnosticCustomServiceInstance { get; set; }

	/// <summary>
	/// DiagnosticDataElement precedes DiagnosticDataElementInterface because it is that name's
	/// prefix. DiagnosticDataIdentifier then precedes its GenericInterface, Interface and Set
	/// variants, and DataPortMapping and DataTransfer follow at 'P' and 'T'.
	/// </summary>
	IDiagnosticDataElement TargetAsDiagnosticDataElement { get; set; }

	IDiagnosticDataElementInterface TargetAsDiagnosticDataElementInterface { get; set; }

	IDiagnosticDataIdentifier TargetAsDiagnosticDataIdentifier { get; set; }

	IDiagnosticDataIdentifierGenericInterface TargetAsDiagnosticDataIdentifierGenericInterface { get; set; }

	IDiagnosticDataIdentifierInterface TargetAsDiagnosticDataIdentifierInterface { get; set; }

	IDiagnosticDataIdentifierSet TargetAsDiagnosticDataIdentifierSet { get; set; }

	IDiagnosticDataPortMapping TargetAsDiagnosticDataPortMapping { get; set; }

	IDiagnosticDataTransfer TargetAsDiagnosticDataTransfer { get; set; }

	IDiagnosticDataTransferClass TargetAsDiagnosticDataTransferClass { get; set; }

	/// <summary>
	/// DiagnosticDeAuthentication precedes DiagnosticDebounceAlgorithmProps and
	/// DiagnosticDemProvidedDataMapping because its upper-case 'A' is below 'b' and 'm'.
	/// </summary>
	IDiagnosticDeAuthentication TargetAsDiagnosticDeAuthentication { get; set; }

	IDiagnosticDebounceAlgorithmProps TargetAsDiagnosticDebounceAlgorithmProps { get; set; }

	IDiagnosticDemProvidedDataMapping TargetAsDiagnosticDemProvidedDataMapping { get; set; }

	/// <summary>
	/// The DiagnosticDoIp entries come in Interface/PortMapping pairs, with Interface first because
	/// 'I' precedes 'P'. The pairs run ActivationLine, EntityIdentification, GroupIdentification,
	/// PowerMode, TriggerVehicleAnnouncement.
	/// </summary>
	IDiagnosticDoIpActivationLineInterface TargetAsDiagnosticDoIpActivationLineInterface { get; set; }

	IDiagnosticDoIpActivationLinePortMapping TargetAsDiagnosticDoIpActivationLinePortMapping { get; set; }

	IDiagnosticDoIpEntityIdentificationInterface TargetAsDiagnosticDoIpEntityIdentificationInterface { get; set; }

	IDiagnosticDoIpEntityIdentificationPortMapping TargetAsDiagnosticDoIpEntityIdentificationPortMapping { get; set; }

	IDiagnosticDoIpGroupIdentificationInterface TargetAsDiagnosticDoIpGroupIdentificationInterface { get; set; }

	IDiagnosticDoIpGroupIdentificationPortMapping TargetAsDiagnosticDoIpGroupIdentificationPortMapping { get; set; }

	IDiagnosticDoIpPowerModeInterface TargetAsDiagnosticDoIpPowerModeInterface { get; set; }

	IDiagnosticDoIpPowerModePortMapping TargetAsDiagnosticDoIpPowerModePortMapping { get; set; }

	IDiagnosticDoIpTriggerVehicleAnnouncementInterface TargetAsDiagnosticDoIpTriggerVehicleAnnouncementInterface { get; set; }

	IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping TargetAsDiagnosticDoIpTriggerVehicleAnnouncementPortMapping { get; set; }

	/// <summary>
	/// DiagnosticDownloadInterface follows the DoIp entries because, after DiagnosticDo, lower-case
	/// 'w' is above upper-case 'I'. DiagnosticDtcInformationInterface follows at 't' against 'o'.
	/// </summary>
	IDiagnosticDownloadInterface TargetAsDiagnosticDownloadInterface { get; set; }

	IDiagnosticDtcInformationInterface TargetAsDiagnosticDtcInformationInterface { get; set; }

	/// <summary>
	/// DiagnosticDynamicDataIdentifier precedes DiagnosticDynamicallyDefineDataIdentifier because,
	/// after DiagnosticDynamic, upper-case 'D' is below lower-case 'a'.
	/// </summary>
	IDiagnosticDynamicDataIdentifier TargetAsDiagnosticDynamicDataIdentifier { get; set; }

	IDiagnosticDynamicallyDefineDataIdentifier TargetAsDiagnosticDynamicallyDefineDataIdentifier { get; set; }

	IDiagnosticDynamicallyDefineDataIdentifierClass TargetAsDiagnosticDynamicallyDefineDataIdentifierClass { get; set; }

	/// <summary>
	/// DiagnosticEcuInstanceProps precedes DiagnosticEcuReset at 'I' against 'R'. The Reset name
	/// precedes its Class and Interface variants because it is their prefix.
	/// </summary>
	IDiagnosticEcuInstanceProps TargetAsDiagnosticEcuInstanceProps { get; set; }

	IDiagnosticEcuReset TargetAsDiagnosticEcuReset { get; set; }

	IDiagnosticEcuResetClass TargetAsDiagnosticEcuResetClass { get; set; }

	IDiagnosticEcuResetInterface TargetAsDiagnosticEcuResetInterface { get; set; }

	IDiagnosticEnableCondition TargetAsDiagnosticEnableCondition { get; set; }

	IDiagnosticEnableConditionGroup TargetAsDiagnosticEnableConditionGroup { get; set; }

	IDiagnosticEnableConditionNeeds TargetAsDiagnosticEnableConditionNeeds { get; set; }

	IDiagnosticEnableConditionPortMapping TargetAsDiagnosticEnableConditionPortMapping { get; set; }

	IDiagnosticEnvironmentalCondition TargetAsDiagnosticEnvironmentalCondition { get; set; }

	/// <summary>
	/// DiagnosticEvent precedes every longer DiagnosticEvent name because it is their common
	/// prefix. DiagnosticEnvironmentalCondition sits just above it because, after DiagnosticE, 'n'
	/// is below 'v'.
	/// </summary>
	IDiagnosticEvent TargetAsDiagnosticEvent { get; set; }

	IDiagnosticEventInfoNeeds TargetAsDiagnosticEventInfoNeeds { get; set; }

	IDiagnosticEventInterface TargetAsDiagnosticEventInterface { get; set; }

	IDiagnosticEventManagerNeeds TargetAsDiagnosticEventManagerNeeds { get; set; }

	IDiagnosticEventNeeds TargetAsDiagnosticEventNeeds { get; set; }

	IDiagnosticEventPortMapping TargetAsDiagnosticEventPortMapping { get; set; }

	/// <summary>
	/// The seven DiagnosticEventTo mappings order by their next word: Debounce, Enable, Operation,
	/// Security, Storage, TroubleCodeJ1939, TroubleCodeUds. Security precedes Storage at 'e'
	/// against 't', and J1939 precedes Uds at 'J' against 'U'.
	/// </summary>
	IDiagnosticEventToDebounceAlgorithmMapping TargetAsDiagnosticEventToDebounceAlgorithmMapping { get; set; }

	IDiagnosticEventToEnableConditionGroupMapping TargetAsDiagnosticEventToEnableConditionGroupMapping { get; set; }

	IDiagnosticEventToOperationCycleMapping TargetAsDiagnosticEventToOperationCycleMapping { get; set; }

	IDiagnosticEventToSecurityEventMapping TargetAsDiagnosticEventToSecurityEventMapping { get; set; }

	IDiagnosticEventToStorageConditionGroupMapping TargetAsDiagnosticEventToStorageConditionGroupMapping { get; set; }

	IDiagnosticEventToTroubleCodeJ1939Mapping TargetAsDiagnosticEventToTroubleCodeJ1939Mapping { get; set; }

	IDiagnosticEventToTroubleCodeUdsMapping TargetAsDiagnosticEventToTroubleCodeUdsMapping { get; set; }

	/// <summary>
	/// DiagnosticExtendedDataRecord and the two DiagnosticExternalAuthentication entries follow the
	/// Event run because 'x' is above 'v'. Extended precedes External because, after Exte, 'n' is
	/// below 'r'.
	/// </summary>
	IDiagnosticExtendedDataRecord TargetAsDiagnosticExtendedDataRecord { get; set; }

	IDiagnosticExternalAuthenticationInterface TargetAsDiagnosticExternalAuthenticationInterface { get; set; }

	IDiagnosticExternalAuthenticationPortMapping TargetAsDiagnosticExternalAuthenticationPortMapping { get; set; }

	/// <summary>
	/// DiagnosticFimAliasEvent precedes DiagnosticFimAliasEventGroup, which precedes
	/// DiagnosticFimAliasEventGroupMapping, each as a prefix of the next.
	/// DiagnosticFimAliasEventMapping comes after them at 'M' against 'G'.
	/// </summary>
	IDiagnosticFimAliasEvent TargetAsDiagnosticFimAliasEvent { get; set; }

	IDiagnosticFimAliasEventGroup TargetAsDiagnosticFimAliasEventGroup { get; set; }

	IDiagnosticFimAliasEventGroupMapping TargetAsDiagnosticFimAliasEventGroupMapping { get; set; }

	IDiagnosticFimAliasEventMapping TargetAsDiagnosticFimAliasEventMapping { get; set; }

	IDiagnosticFimEventGroup TargetAsDiagnosticFimEventGroup { get; set; }

	IDiagnosticFimFunctionMapping TargetAsDiagnosticFimFunctionMapping { get; set; }

	/// <summary>
	/// DiagnosticFimFunctionMapping precedes DiagnosticFreezeFrame at 'i' against 'r', and
	/// DiagnosticFreezeFrame precedes DiagnosticFunctionIdentifier at 'r' against 'u'.
	/// </summary>
	IDiagnosticFreezeFrame TargetAsDiagnosticFreezeFrame { get; set; }

	IDiagnosticFunctionIdentifier TargetAsDiagnosticFunctionIdentifier { get; set; }

	IDiagnosticFunctionIdentifierInhibit TargetAsDiagnosticFunctionIdentifierInhibit { get; set; }

	IDiagnosticFunctionInhibitSource TargetAsDiagnosticFunctionInhibitSource { get; set; }

	IDiagnosticGenericUdsInterface TargetAsDiagnosticGenericUdsInterface { get; set; }

	IDiagnosticGenericUdsNeeds TargetAsDiagnosticGenericUdsNeeds { get; set; }

	/// <summary>
	/// DiagnosticIndicator precedes its Interface, Needs and PortMapping variants.
	/// DiagnosticInfoType follows at 'd' against 'f', then DiagnosticInhibitSourceEventMapping at
	/// 'f' against 'h'.
	/// </summary>
	IDiagnosticIndicator TargetAsDiagnosticIndicator { get; set; }

	IDiagnosticIndicatorInterface TargetAsDiagnosticIndicatorInterface { get; set; }

	IDiagnosticIndicatorNeeds TargetAsDiagnosticIndicatorNeeds { get; set; }

	IDiagnosticIndicatorPortMapping TargetAsDiagnosticIndicatorPortMapping { get; set; }

	IDiagnosticInfoType TargetAsDiagnosticInfoType { get; set; }

	IDiagnosticInhibitSourceEventMapping TargetAsDiagnosticInhibitSourceEventMapping { get; set; }

	IDiagnosticIoControl TargetAsDiagnosticIoControl { get; set; }

	IDiagnosticIoControlClass TargetAsDiagnosticIoControlClass { get; set; }

	IDiagnosticIoControlNeeds TargetAsDiagnosticIoControlNeeds { get; set; }

	/// <summary>
	/// DiagnosticIumpr precedes its DenominatorGroup, Group and ToFunctionIdentifierMapping
	/// variants because it is their prefix. DenominatorGroup precedes Group at 'D' against 'G'.
	/// </summary>
	IDiagnosticIumpr TargetAsDiagnosticIumpr { get; set; }

	IDiagnosticIumprDenominatorGroup TargetAsDiagnosticIumprDenominatorGroup { get; set; }

	IDiagnosticIumprGroup TargetAsDiagnosticIumprGroup { get; set; }

	IDiagnosticIumprToFunctionIdentifierMapping TargetAsDiagnosticIumprToFunctionIdentifierMapping { get; set; }

	/// <summary>
	/// Among the DiagnosticJ1939 entries, ExpandedFreezeFrame precedes FreezeFrame at 'E' against
	/// 'F'. Node, Spn, SpnMapping and SwMapping follow, with SpnMapping before SwMapping at 'p'
	/// against 'w'.
	/// </summary>
	IDiagnosticJ1939ExpandedFreezeFrame TargetAsDiagnosticJ1939ExpandedFreezeFrame { get; set; }

	IDiagnosticJ1939FreezeFrame TargetAsDiagnosticJ1939FreezeFrame { get; set; }

	IDiagnosticJ1939Node TargetAsDiagnosticJ1939Node { get; set; }

	IDiagnosticJ1939Spn TargetAsDiagnosticJ1939Spn { get; set; }

	IDiagnosticJ1939SpnMapping TargetAsDiagnosticJ1939SpnMapping { get; set; }

	IDiagnosticJ1939SwMapping TargetAsDiagnosticJ1939SwMapping { get; set; }

	IDiagnosticMasterToSlaveEventMapping TargetAsDiagnosticMasterToSlaveEventMapping { get; set; }

	IDiagnosticMasterToSlaveEventMappingSet TargetAsDiagnosticMasterToSlaveEventMappingSet { get; set; }

	IDiagnosticMeasurementIdentifier TargetAsDiagnosticMeasurementIdentifier { get; set; }

	/// <summary>
	/// The DiagnosticMemoryDestination entries run Mirror, PortMapping, Primary, UserDefined.
	/// PortMapping precedes Primary because, after P, 'o' is below 'r'.
	/// </summary>
	IDiagnosticMemoryDestinationMirror TargetAsDiagnosticMemoryDestinationMirror { get; set; }

	IDiagnosticMemoryDestinationPortMapping TargetAsDiagnosticMemoryDestinationPortMapping { get; set; }

	IDiagnosticMemoryDestinationPrimary TargetAsDiagnosticMemoryDestinationPrimary { get; set; }

	IDiagnosticMemoryDestinationUserDefined TargetAsDiagnosticMemoryDestinationUserDefined { get; set; }

	IDiagnosticMemoryIdentifier TargetAsDiagnosticMemoryIdentifier { get; set; }

	/// <summary>
	/// DiagnosticMonitorInterface and DiagnosticMonitorPortMapping precede the DiagnosticMultiple
	/// entries at 'o' against 'u'. The Multiple entries then pair Interface before PortMapping for
	/// Condition, Event and Monitor.
	/// </summary>
	IDiagnosticMonitorInterface TargetAsDiagnosticMonitorInterface { get; set; }

	IDiagnosticMonitorPortMapping TargetAsDiagnosticMonitorPortMapping { get; set; }

	IDiagnosticMultipleConditionInterface TargetAsDiagnosticMultipleConditionInterface { get; set; }

	IDiagnosticMultipleConditionPortMapping TargetAsDiagnosticMultipleConditionPortMapping { get; set; }

	IDiagnosticMultipleEventInterface TargetAsDiagnosticMultipleEventInterface { get; set; }

	IDiagnosticMultipleEventPortMapping TargetAsDiagnosticMultipleEventPortMapping { get; set; }

	IDiagnosticMultipleMonitorInterface TargetAsDiagnosticMultipleMonitorInterface { get; set; }

	IDiagnosticMultipleMonitorPortMapping TargetAsDiagnosticMultipleMonitorPortMapping { get; set; }

	IDiagnosticOperationCycle TargetAsDiagnosticOperationCycle { get; set; }

	IDiagnosticOperationCycleInterface TargetAsDiagnosticOperationCycleInterface { get; set; }

	IDiagnosticOperationCycleNeeds TargetAsDiagnosticOperationCycleNeeds { get; set; }

	IDiagnosticOperationCyclePortMapping TargetAsDiagnosticOperationCyclePortMapping { get; set; }

	/// <summary>
	/// DiagnosticParameterElement precedes DiagnosticParameterIdent at 'E' against 'I'. Ident
	/// precedes Identifier because it is that name's prefix.
	/// </summary>
	IDiagnosticParameterElement TargetAsDiagnosticParameterElement { get; set; }

	IDiagnosticParameterIdent TargetAsDiagnosticParameterIdent { get; set; }

	IDiagnosticParameterIdentifier TargetAsDiagnosticParameterIdentifier { get; set; }

	/// <summary>
	/// DiagnosticProofOfOwnership precedes DiagnosticProtocol because, after Pro, 'o' is below 't'.
	/// DiagnosticProvidedDataMapping follows at 'v'.
	/// </summary>
	IDiagnosticPowertrainFreezeFrame TargetAsDiagnosticPowertrainFreezeFrame { get; set; }

	IDiagnosticProofOfOwnership TargetAsDiagnosticProofOfOwnership { get; set; }

	IDiagnosticProtocol TargetAsDiagnosticProtocol { get; set; }

	IDiagnosticProvidedDataMapping TargetAsDiagnosticProvidedDataMapping { get; set; }

	/// <summary>
	/// Each DiagnosticRead service is followed directly by its Class variant. ReadDataByIdentifier
	/// precedes ReadDataByPeriodicId at 'I' against 'P', and ReadDtcInformation follows both at 't'
	/// against 'a'.
	/// </summary>
	IDiagnosticReadDataByIdentifier TargetAsDiagnosticReadDataByIdentifier { get; set; }

	IDiagnosticReadDataByIdentifierClass TargetAsDiagnosticReadDataByIdentifierClass { get; set; }

	IDiagnosticReadDataByPeriodicId TargetAsDiagnosticReadDataByPeriodicId { get; set; }

	IDiagnosticReadDataByPeriodicIdClass TargetAsDiagnosticReadDataByPeriodicIdClass { get; set; }

	IDiagnosticReadDtcInformation TargetAsDiagnosticReadDtcInformation { get; set; }

	IDiagnosticReadDtcInformationClass TargetAsDiagnosticReadDtcInformationClass { get; set; }

	IDiagnosticReadMemoryByAddress TargetAsDiagnosticReadMemoryByAddress { get; set; }

	IDiagnosticReadMemoryByAddressClass TargetAsDiagnosticReadMemoryByAddressClass { get; set; }

	IDiagnosticReadScalingDataByIdentifier TargetAsDiagnosticReadScalingDataByIdentifier { get; set; }

	IDiagnosticReadScalingDataByIdentifierClass TargetAsDiagnosticReadScalingDataByIdentifierClass { get; set; }

	/// <summary>
	/// The DiagnosticRequest entries run ControlOfOnBoardDevice, CurrentPowertrainData, Download,
	/// EmissionRelatedDtc, FileTransfer, OnBoardMonitoringTestResults, PowertrainFreezeFrameData,
	/// RoutineResults, Upload, VehicleInfo. ControlOf precedes Current because 'o' is below 'u'.
	/// </summary>
	IDiagnosticRequestControlOfOnBoardDevice TargetAsDiagnosticRequestControlOfOnBoardDevice { get; set; }

	IDiagnosticRequestControlOfOnBoardDeviceClass TargetAsDiagnosticRequestControlOfOnBoardDeviceClass { get; set; }

	IDiagnosticRequestCurrentPowertrainData TargetAsDiagnosticRequestCurrentPowertrainData { get; set; }

	IDiagnosticRequestCurrentPowertrainDataClass TargetAsDiagnosticRequestCurrentPowertrainDataClass { get; set; }

	IDiagnosticRequestDownload TargetAsDiagnosticRequestDownload { get; set; }

	IDiagnosticRequestDownloadClass TargetAsDiagnosticRequestDownloadClass { get; set; }

	/// <summary>
	/// After the shared EmissionRelatedDtc, 'C' precedes 'P', so
	/// DiagnosticRequestEmissionRelatedDtcClass sorts before the DtcPermanentStatus pair.
	/// </summary>
	IDiagnosticRequestEmissionRelatedDtc TargetAsDiagnosticRequestEmissionRelatedDtc { get; set; }

	IDiagnosticRequestEmissionRelatedDtcClass TargetAsDiagnosticRequestEmissionRelatedDtcClass { get; set; }

	IDiagnosticRequestEmissionRelatedDtcPermanentStatus TargetAsDiagnosticRequestEmissionRelatedDtcPermanentStatus { get; set; }

	IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass TargetAsDiagnosticRequestEmissionRelatedDtcPermanentStatusClass { get; set; }

	/// <summary>
	/// The four DiagnosticRequestFileTransfer entries list the bare name first, then Class,
	/// Interface and Needs in letter order.
	/// </summary>
	IDiagnosticRequestFileTransfer TargetAsDiagnosticRequestFileTransfer { get; set; }

	IDiagnosticRequestFileTransferClass TargetAsDiagnosticRequestFileTransferClass { get; set; }

	IDiagnosticRequestFileTransferInterface TargetAsDiagnosticRequestFileTransferInterface { get; set; }

	IDiagnosticRequestFileTransferNeeds TargetAsDiagnosticRequestFileTransferNeeds { get; set; }

	IDiagnosticRequestOnBoardMonitoringTestResults TargetAsDiagnosticRequestOnBoardMonitoringTestResults { get; set; }

	IDiagnosticRequestOnBoardMonitoringTestResultsClass TargetAsDiagnosticRequestOnBoardMonitoringTestResultsClass { get; set; }

	IDiagnosticRequestPowertrainFreezeFrameData TargetAsDiagnosticRequestPowertrainFreezeFrameData { get; set; }

	IDiagnosticRequestPowertrainFreezeFrameDataClass TargetAsDiagnosticRequestPowertrainFreezeFrameDataClass { get; set; }

	IDiagnosticRequestRoutineResults TargetAsDiagnosticRequestRoutineResults { get; set; }

	IDiagnosticRequestUpload TargetAsDiagnosticRequestUpload { get; set; }

	IDiagnosticRequestUploadClass TargetAsDiagnosticRequestUploadClass { get; set; }

	IDiagnosticRequestVehicleInfo TargetAsDiagnosticRequestVehicleInfo { get; set; }

	IDiagnosticRequestVehicleInfoClass TargetAsDiagnosticRequestVehicleInfoClass { get; set; }

	IDiagnosticResponseOnEvent TargetAsDiagnosticResponseOnEvent { get; set; }

	IDiagnosticResponseOnEventClass TargetAsDiagnosticResponseOnEventClass { get; set; }

	IDiagnosticResponseOnEventNeeds TargetAsDiagnosticResponseOnEventNeeds { get; set; }

	/// <summary>
	/// DiagnosticRoutine precedes its Control, ControlClass, GenericInterface, Interface and Needs
	/// variants. The DiagnosticResponseOnEvent entries come before all of them because 'e' in Resp
	/// is below 'o' in Rout.
	/// </summary>
	IDiagnosticRoutine TargetAsDiagnosticRoutine { get; set; }

	IDiagnosticRoutineControl TargetAsDiagnosticRoutineControl { get; set; }

	IDiagnosticRoutineControlClass TargetAsDiagnosticRoutineControlClass { get; set; }

	IDiagnosticRoutineGenericInterface TargetAsDiagnosticRoutineGenericInterface { get; set; }

	IDiagnosticRoutineInterface TargetAsDiagnosticRoutineInterface { get; set; }

	IDiagnosticRoutineNeeds TargetAsDiagnosticRoutineNeeds { get; set; }

	/// <summary>
	/// DiagnosticSecureCodingMapping precedes the DiagnosticSecurity entries because, after Secur,
	/// 'e' is below 'i'. The Security entries then split at 'A', 'E' and 'L'.
	/// </summary>
	IDiagnosticSecureCodingMapping TargetAsDiagnosticSecureCodingMapping { get; set; }

	IDiagnosticSecurityAccess TargetAsDiagnosticSecurityAccess { get; set; }

	IDiagnosticSecurityAccessClass TargetAsDiagnosticSecurityAccessClass { get; set; }

	IDiagnosticSecurityEventReportingModeMapping TargetAsDiagnosticSecurityEventReportingModeMapping { get; set; }

	IDiagnosticSecurityLevel TargetAsDiagnosticSecurityLevel { get; set; }

	IDiagnosticSecurityLevelInterface TargetAsDiagnosticSecurityLevelInterface { get; set; }

	IDiagnosticSecurityLevelPortMapping TargetAsDiagnosticSecurityLevelPortMapping { get; set; }

	/// <summary>
	/// The DiagnosticService entries run DataMapping, GenericMapping, SwMapping, Table,
	/// ValidationInterface, ValidationMapping. The DiagnosticSession entries follow because, after
	/// Se, 'r' is below 's'.
	/// </summary>
	IDiagnosticServiceDataMapping TargetAsDiagnosticServiceDataMapping { get; set; }

	IDiagnosticServiceGenericMapping TargetAsDiagnosticServiceGenericMapping { get; set; }

	IDiagnosticServiceSwMapping TargetAsDiagnosticServiceSwMapping { get; set; }

	IDiagnosticServiceTable TargetAsDiagnosticServiceTable { get; set; }

	IDiagnosticServiceValidationInterface TargetAsDiagnosticServiceValidationInterface { get; set; }

	IDiagnosticServiceValidationMapping TargetAsDiagnosticServiceValidationMapping { get; set; }

	IDiagnosticSession TargetAsDiagnosticSession { get; set; }

	IDiagnosticSessionControl TargetAsDiagnosticSessionControl { get; set; }

	IDiagnosticSessionControlClass TargetAsDiagnosticSessionControlClass { get; set; }

	/// <summary>
	/// The DiagnosticSovd run sits between DiagnosticSessionControlClass and
	/// DiagnosticStartRoutine: 'o' is above 'e' and below 't'. Inside it, ConfigurationBulkData
	/// precedes ConfigurationDataIdentifierMapping at 'B' against 'D'.
	/// </summary>
	IDiagnosticSovdAuthorizationInterface TargetAsDiagnosticSovdAuthorizationInterface { get; set; }

	IDiagnosticSovdAuthorizationPortMapping TargetAsDiagnosticSovdAuthorizationPortMapping { get; set; }

	IDiagnosticSovdBulkData TargetAsDiagnosticSovdBulkData { get; set; }

	IDiagnosticSovdBulkDataInterface TargetAsDiagnosticSovdBulkDataInterface { get; set; }

	IDiagnosticSovdBulkDataPortMapping TargetAsDiagnosticSovdBulkDataPortMapping { get; set; }

	IDiagnosticSovdConfigurationBulkData TargetAsDiagnosticSovdConfigurationBulkData { get; set; }

	IDiagnosticSovdConfigurationDataIdentifierMapping TargetAsDiagnosticSovdConfigurationDataIdentifierMapping { get; set; }

	IDiagnosticSovdConfigurationInterface TargetAsDiagnosticSovdConfigurationInterface { get; set; }

	IDiagnosticSovdConfigurationParameter TargetAsDiagnosticSovdConfigurationParameter { get; set; }

	IDiagnosticSovdConfigurationPortMapping TargetAsDiagnosticSovdConfigurationPortMapping { get; set; }

	/// <summary>
	/// Among these Sovd entries, Lock precedes Log at 'c' against 'g', and Method precedes
	/// MethodPrimitive because it is that name's prefix.
	/// </summary>
	IDiagnosticSovdFaultMemoryAccess TargetAsDiagnosticSovdFaultMemoryAccess { get; set; }

	IDiagnosticSovdLock TargetAsDiagnosticSovdLock { get; set; }

	IDiagnosticSovdLog TargetAsDiagnosticSovdLog { get; set; }

	IDiagnosticSovdMethod TargetAsDiagnosticSovdMethod { get; set; }

	IDiagnosticSovdMethodPrimitive TargetAsDiagnosticSovdMethodPrimitive { get; set; }

	IDiagnosticSovdProximityChallengeInterface TargetAsDiagnosticSovdProximityChallengeInterface { get; set; }

	IDiagnosticSovdProximityChallengePortMapping TargetAsDiagnosticSovdProximityChallengePortMapping { get; set; }

	IDiagnosticSovdServiceValidationInterface TargetAsDiagnosticSovdServiceValidationInterface { get; set; }

	IDiagnosticSovdServiceValidationPortMapping TargetAsDiagnosticSovdServiceValidationPortMapping { get; set; }

	IDiagnosticSovdUpdate TargetAsDiagnosticSovdUpdate { get; set; }

	IDiagnosticSovdUpdateInterface TargetAsDiagnosticSovdUpdateInterface { get; set; }

	IDiagnosticSovdUpdatePortMapping TargetAsDiagnosticSovdUpdatePortMapping { get; set; }

	/// <summary>
	/// DiagnosticStartRoutine precedes DiagnosticStopRoutine at 'a' against 'o'. The
	/// DiagnosticStorageCondition entries follow at 'p' against 'r'.
	/// </summary>
	IDiagnosticStartRoutine TargetAsDiagnosticStartRoutine { get; set; }

	IDiagnosticStopRoutine TargetAsDiagnosticStopRoutine { get; set; }

	IDiagnosticStorageCondition TargetAsDiagnosticStorageCondition { get; set; }

	IDiagnosticStorageConditionGroup TargetAsDiagnosticStorageConditionGroup { get; set; }

	IDiagnosticStorageConditionNeeds TargetAsDiagnosticStorageConditionNeeds { get; set; }

	IDiagnosticStorageConditionPortMapping TargetAsDiagnosticStorageConditionPortMapping { get; set; }

	IDiagnosticTestResult TargetAsDiagnosticTestResult { get; set; }

	IDiagnosticTestRoutineIdentifier TargetAsDiagnosticTestRoutineIdentifier { get; set; }

	IDiagnosticTransferExit TargetAsDiagnosticTransferExit { get; set; }

	IDiagnosticTransferExitClass TargetAsDiagnosticTransferExitClass { get; set; }

	IDiagnosticTransmitCertificateInterface TargetAsDiagnosticTransmitCertificateInterface { get; set; }

	/// <summary>
	/// The DiagnosticTroubleCode entries run Group, J1939, Obd, Props, Uds, then the two Uds
	/// mappings. Obd precedes Props at 'O' against 'P', and Uds precedes
	/// UdsToClearConditionGroupMapping because it is that name's prefix.
	/// </summary>
	IDiagnosticTroubleCodeGroup TargetAsDiagnosticTroubleCodeGroup { get; set; }

	IDiagnosticTroubleCodeJ1939 TargetAsDiagnosticTroubleCodeJ1939 { get; set; }

	IDiagnosticTroubleCodeObd TargetAsDiagnosticTroubleCodeObd { get; set; }

	IDiagnosticTroubleCodeProps TargetAsDiagnosticTroubleCodeProps { get; set; }

	IDiagnosticTroubleCodeUds TargetAsDiagnosticTroubleCodeUds { get; set; }

	IDiagnosticTroubleCodeUdsToClearConditionGroupMapping TargetAsDiagnosticTroubleCodeUdsToClearConditionGroupMapping { get; set; }

	IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping TargetAsDiagnosticTroubleCodeUdsToTroubleCodeObdMapping { get; set; }

	IDiagnosticUploadDownloadNeeds TargetAsDiagnosticUploadDownloadNeeds { get; set; }

	IDiagnosticUploadInterface TargetAsDiagnosticUploadInterface { get; set; }

	IDiagnosticValueNeeds TargetAsDiagnosticValueNeeds { get; set; }

	/// <summary>
	/// DiagnosticVerifyCertificateBidirectional precedes DiagnosticVerifyCertificateUnidirectional
	/// at 'B' against 'U'. The DiagnosticWrite entries follow, again pairing each service with its
	/// Class variant.
	/// </summary>
	IDiagnosticVerifyCertificateBidirectional TargetAsDiagnosticVerifyCertificateBidirectional { get; set; }

	IDiagnosticVerifyCertificateUnidirectional TargetAsDiagnosticVerifyCertificateUnidirectional { get; set; }

	IDiagnosticWriteDataByIdentifier TargetAsDiagnosticWriteDataByIdentifier { get; set; }

	IDiagnosticWriteDataByIdentifierClass TargetAsDiagnosticWriteDataByIdentifierClass { get; set; }

	IDiagnosticWriteMemoryByAddress TargetAsDiagnosticWriteMemoryByAddress { get; set; }

	IDiagnosticWriteMemoryByAddressClass TargetAsDiagnosticWriteMemoryByAddressClass { get; set; }

	/// <summary>
	/// This entry sits after every Diagnostic entry rather than among them. After the shared
	/// Diagnostic, its lower-case 's' (0x73) is above all the upper-case letters that follow
	/// Diagnostic elsewhere, such as the 'W' of DiagnosticWriteMemoryByAddressClass.
	/// </summary>
	IDiagnosticsCommunicationSecurityNeeds TargetAsDiagnosticsCommunicationSecurityNeeds { get; set; }

	/// <summary>
	/// The Dlt entries follow Diagnostics because their second character, 'l', is above 'i'.
	/// DltApplication precedes DltApplicationToProcessMapping because it is that name's prefix, and
	/// DltArgument follows at 'r' against 'p'.
	/// </summary>
	IDltApplication TargetAsDltApplication { get; set; }

	IDltApplicationToProcessMapping TargetAsDltApplicationToProcessMapping { get; set; }

	IDltArgument TargetAsDltArgument { get; set; }

	IDltContext TargetAsDltContext { get; set; }

	IDltEcu TargetAsDltEcu { get; set; }

	/// <summary>
	/// DltLogChannel precedes DltLogSink at 'C' against 'S', and DltLogSink precedes
	/// DltLogSinkToPortPrototypeMapping because it is that name's prefix. DltMessage precedes
	/// DltMessageCollectionSet for the same reason.
	/// </summary>
	IDltLogChannel TargetAsDltLogChannel { get; set; }

	IDltLogSink TargetAsDltLogSink { get; set; }

	IDltLogSinkToPortPrototypeMapping TargetAsDltLogSinkToPortPrototypeMapping { get; set; }

	IDltMessage TargetAsDltMessage { get; set; }

	IDltMessageCollectionSet TargetAsDltMessageCollectionSet { get; set; }

	IDltUserNeeds TargetAsDltUserNeeds { get; set; }

	/// <summary>
	/// The DoIp run lies between DltUserNeeds and DocumentElementScope. Its second character, 'o',
	/// is above the 'l' of Dlt, and after Do its upper-case 'I' is below the lower-case 'c' of
	/// Document.
	/// </summary>
	IDoIpActivationLineNeeds TargetAsDoIpActivationLineNeeds { get; set; }

	IDoIpFunctionalClusterDesign TargetAsDoIpFunctionalClusterDesign { get; set; }

	IDoIpGidNeeds TargetAsDoIpGidNeeds { get; set; }

	IDoIpGidSynchronizationNeeds TargetAsDoIpGidSynchronizationNeeds { get; set; }

	IDoIpInstantiation TargetAsDoIpInstantiation { get; set; }

	IDoIpInterface TargetAsDoIpInterface { get; set; }

	/// <summary>
	/// After DoIpLogic, upper-case 'A' and 'T' both sort below lower-case 'a', so
	/// DoIpLogicalAddress comes after the other three. DoIpLogicTargetAddressProps precedes
	/// DoIpLogicTesterAddressProps at 'a' against 'e'.
	/// </summary>
	IDoIpLogicAddress TargetAsDoIpLogicAddress { get; set; }

	IDoIpLogicTargetAddressProps TargetAsDoIpLogicTargetAddressProps { get; set; }

	IDoIpLogicTesterAddressProps TargetAsDoIpLogicTesterAddressProps { get; set; }

	IDoIpLogicalAddress TargetAsDoIpLogicalAddress { get; set; }

	IDoIpNetworkConfigurationDesign TargetAsDoIpNetworkConfigurationDesign { get; set; }

	IDoIpPowerModeStatusNeeds TargetAsDoIpPowerModeStatusNeeds { get; set; }

	IDoIpRoutingActivation TargetAsDoIpRoutingActivation { get; set; }

	IDoIpRoutingActivationAuthenticationNeeds TargetAsDoIpRoutingActivationAuthenticationNeeds { get; set; }

	IDoIpRoutingActivationConfirmationNeeds TargetAsDoIpRoutingActivationConfirmationNeeds { get; set; }

	IDoIpTpConfig TargetAsDoIpTpConfig { get; set; }

	/// <summary>
	/// DocumentElementScope precedes Documentation because, after Document, 'E' is below 'a'.
	/// DtcStatusChangeNotificationNeeds follows at 't' against 'o'.
	/// </summary>
	IDocumentElementScope TargetAsDocumentElementScope { get; set; }

	IDocumentation TargetAsDocumentation { get; set; }

	IDtcStatusChangeNotificationNeeds TargetAsDtcStatusChangeNotificationNeeds { get; set; }

	/// <summary>
	/// The E2E entries precede EcuAbstractionSwComponentType because the digit '2' (0x32) sorts
	/// below every letter. E2EProfileConfiguration precedes E2EProfileConfigurationSet because it
	/// is that name's prefix.
	/// </summary>
	IE2EProfileCompatibilityProps TargetAsE2EProfileCompatibilityProps { get; set; }

	IE2EProfileConfiguration TargetAsE2EProfileConfiguration { get; set; }

	IE2EProfileConfigurationSet TargetAsE2EProfileConfigurationSet { get; set; }

	IEcuAbstractionSwComponentType TargetAsEcuAbstractionSwComponentType { get; set; }

	IEcuInstance TargetAsEcuInstance { get; set; }

	IEcuMapping TargetAsEcuMapping { get; set; }

	IEcuPartition TargetAsEcuPartition { get; set; }

	IEcuStateMgrUserNeeds TargetAsEcuStateMgrUserNeeds { get; set; }

	/// <summary>
	/// EcuTiming ends the Ecu entries and precedes EcucAddInfoParamDef because, after Ecu,
	/// upper-case 'T' is below lower-case 'c'. For the same reason, every Ecu entry with an
	/// upper-case fourth letter precedes the whole Ecuc run.
	/// </summary>
	IEcuTiming TargetAsEcuTiming { get; set; }

	IEcucAddInfoParamDef TargetAsEcucAddInfoParamDef { get; set; }

	IEcucBooleanParamDef TargetAsEcucBooleanParamDef { get; set; }

	/// <summary>
	/// EcucChoiceContainerDef precedes EcucChoiceReferenceDef at 'C' against 'R'.
	/// EcucContainerValue follows because, after EcucC, 'o' is above 'h'.
	/// </summary>
	IEcucChoiceContainerDef TargetAsEcucChoiceContainerDef { get; set; }

	IEcucChoiceReferenceDef TargetAsEcucChoiceReferenceDef { get; set; }

	IEcucContainerValue TargetAsEcucContainerValue { get; set; }

	IEcucDefinitionCollection TargetAsEcucDefinitionCollection { get; set; }

	IEcucDestinationUriDef TargetAsEcucDestinationUriDef { get; set; }

	IEcucDestinationUriDefSet TargetAsEcucDestinationUriDefSet { get; set; }

	IEcucEnumerationLiteralDef TargetAsEcucEnumerationLiteralDef { get; set; }

	IEcucEnumerationParamDef TargetAsEcucEnumerationParamDef { get; set; }

	IEcucFloatParamDef TargetAsEcucFloatParamDef { get; set; }

	/// <summary>
	/// EcucFloatParamDef, EcucForeignReferenceDef and EcucFunctionNameDef split at the second
	/// letter after Ecuc: 'l', 'o', 'u'.
	/// </summary>
	IEcucForeignReferenceDef TargetAsEcucForeignReferenceDef { get; set; }

	IEcucFunctionNameDef TargetAsEcucFunctionNameDef { get; set; }

	IEcucInstanceReferenceDef TargetAsEcucInstanceReferenceDef { get; set; }

	IEcucIntegerParamDef TargetAsEcucIntegerParamDef { get; set; }

	IEcucLinkerSymbolDef TargetAsEcucLinkerSymbolDef { get; set; }

	/// <summary>
	/// EcucModuleConfigurationValues precedes EcucModuleDef at 'C' against 'D'.
	/// EcucMultilineStringParamDef follows because, after EcucM, 'u' is above 'o'.
	/// </summary>
	IEcucModuleConfigurationValues TargetAsEcucModuleConfigurationValues { get; set; }

	IEcucModuleDef TargetAsEcucModuleDef { get; set; }

	IEcucMultilineStringParamDef TargetAsEcucMultilineStringParamDef { get; set; }

	IEcucParamConfContainerDef TargetAsEcucParamConfContainerDef { get; set; }

	IEcucQuery TargetAsEcucQuery { get; set; }

	IEcucReferenceDef TargetAsEcucReferenceDef { get; set; }

	IEcucStringParamDef TargetAsEcucStringParamDef { get; set; }

	IEcucSymbolicNameReferenceDef TargetAsEcucSymbolicNameReferenceDef { get; set; }

	IEcucUriReferenceDef TargetAsEcucUriReferenceDef { get; set; }

	/// <summary>
	/// EcucValidationCondition precedes EcucValueCollection because, after EcucVal, 'i' is below
	/// 'u'.
	/// </summary>
	IEcucValidationCondition TargetAsEcucValidationCondition { get; set; }

	IEcucValueCollection TargetAsEcucValueCollection { get; set; }

	/// <summary>
	/// The two End2End entries precede EndToEndProtection because, after End, the digit '2' is
	/// below 'T'. EndToEndProtection precedes EndToEndProtectionSet because it is that name's
	/// prefix.
	/// </summary>
	IEnd2EndEventProtectionProps TargetAsEnd2EndEventProtectionProps { get; set; }

	IEnd2EndMethodProtectionProps TargetAsEnd2EndMethodProtectionProps { get; set; }

	IEndToEndProtection TargetAsEndToEndProtection { get; set; }

	IEndToEndProtectionSet TargetAsEndToEndProtectionSet { get; set; }

	/// <summary>
	/// EnumerationMappingTable follows the End entries at 'u' against 'd'. The Eoc entries follow
	/// it at 'o' against 'n'.
	/// </summary>
	IEnumerationMappingTable TargetAsEnumerationMappingTable { get; set; }

	/// <summary>
	/// EocEventRef precedes the EocExecutable entries at 'v' against 'x', and
	/// EocExecutableEntityRef precedes EocExecutableEntityRefGroup because it is that name's
	/// prefix. Although these names end in Ref, the members are plain typed accessors like their
	/// neighbours.
	/// </summary>
	IEocEventRef TargetAsEocEventRef { get; set; }

	IEocExecutableEntityRef TargetAsEocExecutableEntityRef { get; set; }

	IEocExecutableEntityRefGroup TargetAsEocExecutableEntityRefGroup { get; set; }

	IErrorTracerNeeds TargetAsErrorTracerNeeds { get; set; }

	/// <summary>
	/// EthIpProps, the EthTcpIp entries and EthTpConfig precede the Ethernet entries because, after
	/// Eth, upper-case 'I' and 'T' are below lower-case 'e'. EthTcpIpIcmpProps precedes
	/// EthTcpIpProps at 'I' against 'P'.
	/// </summary>
	IEthIpProps TargetAsEthIpProps { get; set; }

	IEthTcpIpIcmpProps TargetAsEthTcpIpIcmpProps { get; set; }

	IEthTcpIpProps TargetAsEthTcpIpProps { get; set; }

	IEthTpConfig TargetAsEthTpConfig { get; set; }

	IEthernetCluster TargetAsEthernetCluster { get; set; }

	IEthernetCommunicationConnector TargetAsEthernetCommunicationConnector { get; set; }

	IEthernetCommunicationController TargetAsEthernetCommunicationController { get; set; }

	IEthernetFrame TargetAsEthernetFrame { get; set; }

	IEthernetFrameTriggering TargetAsEthernetFrameTriggering { get; set; }

	IEthernetPhysicalChannel TargetAsEthernetPhysicalChannel { get; set; }

	/// <summary>
	/// The three EthernetRawDataStream entries split at 'C', 'G' and 'S'.
	/// EthernetWakeupSleepOnDatalineConfig precedes its Set variant because it is that name's
	/// prefix.
	/// </summary>
	IEthernetRawDataStreamClientMapping TargetAsEthernetRawDataStreamClientMapping { get; set; }

	IEthernetRawDataStreamGrant TargetAsEthernetRawDataStreamGrant { get; set; }

	IEthernetRawDataStreamServerMapping TargetAsEthernetRawDataStreamServerMapping { get; set; }

	IEthernetWakeupSleepOnDatalineConfig TargetAsEthernetWakeupSleepOnDatalineConfig { get; set; }

	IEthernetWakeupSleepOnDatalineConfigSet TargetAsEthernetWakeupSleepOnDatalineConfigSet { get; set; }

	/// <summary>
	/// EvaluatedVariantSet precedes the Event entries because 'a' in Eva is below 'e' in Eve.
	/// EventHandler precedes EventMapping at 'H' against 'M'.
	/// </summary>
	IEvaluatedVariantSet TargetAsEvaluatedVariantSet { get; set; }

	IEventHandler TargetAsEventHandler { get; set; }

	IEventMapping TargetAsEventMapping { get; set; }

	/// <summary>
	/// The Ex entries order Exc, Exe, Ext at the third character. Executable precedes Execution
	/// because, after Execut, 'a' is below 'i'. ExternalTriggerOccurredEvent precedes
	/// ExternalTriggeringPointIdent because upper-case 'O' is below lower-case 'i'.
	/// </summary>
	IExclusiveArea TargetAsExclusiveArea { get; set; }

	IExecutable TargetAsExecutable { get; set; }

	IExecutableTiming TargetAsExecutableTiming { get; set; }

	IExecutionOrderConstraint TargetAsExecutionOrderConstraint { get; set; }

	IExecutionTimeConstraint TargetAsExecutionTimeConstraint { get; set; }

	IExternalTriggerOccurredEvent TargetAsExternalTriggerOccurredEvent { get; set; }

	IExternalTriggeringPointIdent TargetAsExternalTriggeringPointIdent { get; set; }

	/// <summary>
	/// Field precedes FieldMapping because it is that name's prefix. The Fire entries follow at 'r'
	/// against 'e', and FireAndForgetMethodMapping precedes FirewallRule because, after Fire,
	/// upper-case 'A' is below 'w'.
	/// </summary>
	IField TargetAsField { get; set; }

	IFieldMapping TargetAsFieldMapping { get; set; }

	IFireAndForgetMethodMapping TargetAsFireAndForgetMethodMapping { get; set; }

	IFirewallRule TargetAsFirewallRule { get; set; }

	IFirewallStateSwitchInterface TargetAsFirewallStateSwitchInterface { get; set; }

	IFlatInstanceDescriptor TargetAsFlatInstanceDescriptor { get; set; }

	IFlatMap TargetAsFlatMap { get; set; }

	/// <summary>
	/// FlexrayArTpConfig and FlexrayArTpNode start the Flexray run because 'A' is the lowest letter
	/// that follows Flexray here. The FlexrayTp entries, ending with FlexrayTpPduPool, close it.
	/// </summary>
	IFlexrayArTpConfig TargetAsFlexrayArTpConfig { get; set; }

	IFlexrayArTpNode TargetAsFlexrayArTpNode { get; set; }

	IFlexrayCluster TargetAsFlexrayCluster { get; set; }

	IFlexrayCommunicationConnector TargetAsFlexrayCommunicationConnector { get; set; }

	IFlexrayCommunicationController TargetAsFlexrayCommunicationController { get; set; }

	IFlexrayFrame TargetAsFlexrayFrame { get; set; }

	IFlexrayFrameTriggering TargetAsFlexrayFrameTriggering { get; set; }

	IFlexrayNmCluster TargetAsFlexrayNmCluster { get; set; }

	IFlexrayNmNode TargetAsFlexrayNmNode { get; set; }

	IFlexrayPhysicalChannel TargetAsFlexrayPhysicalChannel { get; set; }

	IFlexrayTpConfig TargetAsFlexrayTpConfig { get; set; }

	IFlexrayTpConnectionControl TargetAsFlexrayTpConnectionControl { get; set; }

	IFlexrayTpNode TargetAsFlexrayTpNode { get; set; }

	IFlexrayTpPduPool TargetAsFlexrayTpPduPool { get; set; }

	/// <summary>
	/// The Fm entries follow the Flexray run because their second character, 'm', is above 'l'.
	/// FmFeature precedes every longer FmFeature name, and FmFeatureMap likewise precedes its
	/// Assertion, Condition and Element variants.
	/// </summary>
	IFmAttributeDef TargetAsFmAttributeDef { get; set; }

	IFmFeature TargetAsFmFeature { get; set; }

	IFmFeatureMap TargetAsFmFeatureMap { get; set; }

	IFmFeatureMapAssertion TargetAsFmFeatureMapAssertion { get; set; }

	IFmFeatureMapCondition TargetAsFmFeatureMapCondition { get; set; }

	IFmFeatureMapElement TargetAsFmFeatureMapElement { get; set; }

	IFmFeatureModel TargetAsFmFeatureModel { get; set; }

	IFmFeatureRelation TargetAsFmFeatureRelation { get; set; }

	IFmFeatureRestriction TargetAsFmFeatureRestriction { get; set; }

	IFmFeatureSelection TargetAsFmFeatureSelection { get; set; }

	IFmFeatureSelectionSet TargetAsFmFeatureSelectionSet { get; set; }

	IFramePort TargetAsFramePort { get; set; }

	/// <summary>
	/// The FunctionGroup and FunctionInhibition entries precede the FunctionalCluster entries
	/// because, after Function, upper-case 'G' and 'I' are below lower-case 'a'.
	/// </summary>
	IFunctionGroupPortMapping TargetAsFunctionGroupPortMapping { get; set; }

	IFunctionGroupSet TargetAsFunctionGroupSet { get; set; }

	IFunctionInhibitionAvailabilityNeeds TargetAsFunctionInhibitionAvailabilityNeeds { get; set; }

	IFunctionInhibitionNeeds TargetAsFunctionInhibitionNeeds { get; set; }

	IFunctionalClusterInteractsWithDiagnosticEventMapping TargetAsFunctionalClusterInteractsWithDiagnosticEventMapping { get; set; }

	IFunctionalClusterInteractsWithPersistencyDeploymentMapping TargetAsFunctionalClusterInteractsWithPersistencyDeploymentMapping { get; set; }

	IFunctionalClusterToSecurityEventDefinitionMapping TargetAsFunctionalClusterToSecurityEventDefinitionMapping { get; set; }

	IFurtherActionByteNeeds TargetAsFurtherActionByteNeeds { get; set; }

	/// <summary>
	/// Gateway precedes the General entries at 'a' against 'e'. GeneralPurposeIPdu precedes
	/// GeneralPurposePdu because 'I' is below 'P'.
	/// </summary>
	IGateway TargetAsGateway { get; set; }

	IGeneralParameter TargetAsGeneralParameter { get; set; }

	IGeneralPurposeConnection TargetAsGeneralPurposeConnection { get; set; }

	IGeneralPurposeIPdu TargetAsGeneralPurposeIPdu { get; set; }

	IGeneralPurposePdu TargetAsGeneralPurposePdu { get; set; }

	IGeneralPurposeTimerServiceNeeds TargetAsGeneralPurposeTimerServiceNeeds { get; set; }

	IGenericDiagnosticTransportInstantiation TargetAsGenericDiagnosticTransportInstantiation { get; set; }

	IGenericEthernetFrame TargetAsGenericEthernetFrame { get; set; }

	IGenericModuleInstantiation TargetAsGenericModuleInstantiation { get; set; }

	IGenericTpConnection TargetAsGenericTpConnection { get; set; }

	/// <summary>
	/// GlobalSupervision precedes GlobalSupervisionNeeds because it is that name's prefix, and both
	/// precede the GlobalTime entries at 'S' against 'T'. The GlobalTime entries pair master and
	/// slave for Can, Eth and Fr, with GlobalTimeDomain between the Can and Eth pairs and
	/// GlobalTimeGateway last.
	/// </summary>
	IGlobalSupervision TargetAsGlobalSupervision { get; set; }

	IGlobalSupervisionNeeds TargetAsGlobalSupervisionNeeds { get; set; }

	IGlobalTimeCanMaster TargetAsGlobalTimeCanMaster { get; set; }

	IGlobalTimeCanSlave TargetAsGlobalTimeCanSlave { get; set; }

	IGlobalTimeDomain TargetAsGlobalTimeDomain { get; set; }

	IGlobalTimeEthMaster TargetAsGlobalTimeEthMaster { get; set; }

	IGlobalTimeEthSlave TargetAsGlobalTimeEthSlave { get; set; }

	IGlobalTimeFrMaster TargetAsGlobalTimeFrMaster { get; set; }

	IGlobalTimeFrSlave TargetAsGlobalTimeFrSlave { get; set; }

	IGlobalTimeGateway TargetAsGlobalTimeGateway { get; set; }

	IHardwareTestNeeds TargetAsHardwareTestNeeds { get; set; }

	IHealthChannelExternalStatus TargetAsHealthChannelExternalStatus { get; set; }

	IHealthChannelSupervision TargetAsHealthChannelSupervision { get; set; }

	/// <summary>
	/// The Hw entries follow HealthChannelSupervision because 'w' is above 'e'. HwAttributeDef
	/// precedes HwAttributeLiteralDef at 'D' against 'L', and HwPin precedes HwPinGroup because it
	/// is that name's prefix.
	/// </summary>
	IHwAttributeDef TargetAsHwAttributeDef { get; set; }

	IHwAttributeLiteralDef TargetAsHwAttributeLiteralDef { get; set; }

	IHwCategory TargetAsHwCategory { get; set; }

	IHwElement TargetAsHwElement { get; set; }

	IHwPin TargetAsHwPin { get; set; }

	IHwPinGroup TargetAsHwPinGroup { get; set; }

	IHwType TargetAsHwType { get; set; }

	/// <summary>
	/// Typed IIPduPort, so the naming rule drops only the first I. The IPduPort, IPv6 and ISignal
	/// entries precede IamModuleInstantiation because their second characters, 'P' and 'S', are
	/// upper-case and below lower-case 'a'.
	/// </summary>
	IIPduPort TargetAsIPduPort { get; set; }

	IIPv6ExtHeaderFilterList TargetAsIPv6ExtHeaderFilterList { get; set; }

	IIPv6ExtHeaderFilterSet TargetAsIPv6ExtHeaderFilterSet { get; set; }

	/// <summary>
	/// ISignal precedes every longer ISignal name because it is their prefix. ISignalIPdu precedes
	/// ISignalIPduGroup for the same reason, and ISignalToIPduMapping precedes ISignalTriggering at
	/// 'o' against 'r'.
	/// </summary>
	IISignal TargetAsISignal { get; set; }

	IISignalGroup TargetAsISignalGroup { get; set; }

	IISignalIPdu TargetAsISignalIPdu { get; set; }

	IISignalIPduGroup TargetAsISignalIPduGroup { get; set; }

	IISignalPort TargetAsISignalPort { get; set; }

	IISignalToIPduMapping TargetAsISignalToIPduMapping { get; set; }

	IISignalTriggering TargetAsISignalTriggering { get; set; }

	IIamModuleInstantiation TargetAsIamModuleInstantiation { get; set; }

	/// <summary>
	/// IdsDesign and the two IdsMgr entries precede the Idsm entries because, after Ids, upper-case
	/// 'D' and 'M' are below lower-case 'm'. A case-insensitive sort would mix the IdsMgr and Idsm
	/// entries together.
	/// </summary>
	IIdsDesign TargetAsIdsDesign { get; set; }

	IIdsMgrCustomTimestampNeeds TargetAsIdsMgrCustomTimestampNeeds { get; set; }

	IIdsMgrNeeds TargetAsIdsMgrNeeds { get; set; }

	IIdsmContextProviderInterface TargetAsIdsmContextProviderInterface { get; set; }

	IIdsmContextProviderMapping TargetAsIdsmContextProviderMapping { get; set; }

	IIdsmInstance TargetAsIdsmInstance { get; set; }

	IIdsmModuleInstantiation TargetAsIdsmModuleInstantiation { get; set; }

	IIdsmProperties TargetAsIdsmProperties { get; set; }

	IIdsmQualifiedEventReceiverInterface TargetAsIdsmQualifiedEventReceiverInterface { get; set; }

	IIdsmQualifiedEventReceiverMapping TargetAsIdsmQualifiedEventReceiverMapping { get; set; }

	IIdsmRateLimitation TargetAsIdsmRateLimitation { get; set; }

	IIdsmReportingModeProviderInterface TargetAsIdsmReportingModeProviderInterface { get; set; }

	IIdsmReportingModeProviderMapping TargetAsIdsmReportingModeProviderMapping { get; set; }

	IIdsmTimestampProviderInterface TargetAsIdsmTimestampProviderInterface { get; set; }

	IIdsmTimestampProviderMapping TargetAsIdsmTimestampProviderMapping { get; set; }

	IIdsmTrafficLimitation TargetAsIdsmTrafficLimitation { get; set; }

	/// <summary>
	/// The Ieee1722 entries follow the Idsm run at 'e' against 'd'.
	/// Ieee1722AcfBusPartRawDataStreamConsumerMapping precedes
	/// Ieee1722AcfBusRawDataStreamConsumerMapping at 'P' against 'R'.
	/// </summary>
	IIeee1722AcfBusPartRawDataStreamConsumerMapping TargetAsIeee1722AcfBusPartRawDataStreamConsumerMapping { get; set; }

	IIeee1722AcfBusRawDataStreamConsumerMapping TargetAsIeee1722AcfBusRawDataStreamConsumerMapping { get; set; }

	IIeee1722RawDataStreamConsumerInterface TargetAsIeee1722RawDataStreamConsumerInterface { get; set; }

	IIeee1722RawDataStreamConsumerMapping TargetAsIeee1722RawDataStreamConsumerMapping { get; set; }

	IIeee1722RawDataStreamProducerInterface TargetAsIeee1722RawDataStreamProducerInterface { get; set; }

	IIeee1722RawDataStreamProducerMapping TargetAsIeee1722RawDataStreamProducerMapping { get; set; }

	/// <summary>
	/// The Ieee1722Tp entries run Aaf, the Acf group, Config, Crf, EthernetFrame, Iidc, Rvf. Within
	/// the Acf group, Ieee1722TpAcfCan precedes Ieee1722TpAcfCanPart because it is that name's
	/// prefix, and Can precedes Connection at 'a' against 'o'.
	/// </summary>
	IIeee1722TpAafConnection TargetAsIeee1722TpAafConnection { get; set; }

	IIeee1722TpAcfCan TargetAsIeee1722TpAcfCan { get; set; }

	IIeee1722TpAcfCanPart TargetAsIeee1722TpAcfCanPart { get; set; }

	IIeee1722TpAcfConnection TargetAsIeee1722TpAcfConnection { get; set; }

	IIeee1722TpAcfLin TargetAsIeee1722TpAcfLin { get; set; }

	IIeee1722TpAcfLinPart TargetAsIeee1722TpAcfLinPart { get; set; }

	IIeee1722TpConfig TargetAsIeee1722TpConfig { get; set; }

	IIeee1722TpCrfConnection TargetAsIeee1722TpCrfConnection { get; set; }

	IIeee1722TpEthernetFrame TargetAsIeee1722TpEthernetFrame { get; set; }

	IIeee1722TpIidcConnection TargetAsIeee1722TpIidcConnection { get; set; }

	IIeee1722TpRvfConnection TargetAsIeee1722TpRvfConnection { get; set; }

	IImplementationDataType TargetAsImplementationDataType { get; set; }

	IImplementationDataTypeElement TargetAsImplementationDataTypeElement { get; set; }

	IImpositionTime TargetAsImpositionTime { get; set; }

	IImpositionTimeDefinitionGroup TargetAsImpositionTimeDefinitionGroup { get; set; }

	IIndicatorStatusNeeds TargetAsIndicatorStatusNeeds { get; set; }

	IInitEvent TargetAsInitEvent { get; set; }

	/// <summary>
	/// InterfaceMapping precedes the two Internal entries because, after Inter, 'f' is below 'n'.
	/// InterpolationRoutineMappingSet follows them at 'p'.
	/// </summary>
	IInterfaceMapping TargetAsInterfaceMapping { get; set; }

	IInternalTriggerOccurredEvent TargetAsInternalTriggerOccurredEvent { get; set; }

	IInternalTriggeringPoint TargetAsInternalTriggeringPoint { get; set; }

	IInterpolationRoutineMappingSet TargetAsInterpolationRoutineMappingSet { get; set; }

	/// <summary>
	/// IpIamRemoteSubject precedes the IpSec entries at 'I' against 'S'. IpSecConfigProps,
	/// IpSecIamRemoteSubject and IpSecRule then split at 'C', 'I' and 'R'.
	/// </summary>
	IIpIamRemoteSubject TargetAsIpIamRemoteSubject { get; set; }

	IIpSecConfigProps TargetAsIpSecConfigProps { get; set; }

	IIpSecIamRemoteSubject TargetAsIpSecIamRemoteSubject { get; set; }

	IIpSecRule TargetAsIpSecRule { get; set; }

	/// <summary>
	/// The J1939 entries follow IpSecRule at 'J' against 'I'. J1939DcmDm19Support precedes
	/// J1939DcmIPdu because, after J1939Dcm, 'D' is below 'I'.
	/// </summary>
	IJ1939Cluster TargetAsJ1939Cluster { get; set; }

	IJ1939ControllerApplication TargetAsJ1939ControllerApplication { get; set; }

	IJ1939DcmDm19Support TargetAsJ1939DcmDm19Support { get; set; }

	IJ1939DcmIPdu TargetAsJ1939DcmIPdu { get; set; }

	IJ1939NmCluster TargetAsJ1939NmCluster { get; set; }

	IJ1939NmNode TargetAsJ1939NmNode { get; set; }

	IJ1939ProtectedIPdu TargetAsJ1939ProtectedIPdu { get; set; }

	IJ1939RmIncomingRequestServiceNeeds TargetAsJ1939RmIncomingRequestServiceNeeds { get; set; }

	IJ1939RmOutgoingRequestServiceNeeds TargetAsJ1939RmOutgoingRequestServiceNeeds { get; set; }

	IJ1939SharedAddressCluster TargetAsJ1939SharedAddressCluster { get; set; }

	IJ1939TpConfig TargetAsJ1939TpConfig { get; set; }

	IJ1939TpNode TargetAsJ1939TpNode { get; set; }

	/// <summary>
	/// Keyword precedes KeywordSet because it is that name's prefix.
	/// </summary>
	IKeyword TargetAsKeyword { get; set; }

	IKeywordSet TargetAsKeywordSet { get; set; }

	ILatencyTimingConstraint TargetAsLatencyTimingConstraint { get; set; }

	ILifeCycleInfoSet TargetAsLifeCycleInfoSet { get; set; }

	/// <summary>
	/// LifeCycleInfoSet precedes LifeCycleState at 'I' against 'S'. LifeCycleState precedes
	/// LifeCycleStateDefinitionGroup because it is that name's prefix.
	/// </summary>
	ILifeCycleState TargetAsLifeCycleState { get; set; }

	ILifeCycleStateDefinitionGroup TargetAsLifeCycleStateDefinitionGroup { get; set; }

	/// <summary>
	/// The Lin entries run from LinCluster to LinUnconditionalFrame. Linker follows them because
	/// its lower-case 'k' is above every upper-case letter that follows Lin, and the Log entries
	/// follow at 'o' against 'i'.
	/// </summary>
	ILinCluster TargetAsLinCluster { get; set; }

	ILinCommunicationConnector TargetAsLinCommunicationConnector { get; set; }

	ILinEventTriggeredFrame TargetAsLinEventTriggeredFrame { get; set; }

	ILinFrameTriggering TargetAsLinFrameTriggering { get; set; }

	ILinMaster TargetAsLinMaster { get; set; }

	ILinNmCluster TargetAsLinNmCluster { get; set; }

	ILinPhysicalChannel TargetAsLinPhysicalChannel { get; set; }

	ILinScheduleTable TargetAsLinScheduleTable { get; set; }

	ILinSlave TargetAsLinSlave { get; set; }

	ILinSporadicFrame TargetAsLinSporadicFrame { get; set; }

	ILinTpConfig TargetAsLinTpConfig { get; set; }

	ILinTpNode TargetAsLinTpNode { get; set; }

	ILinUnconditionalFrame TargetAsLinUnconditionalFrame { get; set; }

	ILinker TargetAsLinker { get; set; }

	ILogAndTraceInstantiation TargetAsLogAndTraceInstantiation { get; set; }

	ILogAndTraceInterface TargetAsLogAndTraceInterface { get; set; }

	ILogAndTraceMessageCollectionSet TargetAsLogAndTraceMessageCollectionSet { get; set; }

	/// <summary>
	/// LogicAddress precedes LogicalSupervision because, after Logic, 'A' is below 'a'.
	/// LtMessageCollectionToPortPrototypeMapping follows at 't' against 'o'.
	/// </summary>
	ILogicAddress TargetAsLogicAddress { get; set; }

	ILogicalSupervision TargetAsLogicalSupervision { get; set; }

	ILtMessageCollectionToPortPrototypeMapping TargetAsLtMessageCollectionToPortPrototypeMapping { get; set; }

	/// <summary>
	/// MacAddressVlanMembership, MacMulticastGroup and the MacSec entries precede Machine because,
	/// after Mac, upper-case 'A', 'M' and 'S' are below lower-case 'h'.
	/// </summary>
	IMacAddressVlanMembership TargetAsMacAddressVlanMembership { get; set; }

	IMacMulticastGroup TargetAsMacMulticastGroup { get; set; }

	IMacSecGlobalKayProps TargetAsMacSecGlobalKayProps { get; set; }

	IMacSecKayParticipant TargetAsMacSecKayParticipant { get; set; }

	IMacSecParticipantSet TargetAsMacSecParticipantSet { get; set; }

	/// <summary>
	/// Machine precedes MachineDesign and MachineTiming because it is their prefix.
	/// </summary>
	IMachine TargetAsMachine { get; set; }

	IMachineDesign TargetAsMachineDesign { get; set; }

	IMachineTiming TargetAsMachineTiming { get; set; }

	/// <summary>
	/// The Mc entries follow MachineTiming because 'c' is above 'a'. MeasuredExecutionTime follows
	/// them at 'e' against 'c'.
	/// </summary>
	IMcDataInstance TargetAsMcDataInstance { get; set; }

	IMcFunction TargetAsMcFunction { get; set; }

	IMcGroup TargetAsMcGroup { get; set; }

	IMeasuredExecutionTime TargetAsMeasuredExecutionTime { get; set; }

	IMeasuredHeapUsage TargetAsMeasuredHeapUsage { get; set; }

	IMeasuredStackUsage TargetAsMeasuredStackUsage { get; set; }

	IMemorySection TargetAsMemorySection { get; set; }

	IMemoryUsage TargetAsMemoryUsage { get; set; }

	IMethodMapping TargetAsMethodMapping { get; set; }

	/// <summary>
	/// ModeDeclaration precedes ModeDeclarationGroup, which precedes ModeDeclarationGroupPrototype,
	/// each as a prefix of the next. ModeDeclarationMapping and ModeDeclarationMappingSet follow at
	/// 'M' against 'G'.
	/// </summary>
	IModeAccessPointIdent TargetAsModeAccessPointIdent { get; set; }

	IModeDeclaration TargetAsModeDeclaration { get; set; }

	IModeDeclarationGroup TargetAsModeDeclarationGroup { get; set; }

	IModeDeclarationGroupPrototype TargetAsModeDeclarationGroupPrototype { get; set; }

	IModeDeclarationMapping TargetAsModeDeclarationMapping { get; set; }

	IModeDeclarationMappingSet TargetAsModeDeclarationMappingSet { get; set; }

	IModeInterfaceMapping TargetAsModeInterfaceMapping { get; set; }

	IModeSwitchInterface TargetAsModeSwitchInterface { get; set; }

	/// <summary>
	/// ModeSwitchInterface and ModeSwitchPoint precede ModeSwitchedAckEvent because, after
	/// ModeSwitch, upper-case 'I' and 'P' are below lower-case 'e'.
	/// </summary>
	IModeSwitchPoint TargetAsModeSwitchPoint { get; set; }

	IModeSwitchedAckEvent TargetAsModeSwitchedAckEvent { get; set; }

	IModeTransition TargetAsModeTransition { get; set; }

	IMultiplexedIPdu TargetAsMultiplexedIPdu { get; set; }

	/// <summary>
	/// NPdu precedes NetworkEndpoint because upper-case 'P' is below lower-case 'e'. A
	/// case-insensitive sort would move it down past the Nm and No entries.
	/// </summary>
	INPdu TargetAsNPdu { get; set; }

	INetworkEndpoint TargetAsNetworkEndpoint { get; set; }

	INetworkHandlePortMapping TargetAsNetworkHandlePortMapping { get; set; }

	INetworkManagementPortInterface TargetAsNetworkManagementPortInterface { get; set; }

	/// <summary>
	/// The Nm entries follow the Network entries at 'm' against 'e'.
	/// NmHandleToFunctionGroupStateMapping precedes NmInstantiation at 'H' against 'I', and
	/// NmInstantiation precedes NmInteractsWithSmMapping because, after In, 's' is below 't'.
	/// </summary>
	INmConfig TargetAsNmConfig { get; set; }

	INmEcu TargetAsNmEcu { get; set; }

	INmHandleToFunctionGroupStateMapping TargetAsNmHandleToFunctionGroupStateMapping { get; set; }

	INmInstantiation TargetAsNmInstantiation { get; set; }

	INmInteractsWithSmMapping TargetAsNmInteractsWithSmMapping { get; set; }

	INmPdu TargetAsNmPdu { get; set; }

	INoCheckpointSupervision TargetAsNoCheckpointSupervision { get; set; }

	INoSupervision TargetAsNoSupervision { get; set; }

	INvBlockDescriptor TargetAsNvBlockDescriptor { get; set; }

	INvBlockNeeds TargetAsNvBlockNeeds { get; set; }

	INvBlockSwComponentType TargetAsNvBlockSwComponentType { get; set; }

	INvDataInterface TargetAsNvDataInterface { get; set; }

	/// <summary>
	/// The Obd entries order Control, Info, Monitor, Pid, RatioDenominator, RatioService.
	/// RatioDenominatorNeeds precedes RatioServiceNeeds at 'D' against 'S'.
	/// </summary>
	IObdControlServiceNeeds TargetAsObdControlServiceNeeds { get; set; }

	IObdInfoServiceNeeds TargetAsObdInfoServiceNeeds { get; set; }

	IObdMonitorServiceNeeds TargetAsObdMonitorServiceNeeds { get; set; }

	IObdPidServiceNeeds TargetAsObdPidServiceNeeds { get; set; }

	IObdRatioDenominatorNeeds TargetAsObdRatioDenominatorNeeds { get; set; }

	IObdRatioServiceNeeds TargetAsObdRatioServiceNeeds { get; set; }

	IOffsetTimingConstraint TargetAsOffsetTimingConstraint { get; set; }

	IOperationInvokedEvent TargetAsOperationInvokedEvent { get; set; }

	IOsModuleInstantiation TargetAsOsModuleInstantiation { get; set; }

	IOsTaskExecutionEvent TargetAsOsTaskExecutionEvent { get; set; }

	IOsTaskProxy TargetAsOsTaskProxy { get; set; }

	/// <summary>
	/// PPortPrototype opens the P entries because its second character is upper-case 'P', below the
	/// lower-case 'a' of ParameterAccess.
	/// </summary>
	IPPortPrototype TargetAsPPortPrototype { get; set; }

	IParameterAccess TargetAsParameterAccess { get; set; }

	IParameterDataPrototype TargetAsParameterDataPrototype { get; set; }

	IParameterInterface TargetAsParameterInterface { get; set; }

	IParameterSwComponentType TargetAsParameterSwComponentType { get; set; }

	IPassThroughSwConnector TargetAsPassThroughSwConnector { get; set; }

	/// <summary>
	/// PduActivationRoutingGroup, PduToFrameMapping and PduTriggering precede PdurIPduGroup
	/// because, after Pdu, upper-case 'A' and 'T' are below lower-case 'r'. PduToFrameMapping
	/// precedes PduTriggering at 'o' against 'r'.
	/// </summary>
	IPduActivationRoutingGroup TargetAsPduActivationRoutingGroup { get; set; }

	IPduToFrameMapping TargetAsPduToFrameMapping { get; set; }

	IPduTriggering TargetAsPduTriggering { get; set; }

	IPdurIPduGroup TargetAsPdurIPduGroup { get; set; }

	/// <summary>
	/// PerInstanceMemory precedes PeriodicEventTriggering because, after Per, upper-case 'I' is
	/// below lower-case 'i'. The Persistency entries follow at 's' against 'i'.
	/// </summary>
	IPerInstanceMemory TargetAsPerInstanceMemory { get; set; }

	IPeriodicEventTriggering TargetAsPeriodicEventTriggering { get; set; }

	IPersistencyDataElement TargetAsPersistencyDataElement { get; set; }

	/// <summary>
	/// PersistencyDeploymentElementToCryptoKeySlotMapping precedes
	/// PersistencyDeploymentToCryptoKeySlotMapping at 'E' against 'T'. The Crypto mapping precedes
	/// the Dlt mapping at 'C' against 'D'.
	/// </summary>
	IPersistencyDeploymentElementToCryptoKeySlotMapping TargetAsPersistencyDeploymentElementToCryptoKeySlotMapping { get; set; }

	IPersistencyDeploymentToCryptoKeySlotMapping TargetAsPersistencyDeploymentToCryptoKeySlotMapping { get; set; }

	IPersistencyDeploymentToDltLogSinkMapping TargetAsPersistencyDeploymentToDltLogSinkMapping { get; set; }

	/// <summary>
	/// PersistencyFile precedes PersistencyFileElement and the FileStorage entries because it is
	/// their prefix. PersistencyKeyValuePair precedes PersistencyKeyValueStorage at 'P' against
	/// 'S'.
	/// </summary>
	IPersistencyFile TargetAsPersistencyFile { get; set; }

	IPersistencyFileElement TargetAsPersistencyFileElement { get; set; }

	IPersistencyFileStorage TargetAsPersistencyFileStorage { get; set; }

	IPersistencyFileStorageInterface TargetAsPersistencyFileStorageInterface { get; set; }

	IPersistencyKeyValuePair TargetAsPersistencyKeyValuePair { get; set; }

	IPersistencyKeyValueStorage TargetAsPersistencyKeyValueStorage { get; set; }

	IPersistencyKeyValueStorageInterface TargetAsPersistencyKeyValueStorageInterface { get; set; }

	IPersistencyPortPrototypeToFileStorageMapping TargetAsPersistencyPortPrototypeToFileStorageMapping { get; set; }

	IPersistencyPortPrototypeToKeyValueStorageMapping TargetAsPersistencyPortPrototypeToKeyValueStorageMapping { get; set; }

	IPhmCheckpoint TargetAsPhmCheckpoint { get; set; }

	IPhmContributionToMachineMapping TargetAsPhmContributionToMachineMapping { get; set; }

	IPhmHealthChannelInterface TargetAsPhmHealthChannelInterface { get; set; }

	IPhmHealthChannelRecoveryNotificationInterface TargetAsPhmHealthChannelRecoveryNotificationInterface { get; set; }

	IPhmHealthChannelStatus TargetAsPhmHealthChannelStatus { get; set; }

	IPhmRecoveryActionInterface TargetAsPhmRecoveryActionInterface { get; set; }

	IPhmSupervisedEntityInterface TargetAsPhmSupervisedEntityInterface { get; set; }

	IPhmSupervisionRecoveryNotificationInterface TargetAsPhmSupervisionRecoveryNotificationInterface { get; set; }

	/// <summary>
	/// PhysicalDimension precedes PhysicalDimensionMappingSet because it is that name's prefix.
	/// PlatformHealthManagementContribution follows at 'l' against 'h'.
	/// </summary>
	IPhysicalDimension TargetAsPhysicalDimension { get; set; }

	IPhysicalDimensionMappingSet TargetAsPhysicalDimensionMappingSet { get; set; }

	IPlatformHealthManagementContribution TargetAsPlatformHealthManagementContribution { get; set; }

	IPlatformModuleEthernetEndpointConfiguration TargetAsPlatformModuleEthernetEndpointConfiguration { get; set; }

	/// <summary>
	/// The Port entries split at the letter after Port: Element, Group, Interface twice, Prototype.
	/// PossibleErrorReaction follows them at 's' against 'r'.
	/// </summary>
	IPortElementToCommunicationResourceMapping TargetAsPortElementToCommunicationResourceMapping { get; set; }

	IPortGroup TargetAsPortGroup { get; set; }

	IPortInterfaceMappingSet TargetAsPortInterfaceMappingSet { get; set; }

	IPortInterfaceToDataTypeMapping TargetAsPortInterfaceToDataTypeMapping { get; set; }

	IPortPrototypeBlueprint TargetAsPortPrototypeBlueprint { get; set; }

	IPossibleErrorReaction TargetAsPossibleErrorReaction { get; set; }

	IPostBuildVariantCriterion TargetAsPostBuildVariantCriterion { get; set; }

	IPostBuildVariantCriterionValueSet TargetAsPostBuildVariantCriterionValueSet { get; set; }

	/// <summary>
	/// PrPortPrototype precedes PredefinedVariant because upper-case 'P' is below lower-case 'e'.
	/// PrimitiveAttributeTailoring follows at 'i', then the Process entries at 'o'.
	/// </summary>
	IPrPortPrototype TargetAsPrPortPrototype { get; set; }

	IPredefinedVariant TargetAsPredefinedVariant { get; set; }

	IPrimitiveAttributeTailoring TargetAsPrimitiveAttributeTailoring { get; set; }

	/// <summary>
	/// Process precedes every longer Process name because it is their prefix, and
	/// ProcessToMachineMapping precedes ProcessToMachineMappingSet the same way. Processor and
	/// ProcessorCore come after them all because lower-case 'o' is above the upper-case letters
	/// that follow Process elsewhere.
	/// </summary>
	IProcess TargetAsProcess { get; set; }

	IProcessDesign TargetAsProcessDesign { get; set; }

	IProcessDesignToMachineDesignMapping TargetAsProcessDesignToMachineDesignMapping { get; set; }

	IProcessExecutionError TargetAsProcessExecutionError { get; set; }

	IProcessToMachineMapping TargetAsProcessToMachineMapping { get; set; }

	IProcessToMachineMappingSet TargetAsProcessToMachineMappingSet { get; set; }

	IProcessor TargetAsProcessor { get; set; }

	IProcessorCore TargetAsProcessorCore { get; set; }

	IProvidedServiceInstance TargetAsProvidedServiceInstance { get; set; }

	IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping TargetAsProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping { get; set; }

	IProvidedSomeipServiceInstance TargetAsProvidedSomeipServiceInstance { get; set; }

	IProvidedUserDefinedServiceInstance TargetAsProvidedUserDefinedServiceInstance { get; set; }

	IPskIdentityToKeySlotMapping TargetAsPskIdentityToKeySlotMapping { get; set; }

	/// <summary>
	/// RPortPrototype precedes RapidPrototypingScenario for the same reason PPortPrototype precedes
	/// ParameterAccess: an upper-case second character ranks below a lower-case one.
	/// </summary>
	IRPortPrototype TargetAsRPortPrototype { get; set; }

	IRapidPrototypingScenario TargetAsRapidPrototypingScenario { get; set; }

	IRawDataStreamClientInterface TargetAsRawDataStreamClientInterface { get; set; }

	IRawDataStreamDeployment TargetAsRawDataStreamDeployment { get; set; }

	IRawDataStreamGrantDesign TargetAsRawDataStreamGrantDesign { get; set; }

	IRawDataStreamServerInterface TargetAsRawDataStreamServerInterface { get; set; }

	IRecoveryNotification TargetAsRecoveryNotification { get; set; }

	IRecoveryNotificationToPPortPrototypeMapping TargetAsRecoveryNotificationToPPortPrototypeMapping { get; set; }

	IReferenceTailoring TargetAsReferenceTailoring { get; set; }

	IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping TargetAsRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping { get; set; }

	IRequiredSomeipServiceInstance TargetAsRequiredSomeipServiceInstance { get; set; }

	IRequiredUserDefinedServiceInstance TargetAsRequiredUserDefinedServiceInstance { get; set; }

	IResourceConsumption TargetAsResourceConsumption { get; set; }

	IResourceGroup TargetAsResourceGroup { get; set; }

	/// <summary>
	/// After RootSwC, 'l' precedes 'o', so the ClusterDesign entry comes first.
	/// RootSwComponentPrototype precedes RootSwCompositionPrototype because, after Compo, 'n' is
	/// below 's'.
	/// </summary>
	IRootSwClusterDesignComponentPrototype TargetAsRootSwClusterDesignComponentPrototype { get; set; }

	IRootSwComponentPrototype TargetAsRootSwComponentPrototype { get; set; }

	IRootSwCompositionPrototype TargetAsRootSwCompositionPrototype { get; set; }

	/// <summary>
	/// The three RoughEstimate entries split at 'H', 'O' and 'S'.
	/// </summary>
	IRoughEstimateHeapUsage TargetAsRoughEstimateHeapUsage { get; set; }

	IRoughEstimateOfExecutionTime TargetAsRoughEstimateOfExecutionTime { get; set; }

	IRoughEstimateStackUsage TargetAsRoughEstimateStackUsage { get; set; }

	/// <summary>
	/// The Rpt entries sit between RoughEstimateStackUsage and the Rte entries because 'p' is above
	/// 'o' and below 't'. RptExecutableEntity precedes RptExecutableEntityEvent because it is that
	/// name's prefix.
	/// </summary>
	IRptComponent TargetAsRptComponent { get; set; }

	IRptContainer TargetAsRptContainer { get; set; }

	IRptExecutableEntity TargetAsRptExecutableEntity { get; set; }

	IRptExecutableEntityEvent TargetAsRptExecutableEntityEvent { get; set; }

	IRptExecutionContext TargetAsRptExecutionContext { get; set; }

	IRptProfile TargetAsRptProfile { get; set; }

	IRptServicePoint TargetAsRptServicePoint { get; set; }

	/// <summary>
	/// The RteEventInComposition entries precede the RteEventInSystem entries at 'C' against 'S'.
	/// Within each pair, Separation precedes ToOsTaskProxyMapping at 'S' against 'T'.
	/// </summary>
	IRteEventInCompositionSeparation TargetAsRteEventInCompositionSeparation { get; set; }

	IRteEventInCompositionToOsTaskProxyMapping TargetAsRteEventInCompositionToOsTaskProxyMapping { get; set; }

	IRteEventInSystemSeparation TargetAsRteEventInSystemSeparation { get; set; }

	IRteEventInSystemToOsTaskProxyMapping TargetAsRteEventInSystemToOsTaskProxyMapping { get; set; }

	IRunnableEntity TargetAsRunnableEntity { get; set; }

	IRunnableEntityGroup TargetAsRunnableEntityGroup { get; set; }

	IRuntimeError TargetAsRuntimeError { get; set; }

	/// <summary>
	/// The Sdg entries order by the word after Sdg: Aggregation, Class, Def, ForeignReference,
	/// PrimitiveAttribute, Reference, Tailoring. Each WithVariation entry follows its plain form,
	/// which is its prefix.
	/// </summary>
	ISdgAggregationWithVariation TargetAsSdgAggregationWithVariation { get; set; }

	ISdgClass TargetAsSdgClass { get; set; }

	ISdgDef TargetAsSdgDef { get; set; }

	ISdgForeignReference TargetAsSdgForeignReference { get; set; }

	ISdgForeignReferenceWithVariation TargetAsSdgForeignReferenceWithVariation { get; set; }

	ISdgPrimitiveAttribute TargetAsSdgPrimitiveAttribute { get; set; }

	ISdgPrimitiveAttributeWithVariation TargetAsSdgPrimitiveAttributeWithVariation { get; set; }

	ISdgReference TargetAsSdgReference { get; set; }

	ISdgTailoring TargetAsSdgTailoring { get; set; }

	/// <summary>
	/// The SecOc entries precede SecureCommunication because, after Sec, upper-case 'O' is below
	/// lower-case 'u'. SecOcJobMapping precedes SecOcJobRequirement at 'M' against 'R'.
	/// </summary>
	ISecOcCryptoServiceMapping TargetAsSecOcCryptoServiceMapping { get; set; }

	ISecOcDeployment TargetAsSecOcDeployment { get; set; }

	ISecOcJobMapping TargetAsSecOcJobMapping { get; set; }

	ISecOcJobRequirement TargetAsSecOcJobRequirement { get; set; }

	ISecOcSecureComProps TargetAsSecOcSecureComProps { get; set; }

	ISecureCommunicationAuthenticationProps TargetAsSecureCommunicationAuthenticationProps { get; set; }

	ISecureCommunicationFreshnessProps TargetAsSecureCommunicationFreshnessProps { get; set; }

	ISecureCommunicationPropsSet TargetAsSecureCommunicationPropsSet { get; set; }

	ISecureOnBoardCommunicationNeeds TargetAsSecureOnBoardCommunicationNeeds { get; set; }

	/// <summary>
	/// SecuredIPdu follows SecureOnBoardCommunicationNeeds because, after Secure, 'O' is below 'd'.
	/// It precedes the SecurityEvent entries because, after Secur, 'e' is below 'i'.
	/// </summary>
	ISecuredIPdu TargetAsSecuredIPdu { get; set; }

	/// <summary>
	/// The SecurityEvent run extends to SecurityEventThresholdFilter. The ContextMapping entries
	/// precede SecurityEventContextProps at 'M' against 'P' and themselves order Application,
	/// BswModule, CommConnector, FunctionalCluster.
	/// </summary>
	ISecurityEventAggregationFilter TargetAsSecurityEventAggregationFilter { get; set; }

	ISecurityEventContextDataDefinition TargetAsSecurityEventContextDataDefinition { get; set; }

	ISecurityEventContextDataElement TargetAsSecurityEventContextDataElement { get; set; }

	ISecurityEventContextMappingApplication TargetAsSecurityEventContextMappingApplication { get; set; }

	ISecurityEventContextMappingBswModule TargetAsSecurityEventContextMappingBswModule { get; set; }

	ISecurityEventContextMappingCommConnector TargetAsSecurityEventContextMappingCommConnector { get; set; }

	ISecurityEventContextMappingFunctionalCluster TargetAsSecurityEventContextMappingFunctionalCluster { get; set; }

	ISecurityEventContextProps TargetAsSecurityEventContextProps { get; set; }

	ISecurityEventDefinition TargetAsSecurityEventDefinition { get; set; }

	ISecurityEventFilterChain TargetAsSecurityEventFilterChain { get; set; }

	ISecurityEventMapping TargetAsSecurityEventMapping { get; set; }

	ISecurityEventOneEveryNFilter TargetAsSecurityEventOneEveryNFilter { get; set; }

	/// <summary>
	/// ReportInstanceDefinition precedes ReportInstanceValue at 'D' against 'V'. The Instance
	/// entries precede ReportInterface because, after In, 's' is below 't'.
	/// </summary>
	ISecurityEventReportInstanceDefinition TargetAsSecurityEventReportInstanceDefinition { get; set; }

	ISecurityEventReportInstanceValue TargetAsSecurityEventReportInstanceValue { get; set; }

	ISecurityEventReportInterface TargetAsSecurityEventReportInterface { get; set; }

	ISecurityEventReportToSecurityEventDefinitionMapping TargetAsSecurityEventReportToSecurityEventDefinitionMapping { get; set; }

	ISecurityEventStateFilter TargetAsSecurityEventStateFilter { get; set; }

	ISecurityEventThresholdFilter TargetAsSecurityEventThresholdFilter { get; set; }

	ISenderReceiverInterface TargetAsSenderReceiverInterface { get; set; }

	ISensorActuatorSwComponentType TargetAsSensorActuatorSwComponentType { get; set; }

	/// <summary>
	/// SerializationTechnology precedes the Service entries because, after Ser, 'i' is below 'v'.
	/// </summary>
	ISerializationTechnology TargetAsSerializationTechnology { get; set; }

	IServiceInstanceCollectionSet TargetAsServiceInstanceCollectionSet { get; set; }

	IServiceInstanceToPortPrototypeMapping TargetAsServiceInstanceToPortPrototypeMapping { get; set; }

	IServiceInstanceToSignalMapping TargetAsServiceInstanceToSignalMapping { get; set; }

	/// <summary>
	/// ServiceInterface precedes every longer ServiceInterface name because it is their prefix.
	/// Those names then run ElementSecureComConfig, EventMapping, FieldMapping, Mapping,
	/// MethodMapping, Pedigree, TriggerMapping.
	/// </summary>
	IServiceInterface TargetAsServiceInterface { get; set; }

	IServiceInterfaceElementSecureComConfig TargetAsServiceInterfaceElementSecureComConfig { get; set; }

	IServiceInterfaceEventMapping TargetAsServiceInterfaceEventMapping { get; set; }

	IServiceInterfaceFieldMapping TargetAsServiceInterfaceFieldMapping { get; set; }

	IServiceInterfaceMapping TargetAsServiceInterfaceMapping { get; set; }

	IServiceInterfaceMethodMapping TargetAsServiceInterfaceMethodMapping { get; set; }

	IServiceInterfacePedigree TargetAsServiceInterfacePedigree { get; set; }

	IServiceInterfaceTriggerMapping TargetAsServiceInterfaceTriggerMapping { get; set; }

	IServiceProxySwComponentType TargetAsServiceProxySwComponentType { get; set; }

	IServiceSwComponentType TargetAsServiceSwComponentType { get; set; }

	IServiceTiming TargetAsServiceTiming { get; set; }

	/// <summary>
	/// The five SignalBased mappings order EventElement, Field, FireAndForgetMethod, Method,
	/// Trigger. Field precedes FireAndForgetMethod at 'e' against 'r'.
	/// </summary>
	ISignalBasedEventElementToISignalTriggeringMapping TargetAsSignalBasedEventElementToISignalTriggeringMapping { get; set; }

	ISignalBasedFieldToISignalTriggeringMapping TargetAsSignalBasedFieldToISignalTriggeringMapping { get; set; }

	ISignalBasedFireAndForgetMethodToISignalTriggeringMapping TargetAsSignalBasedFireAndForgetMethodToISignalTriggeringMapping { get; set; }

	ISignalBasedMethodToISignalTriggeringMapping TargetAsSignalBasedMethodToISignalTriggeringMapping { get; set; }

	ISignalBasedTriggerToISignalTriggeringMapping TargetAsSignalBasedTriggerToISignalTriggeringMapping { get; set; }

	/// <summary>
	/// The ElementProps and EventProps entries precede SignalServiceTranslationProps at 'E' against
	/// 'P'. The Props entry precedes PropsSet because it is that name's prefix.
	/// </summary>
	ISignalServiceTranslationElementProps TargetAsSignalServiceTranslationElementProps { get; set; }

	ISignalServiceTranslationEventProps TargetAsSignalServiceTranslationEventProps { get; set; }

	ISignalServiceTranslationProps TargetAsSignalServiceTranslationProps { get; set; }

	ISignalServiceTranslationPropsSet TargetAsSignalServiceTranslationPropsSet { get; set; }

	ISimulatedExecutionTime TargetAsSimulatedExecutionTime { get; set; }

	/// <summary>
	/// SmInteractsWithNmMapping follows SimulatedExecutionTime at 'm' against 'i'. SoAdRoutingGroup
	/// follows it and precedes SocketAddress because upper-case 'A' is below lower-case 'c'.
	/// </summary>
	ISmInteractsWithNmMapping TargetAsSmInteractsWithNmMapping { get; set; }

	ISoAdRoutingGroup TargetAsSoAdRoutingGroup { get; set; }

	ISocketAddress TargetAsSocketAddress { get; set; }

	ISocketConnectionIpduIdentifierSet TargetAsSocketConnectionIpduIdentifierSet { get; set; }

	ISoftwareCluster TargetAsSoftwareCluster { get; set; }

	ISoftwareClusterDesign TargetAsSoftwareClusterDesign { get; set; }

	ISoftwareClusterDiagnosticDeploymentProps TargetAsSoftwareClusterDiagnosticDeploymentProps { get; set; }

	ISoftwarePackage TargetAsSoftwarePackage { get; set; }

	ISoftwarePackageStep TargetAsSoftwarePackageStep { get; set; }

	/// <summary>
	/// The Someip entries follow SoftwarePackageStep at 'm' against 'f'. SomeipEventDeployment
	/// precedes SomeipEventGroup at 'D' against 'G', and the four SomeipSd entries precede
	/// SomeipServiceInstanceToMachineMapping because 'd' is below 'e'.
	/// </summary>
	ISomeipDataPrototypeTransformationProps TargetAsSomeipDataPrototypeTransformationProps { get; set; }

	ISomeipEventDeployment TargetAsSomeipEventDeployment { get; set; }

	ISomeipEventGroup TargetAsSomeipEventGroup { get; set; }

	ISomeipFieldDeployment TargetAsSomeipFieldDeployment { get; set; }

	ISomeipMethodDeployment TargetAsSomeipMethodDeployment { get; set; }

	ISomeipProvidedEventGroup TargetAsSomeipProvidedEventGroup { get; set; }

	ISomeipRemoteMulticastConfig TargetAsSomeipRemoteMulticastConfig { get; set; }

	ISomeipRemoteUnicastConfig TargetAsSomeipRemoteUnicastConfig { get; set; }

	ISomeipSdClientEventGroupTimingConfig TargetAsSomeipSdClientEventGroupTimingConfig { get; set; }

	ISomeipSdClientServiceInstanceConfig TargetAsSomeipSdClientServiceInstanceConfig { get; set; }

	ISomeipSdServerEventGroupTimingConfig TargetAsSomeipSdServerEventGroupTimingConfig { get; set; }

	ISomeipSdServerServiceInstanceConfig TargetAsSomeipSdServerServiceInstanceConfig { get; set; }

	ISomeipServiceInstanceToMachineMapping TargetAsSomeipServiceInstanceToMachineMapping { get; set; }

	ISomeipServiceInterfaceDeployment TargetAsSomeipServiceInterfaceDeployment { get; set; }

	ISomeipTpChannel TargetAsSomeipTpChannel { get; set; }

	ISomeipTpConfig TargetAsSomeipTpConfig { get; set; }

	ISomeipTransformationProps TargetAsSomeipTransformationProps { get; set; }

	ISovdGatewayInstantiation TargetAsSovdGatewayInstantiation { get; set; }

	ISovdServerInstantiation TargetAsSovdServerInstantiation { get; set; }

	ISpecificationDocumentScope TargetAsSpecificationDocumentScope { get; set; }

	ISporadicEventTriggering TargetAsSporadicEventTriggering { get; set; }

	/// <summary>
	/// StartupConfig precedes StateClientInterface at 'r' against 't'. The State entries extend to
	/// StaticSocketConnection, which follows them because, after Stat, 'i' is above 'e'.
	/// </summary>
	IStartupConfig TargetAsStartupConfig { get; set; }

	IStateClientInterface TargetAsStateClientInterface { get; set; }

	IStateDependentFirewall TargetAsStateDependentFirewall { get; set; }

	/// <summary>
	/// The StateManagement entries run ActionList, DiagTriggerInterface, EmErrorInterface,
	/// FunctionGroupSwitchNotificationInterface, ModuleInstantiation, NmActionItem,
	/// PhmErrorInterface, RequestError, RequestTrigger, SetFunctionGroupStateActionItem,
	/// SleepActionItem, StateMachineActionItem, StateNotification, SyncActionItem.
	/// </summary>
	IStateManagementActionList TargetAsStateManagementActionList { get; set; }

	IStateManagementDiagTriggerInterface TargetAsStateManagementDiagTriggerInterface { get; set; }

	IStateManagementEmErrorInterface TargetAsStateManagementEmErrorInterface { get; set; }

	IStateManagementFunctionGroupSwitchNotificationInterface TargetAsStateManagementFunctionGroupSwitchNotificationInterface { get; set; }

	IStateManagementModuleInstantiation TargetAsStateManagementModuleInstantiation { get; set; }

	IStateManagementNmActionItem TargetAsStateManagementNmActionItem { get; set; }

	IStateManagementPhmErrorInterface TargetAsStateManagementPhmErrorInterface { get; set; }

	IStateManagementRequestError TargetAsStateManagementRequestError { get; set; }

	IStateManagementRequestTrigger TargetAsStateManagementRequestTrigger { get; set; }

	IStateManagementSetFunctionGroupStateActionItem TargetAsStateManagementSetFunctionGroupStateActionItem { get; set; }

	IStateManagementSleepActionItem TargetAsStateManagementSleepActionItem { get; set; }

	/// <summary>
	/// StateManagementStateMachineActionItem precedes StateManagementStateNotification at 'M'
	/// against 'N'. SyncActionItem follows at 'y' against 't'.
	/// </summary>
	IStateManagementStateMachineActionItem TargetAsStateManagementStateMachineActionItem { get; set; }

	IStateManagementStateNotification TargetAsStateManagementStateNotification { get; set; }

	IStateManagementSyncActionItem TargetAsStateManagementSyncActionItem { get; set; }

	IStaticSocketConnection TargetAsStaticSocketConnection { get; set; }

	IStdCppImplementationDataType TargetAsStdCppImplementationDataType { get; set; }

	IStructuredReq TargetAsStructuredReq { get; set; }

	/// <summary>
	/// SupervisedEntityCheckpointNeeds precedes SupervisedEntityNeeds at 'C' against 'N'. The
	/// Supervision entries follow because, after Supervis, 'e' is below 'i'.
	/// </summary>
	ISupervisedEntityCheckpointNeeds TargetAsSupervisedEntityCheckpointNeeds { get; set; }

	ISupervisedEntityNeeds TargetAsSupervisedEntityNeeds { get; set; }

	ISupervisionCheckpoint TargetAsSupervisionCheckpoint { get; set; }

	ISupervisionMode TargetAsSupervisionMode { get; set; }

	ISupervisionModeCondition TargetAsSupervisionModeCondition { get; set; }

	/// <summary>
	/// The Sw entries with an upper-case third letter, from SwAddrMethod to
	/// SwSystemconstantValueSet, come first. The Swc entries follow, then the Switch entries,
	/// because 'A' through 'S' are below 'c', which is below 'i'.
	/// </summary>
	ISwAddrMethod TargetAsSwAddrMethod { get; set; }

	ISwAxisType TargetAsSwAxisType { get; set; }

	ISwBaseType TargetAsSwBaseType { get; set; }

	ISwComponentMappingConstraints TargetAsSwComponentMappingConstraints { get; set; }

	ISwComponentPrototype TargetAsSwComponentPrototype { get; set; }

	ISwGenericAxisParamType TargetAsSwGenericAxisParamType { get; set; }

	ISwRecordLayout TargetAsSwRecordLayout { get; set; }

	ISwServiceArg TargetAsSwServiceArg { get; set; }

	/// <summary>
	/// SwSystemconst precedes SwSystemconstantValueSet because it is that name's prefix.
	/// </summary>
	ISwSystemconst TargetAsSwSystemconst { get; set; }

	ISwSystemconstantValueSet TargetAsSwSystemconstantValueSet { get; set; }

	ISwcBswMapping TargetAsSwcBswMapping { get; set; }

	ISwcImplementation TargetAsSwcImplementation { get; set; }

	ISwcInternalBehavior TargetAsSwcInternalBehavior { get; set; }

	ISwcModeManagerErrorEvent TargetAsSwcModeManagerErrorEvent { get; set; }

	ISwcModeSwitchEvent TargetAsSwcModeSwitchEvent { get; set; }

	ISwcServiceDependency TargetAsSwcServiceDependency { get; set; }

	ISwcTiming TargetAsSwcTiming { get; set; }

	/// <summary>
	/// The three SwcTo mappings split at 'A', 'E' and 'I': ApplicationPartition, Ecu, Impl.
	/// </summary>
	ISwcToApplicationPartitionMapping TargetAsSwcToApplicationPartitionMapping { get; set; }

	ISwcToEcuMapping TargetAsSwcToEcuMapping { get; set; }

	ISwcToImplMapping TargetAsSwcToImplMapping { get; set; }

	ISwitchAsynchronousTrafficShaperGroupEntry TargetAsSwitchAsynchronousTrafficShaperGroupEntry { get; set; }

	ISwitchFlowMeteringEntry TargetAsSwitchFlowMeteringEntry { get; set; }

	ISwitchStreamFilterActionDestPortModification TargetAsSwitchStreamFilterActionDestPortModification { get; set; }

	ISwitchStreamFilterEntry TargetAsSwitchStreamFilterEntry { get; set; }

	ISwitchStreamFilterRule TargetAsSwitchStreamFilterRule { get; set; }

	ISwitchStreamGateEntry TargetAsSwitchStreamGateEntry { get; set; }

	ISwitchStreamIdentification TargetAsSwitchStreamIdentification { get; set; }

	/// <summary>
	/// SyncTimeBaseMgrUserNeeds precedes the Synchronization entries because, after Sync,
	/// upper-case 'T' is below lower-case 'h'. SynchronizationPointConstraint precedes
	/// SynchronizationTimingConstraint at 'P' against 'T'.
	/// </summary>
	ISyncTimeBaseMgrUserNeeds TargetAsSyncTimeBaseMgrUserNeeds { get; set; }

	ISynchronizationPointConstraint TargetAsSynchronizationPointConstraint { get; set; }

	ISynchronizationTimingConstraint TargetAsSynchronizationTimingConstraint { get; set; }

	/// <summary>
	/// The Synchronization entries precede the Synchronized entries because, after Synchroniz, 'a'
	/// is below 'e'. Consumer and Provider each precede their Interface variant because they are
	/// its prefix.
	/// </summary>
	ISynchronizedTimeBaseConsumer TargetAsSynchronizedTimeBaseConsumer { get; set; }

	ISynchronizedTimeBaseConsumerInterface TargetAsSynchronizedTimeBaseConsumerInterface { get; set; }

	ISynchronizedTimeBaseProvider TargetAsSynchronizedTimeBaseProvider { get; set; }

	ISynchronizedTimeBaseProviderInterface TargetAsSynchronizedTimeBaseProviderInterface { get; set; }

	ISynchronousServerCallPoint TargetAsSynchronousServerCallPoint { get; set; }

	/// <summary>
	/// This entry sorts under "System" rather than under its interface name, GalroDorSystem. It
	/// therefore sits between SynchronousServerCallPoint and SystemMapping. Keep that placement
	/// when inserting neighbouring entries.
	/// </summary>
	GalroDorSystem TargetAsArSystem { get; set; }

	/// <summary>
	/// SystemMapping precedes SystemSignal at 'M' against 'S'. SystemSignal, SystemSignalGroup and
	/// SystemSignalGroupToCommunicationResourceMapping are each a prefix of the next, and
	/// SystemSignalToCommunicationResourceMapping follows at 'T' against 'G'.
	/// </summary>
	ISystemMapping TargetAsSystemMapping { get; set; }

	ISystemSignal TargetAsSystemSignal { get; set; }

	ISystemSignalGroup TargetAsSystemSignalGroup { get; set; }

	ISystemSignalGroupToCommunicationResourceMapping TargetAsSystemSignalGroupToCommunicationResourceMapping { get; set; }

	ISystemSignalToCommunicationResourceMapping TargetAsSystemSignalToCommunicationResourceMapping { get; set; }

	ISystemTiming TargetAsSystemTiming { get; set; }

	ITcpOptionFilterList TargetAsTcpOptionFilterList { get; set; }

	ITcpOptionFilterSet TargetAsTcpOptionFilterSet { get; set; }

	/// <summary>
	/// TdCpSoftwareClusterMapping precedes TdCpSoftwareClusterMappingSet because it is that name's
	/// prefix, and precedes the Resource mapping at 'M' against 'R'. All TdCp entries precede the
	/// TdEvent entries at 'C' against 'E'.
	/// </summary>
	ITdCpSoftwareClusterMapping TargetAsTdCpSoftwareClusterMapping { get; set; }

	ITdCpSoftwareClusterMappingSet TargetAsTdCpSoftwareClusterMappingSet { get; set; }

	ITdCpSoftwareClusterResourceMapping TargetAsTdCpSoftwareClusterResourceMapping { get; set; }

	/// <summary>
	/// The TdEvent run orders by the word after TdEvent, from BswInternalBehavior to VfbReference.
	/// TdEventFrClusterCycleStart precedes TdEventFrame because, after Fr, upper-case 'C' is below
	/// lower-case 'a'.
	/// </summary>
	ITdEventBswInternalBehavior TargetAsTdEventBswInternalBehavior { get; set; }

	ITdEventBswModeDeclaration TargetAsTdEventBswModeDeclaration { get; set; }

	ITdEventBswModule TargetAsTdEventBswModule { get; set; }

	ITdEventComplex TargetAsTdEventComplex { get; set; }

	ITdEventFrClusterCycleStart TargetAsTdEventFrClusterCycleStart { get; set; }

	ITdEventFrame TargetAsTdEventFrame { get; set; }

	ITdEventFrameEthernet TargetAsTdEventFrameEthernet { get; set; }

	ITdEventIPdu TargetAsTdEventIPdu { get; set; }

	ITdEventISignal TargetAsTdEventISignal { get; set; }

	ITdEventModeDeclaration TargetAsTdEventModeDeclaration { get; set; }

	ITdEventOperation TargetAsTdEventOperation { get; set; }

	ITdEventServiceInstanceDiscovery TargetAsTdEventServiceInstanceDiscovery { get; set; }

	ITdEventServiceInstanceEvent TargetAsTdEventServiceInstanceEvent { get; set; }

	ITdEventServiceInstanceField TargetAsTdEventServiceInstanceField { get; set; }

	ITdEventServiceInstanceMethod TargetAsTdEventServiceInstanceMethod { get; set; }

	ITdEventSwcInternalBehavior TargetAsTdEventSwcInternalBehavior { get; set; }

	ITdEventSwcInternalBehaviorReference TargetAsTdEventSwcInternalBehaviorReference { get; set; }

	ITdEventTrigger TargetAsTdEventTrigger { get; set; }

	ITdEventTtCanCycleStart TargetAsTdEventTtCanCycleStart { get; set; }

	ITdEventVariableDataPrototype TargetAsTdEventVariableDataPrototype { get; set; }

	ITdEventVfbPortGroup TargetAsTdEventVfbPortGroup { get; set; }

	ITdEventVfbReference TargetAsTdEventVfbReference { get; set; }

	/// <summary>
	/// This entry follows every TdEvent and TdCp entry because, after Td, lower-case 'l' is above
	/// upper-case 'E' and 'C'.
	/// </summary>
	ITdletZoneClock TargetAsTdletZoneClock { get; set; }

	/// <summary>
	/// TimeBaseProviderToPersistencyMapping precedes the TimeSync entries at 'B' against 'S'. All
	/// Time entries precede the Timing entries because, after Tim, 'e' is below 'i'.
	/// </summary>
	ITimeBaseProviderToPersistencyMapping TargetAsTimeBaseProviderToPersistencyMapping { get; set; }

	ITimeSyncModuleInstantiation TargetAsTimeSyncModuleInstantiation { get; set; }

	ITimeSyncPortPrototypeToTimeBaseMapping TargetAsTimeSyncPortPrototypeToTimeBaseMapping { get; set; }

	ITimingClockSyncAccuracy TargetAsTimingClockSyncAccuracy { get; set; }

	ITimingCondition TargetAsTimingCondition { get; set; }

	ITimingDescriptionEventChain TargetAsTimingDescriptionEventChain { get; set; }

	ITimingEvent TargetAsTimingEvent { get; set; }

	ITimingExtensionResource TargetAsTimingExtensionResource { get; set; }

	ITimingModeInstance TargetAsTimingModeInstance { get; set; }

	/// <summary>
	/// The Tls entries run ConnectionGroup, CryptoCipherSuite, CryptoCipherSuiteProps,
	/// CryptoServiceMapping, Deployment, IamRemoteSubject, JobMapping, SecureComProps.
	/// TlvDataIdDefinitionSet follows them all at 'v' against 's'.
	/// </summary>
	ITlsConnectionGroup TargetAsTlsConnectionGroup { get; set; }

	ITlsCryptoCipherSuite TargetAsTlsCryptoCipherSuite { get; set; }

	ITlsCryptoCipherSuiteProps TargetAsTlsCryptoCipherSuiteProps { get; set; }

	ITlsCryptoServiceMapping TargetAsTlsCryptoServiceMapping { get; set; }

	ITlsDeployment TargetAsTlsDeployment { get; set; }

	ITlsIamRemoteSubject TargetAsTlsIamRemoteSubject { get; set; }

	ITlsJobMapping TargetAsTlsJobMapping { get; set; }

	ITlsSecureComProps TargetAsTlsSecureComProps { get; set; }

	ITlvDataIdDefinitionSet TargetAsTlvDataIdDefinitionSet { get; set; }

	/// <summary>
	/// The name keeps the trailing digit of its type, ITopic1, as the naming rule requires. It
	/// sorts after TlvDataIdDefinitionSet because 'o' is above 'l', and before TpAddress because
	/// 'o' is below 'p'.
	/// </summary>
	ITopic1 TargetAsTopic1 { get; set; }

	ITpAddress TargetAsTpAddress { get; set; }

	ITraceableTable TargetAsTraceableTable { get; set; }

	ITraceableText TargetAsTraceableText { get; set; }

	/// <summary>
	/// TransformationISignalPropsIdent precedes the two TransformationProps entries at 'I' against
	/// 'P', and TransformationTechnology follows them at 'T'. TransformerHardErrorEvent follows
	/// because, after Transform, 'e' is above 'a'.
	/// </summary>
	ITransformationISignalPropsIdent TargetAsTransformationISignalPropsIdent { get; set; }

	ITransformationPropsSet TargetAsTransformationPropsSet { get; set; }

	ITransformationPropsToServiceInterfaceElementMapping TargetAsTransformationPropsToServiceInterfaceElementMapping { get; set; }

	ITransformationTechnology TargetAsTransformationTechnology { get; set; }

	ITransformerHardErrorEvent TargetAsTransformerHardErrorEvent { get; set; }

	/// <summary>
	/// TransientFault follows the Transform entries because, after Trans, 'i' is above 'f'.
	/// Trigger, TriggerInterface and TriggerInterfaceMapping follow it, each a prefix of the next.
	/// </summary>
	ITransientFault TargetAsTransientFault { get; set; }

	ITrigger TargetAsTrigger { get; set; }

	ITriggerInterface TargetAsTriggerInterface { get; set; }

	ITriggerInterfaceMapping TargetAsTriggerInterfaceMapping { get; set; }

	/// <summary>
	/// The Ttcan entries follow the Trigger entries at 't' against 'r'. They run Cluster,
	/// CommunicationConnector, CommunicationController, PhysicalChannel, with Connector before
	/// Controller at 'n' against 't'.
	/// </summary>
	ITtcanCluster TargetAsTtcanCluster { get; set; }

	ITtcanCommunicationConnector TargetAsTtcanCommunicationConnector { get; set; }

	ITtcanCommunicationController TargetAsTtcanCommunicationController { get; set; }

	ITtcanPhysicalChannel TargetAsTtcanPhysicalChannel { get; set; }

	/// <summary>
	/// The Ucm entries run Description, MasterModuleInstantiation, RetryStrategy, Step,
	/// SubordinateModuleInstantiation, ToTimeBaseResourceMapping. UcmStep precedes
	/// UcmSubordinateModuleInstantiation because, after UcmS, 't' is below 'u'.
	/// </summary>
	IUcmDescription TargetAsUcmDescription { get; set; }

	IUcmMasterModuleInstantiation TargetAsUcmMasterModuleInstantiation { get; set; }

	IUcmRetryStrategy TargetAsUcmRetryStrategy { get; set; }

	IUcmStep TargetAsUcmStep { get; set; }

	IUcmSubordinateModuleInstantiation TargetAsUcmSubordinateModuleInstantiation { get; set; }

	IUcmToTimeBaseResourceMapping TargetAsUcmToTimeBaseResourceMapping { get; set; }

	IUdpNmCluster TargetAsUdpNmCluster { get; set; }

	IUdpNmNode TargetAsUdpNmNode { get; set; }

	IUnit TargetAsUnit { get; set; }

	IUnitGroup TargetAsUnitGroup { get; set; }

	/// <summary>
	/// The UserDefined run goes from Cluster to TransformationProps. UserDefinedEthernetFrame
	/// precedes UserDefinedEventDeployment because, after E, 't' is below 'v', and UserDefinedPdu
	/// precedes UserDefinedPhysicalChannel at 'd' against 'h'.
	/// </summary>
	IUserDefinedCluster TargetAsUserDefinedCluster { get; set; }

	IUserDefinedCommunicationConnector TargetAsUserDefinedCommunicationConnector { get; set; }

	IUserDefinedCommunicationController TargetAsUserDefinedCommunicationController { get; set; }

	IUserDefinedEthernetFrame TargetAsUserDefinedEthernetFrame { get; set; }

	IUserDefinedEventDeployment TargetAsUserDefinedEventDeployment { get; set; }

	IUserDefinedFieldDeployment TargetAsUserDefinedFieldDeployment { get; set; }

	IUserDefinedGlobalTimeMaster TargetAsUserDefinedGlobalTimeMaster { get; set; }

	IUserDefinedGlobalTimeSlave TargetAsUserDefinedGlobalTimeSlave { get; set; }

	IUserDefinedIPdu TargetAsUserDefinedIPdu { get; set; }

	IUserDefinedMethodDeployment TargetAsUserDefinedMethodDeployment { get; set; }

	IUserDefinedPdu TargetAsUserDefinedPdu { get; set; }

	IUserDefinedPhysicalChannel TargetAsUserDefinedPhysicalChannel { get; set; }

	IUserDefinedServiceInstanceToMachineMapping TargetAsUserDefinedServiceInstanceToMachineMapping { get; set; }

	IUserDefinedServiceInterfaceDeployment TargetAsUserDefinedServiceInterfaceDeployment { get; set; }

	IUserDefinedTransformationProps TargetAsUserDefinedTransformationProps { get; set; }

	/// <summary>
	/// The V2X entries precede VariableAccess because the digit '2' sorts below every letter.
	/// V2XDataManagerNeeds, V2XFacUserNeeds and V2XMUserNeeds split at 'D', 'F' and 'M'.
	/// </summary>
	IV2XDataManagerNeeds TargetAsV2XDataManagerNeeds { get; set; }

	IV2XFacUserNeeds TargetAsV2XFacUserNeeds { get; set; }

	IV2XMUserNeeds TargetAsV2XMUserNeeds { get; set; }

	/// <summary>
	/// VariableAccess precedes VariableAndParameterInterfaceMapping because, after VariableA, 'c'
	/// is below 'n'. VariableDataPrototype follows at 'D' against 'A', and VariationPointProxy
	/// follows at 't' against 'b'.
	/// </summary>
	IVariableAccess TargetAsVariableAccess { get; set; }

	IVariableAndParameterInterfaceMapping TargetAsVariableAndParameterInterfaceMapping { get; set; }

	IVariableDataPrototype TargetAsVariableDataPrototype { get; set; }

	IVariationPointProxy TargetAsVariationPointProxy { get; set; }

	IVehiclePackage TargetAsVehiclePackage { get; set; }

	IVehicleRolloutStep TargetAsVehicleRolloutStep { get; set; }

	IVendorSpecificServiceNeeds TargetAsVendorSpecificServiceNeeds { get; set; }

	IVfbTiming TargetAsVfbTiming { get; set; }

	/// <summary>
	/// ViewMap precedes ViewMapSet because it is that name's prefix. VlanConfig follows at 'l'
	/// against 'i'.
	/// </summary>
	IViewMap TargetAsViewMap { get; set; }

	IViewMapSet TargetAsViewMapSet { get; set; }

	IVlanConfig TargetAsVlanConfig { get; set; }

	IWaitPoint TargetAsWaitPoint { get; set; }

	IWarningIndicatorRequestedBitNeeds TargetAsWarningIndicatorRequestedBitNeeds { get; set; }

	/// <summary>
	/// WorstCaseHeapUsage precedes WorstCaseStackUsage at 'H' against 'S'.
	/// </summary>
	IWorstCaseHeapUsage TargetAsWorstCaseHeapUsage { get; set; }

	IWorstCaseStackUsage TargetAsWorstCaseStackUsage { get; set; }

	/// <summary>
	/// XcpPdu is the last typed accessor because 'X' is the highest first letter among the
	/// suffixes. An entry whose suffix begins with Y or Z would go below it.
	/// </summary>
	IXcpPdu TargetAsXcpPdu { get; set; }
}
