/*
 * Gives one reference object a single stored target and many typed views of it. Target reads and
 * writes the underlying TargetAsReferrable value and narrows it to IReferrable when read. Every
 * TargetAs property narrows Target further with the C# as operator and writes back by assigning to
 * Target, so all of them share that one stored reference and none keeps its own state. Reading a
 * view never throws on a type mismatch; it yields null when there is no target or when the target
 * does not implement that view's type. No call order is needed, because each getter works out its
 * result from the current target on every call.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///	Implements a AutosarObjectRef to a <see cref="IReferrable"/> instance.
	/// </summary>
	public partial class ReferrableObjectRef : AutosarObjectRef, IReferrableObjectRef
	{
/// <summary>
/// Base accessor that every typed view below goes through. The getter uses as rather than a direct
/// cast, so a stored value that is not an IReferrable comes back as null instead of raising
/// InvalidCastException. The setter passes its value, null included, straight to
/// TargetAsReferrable. Whatever that member then holds is what all the views see.
/// </summary>
public IReferrable Target
{
	get { return TargetAsReferrable as IReferrable; }
	set { TargetAsReferrable = value; }
}



		/// <summary>
		/// First typed view, and the template for every view that follows. The getter returns
		/// Target as IAbstractClassTailoring, which is null when there is no target or when the
		/// target is some other referrable type. The setter compiles only because
		/// IAbstractClassTailoring converts implicitly to IReferrable. It does no runtime check of
		/// its own before storing.
		/// </summary>
		public IAbstractClassTailoring TargetAsAbstractClassTailoring
{
	get { return this.Target as IAbstractClassTailoring; }
	set { this.Target = value; }
}
		/// <summary>
		/// Views are not exclusive and are not tied to the accessor used for writing. For example,
		/// set TargetAsAclObjectSet to an object x; then TargetAsAclObjectSet and Target both
		/// return x. TargetAsAclRole returns null unless x also implements IAclRole.
		/// </summary>
		public IAclObjectSet TargetAsAclObjectSet
{
	get { return this.Target as IAclObjectSet; }
	set { this.Target = value; }
}
		/// <summary>
		/// Writing through any view replaces the one shared target. After TargetAsAclObjectSet = s
		/// and then TargetAsAclOperation = op, Target is op. TargetAsAclObjectSet now reads null,
		/// unless op happens to implement IAclObjectSet as well.
		/// </summary>
		public IAclOperation TargetAsAclOperation
{
	get { return this.Target as IAclOperation; }
	set { this.Target = value; }
}
		/// <summary>
		/// Assigning null here clears Target itself, not only this view. Afterwards every TargetAs
		/// getter returns null, because as applied to null yields null.
		/// </summary>
		public IAclPermission TargetAsAclPermission
{
	get { return this.Target as IAclPermission; }
	set { this.Target = value; }
}
		public IAclRole TargetAsAclRole
{
	get { return this.Target as IAclRole; }
	set { this.Target = value; }
}
		/// <summary>
		/// Interfaces with related names are still separate types to the as operator. If Target
		/// holds an object that implements only IAdaptiveApplicationSwComponentType, then
		/// TargetAsAdaptiveSwcInternalBehavior returns null. The reverse holds as well.
		/// </summary>
		public IAdaptiveApplicationSwComponentType TargetAsAdaptiveApplicationSwComponentType
{
	get { return this.Target as IAdaptiveApplicationSwComponentType; }
	set { this.Target = value; }
}
		public IAdaptiveFirewallModuleInstantiation TargetAsAdaptiveFirewallModuleInstantiation
{
	get { return this.Target as IAdaptiveFirewallModuleInstantiation; }
	set { this.Target = value; }
}
		/// <summary>
		/// The getters have no side effects. A caller can probe several views in turn, such as this
		/// one and TargetAsAdaptiveFirewallModuleInstantiation, and act on the first non-null
		/// result without disturbing the stored target.
		/// </summary>
		public IAdaptiveFirewallToPortPrototypeMapping TargetAsAdaptiveFirewallToPortPrototypeMapping
{
	get { return this.Target as IAdaptiveFirewallToPortPrototypeMapping; }
	set { this.Target = value; }
}
		public IAdaptiveSwcInternalBehavior TargetAsAdaptiveSwcInternalBehavior
{
	get { return this.Target as IAdaptiveSwcInternalBehavior; }
	set { this.Target = value; }
}
		public IAgeConstraint TargetAsAgeConstraint
{
	get { return this.Target as IAgeConstraint; }
	set { this.Target = value; }
}
		public IAggregationTailoring TargetAsAggregationTailoring
{
	get { return this.Target as IAggregationTailoring; }
	set { this.Target = value; }
}
		public IAliasNameSet TargetAsAliasNameSet
{
	get { return this.Target as IAliasNameSet; }
	set { this.Target = value; }
}
		public IAliveSupervision TargetAsAliveSupervision
{
	get { return this.Target as IAliveSupervision; }
	set { this.Target = value; }
}
		public IAllocator TargetAsAllocator
{
	get { return this.Target as IAllocator; }
	set { this.Target = value; }
}
		public IAnalyzedExecutionTime TargetAsAnalyzedExecutionTime
{
	get { return this.Target as IAnalyzedExecutionTime; }
	set { this.Target = value; }
}
		public IApApplicationEndpoint TargetAsApApplicationEndpoint
{
	get { return this.Target as IApApplicationEndpoint; }
	set { this.Target = value; }
}
		/// <summary>
		/// IApApplicationError, IApApplicationErrorDomain and IApApplicationErrorSet are read
		/// through three separate views. For an object that implements only IApApplicationErrorSet,
		/// this getter and the domain getter return null and only TargetAsApApplicationErrorSet
		/// returns it.
		/// </summary>
		public IApApplicationError TargetAsApApplicationError
{
	get { return this.Target as IApApplicationError; }
	set { this.Target = value; }
}
		public IApApplicationErrorDomain TargetAsApApplicationErrorDomain
{
	get { return this.Target as IApApplicationErrorDomain; }
	set { this.Target = value; }
}
		public IApApplicationErrorSet TargetAsApApplicationErrorSet
{
	get { return this.Target as IApApplicationErrorSet; }
	set { this.Target = value; }
}
		public IApSomeipTransformationProps TargetAsApSomeipTransformationProps
{
	get { return this.Target as IApSomeipTransformationProps; }
	set { this.Target = value; }
}
		/// <summary>
		/// The as test looks at the runtime type of the target, including interfaces it inherits.
		/// An object whose interface derives from IApmcBooleanParamDef therefore still comes back
		/// non-null here.
		/// </summary>
		public IApmcBooleanParamDef TargetAsApmcBooleanParamDef
{
	get { return this.Target as IApmcBooleanParamDef; }
	set { this.Target = value; }
}
		public IApmcChoiceContainerDef TargetAsApmcChoiceContainerDef
{
	get { return this.Target as IApmcChoiceContainerDef; }
	set { this.Target = value; }
}
		public IApmcChoiceContainerReferenceDef TargetAsApmcChoiceContainerReferenceDef
{
	get { return this.Target as IApmcChoiceContainerReferenceDef; }
	set { this.Target = value; }
}
		public IApmcContainerReferenceDef TargetAsApmcContainerReferenceDef
{
	get { return this.Target as IApmcContainerReferenceDef; }
	set { this.Target = value; }
}
		/// <summary>
		/// Definition and value views are distinct. If Target holds an IApmcContainerReferenceDef
		/// that does not also implement IApmcContainerReferenceValue, this getter returns null
		/// while TargetAsApmcContainerReferenceDef returns the object.
		/// </summary>
		public IApmcContainerReferenceValue TargetAsApmcContainerReferenceValue
{
	get { return this.Target as IApmcContainerReferenceValue; }
	set { this.Target = value; }
}
		public IApmcContainerValue TargetAsApmcContainerValue
{
	get { return this.Target as IApmcContainerValue; }
	set { this.Target = value; }
}
		public IApmcDefinitionCollection TargetAsApmcDefinitionCollection
{
	get { return this.Target as IApmcDefinitionCollection; }
	set { this.Target = value; }
}
		public IApmcEnumerationLiteralDef TargetAsApmcEnumerationLiteralDef
{
	get { return this.Target as IApmcEnumerationLiteralDef; }
	set { this.Target = value; }
}
		public IApmcEnumerationParamDef TargetAsApmcEnumerationParamDef
{
	get { return this.Target as IApmcEnumerationParamDef; }
	set { this.Target = value; }
}
		public IApmcFloatParamDef TargetAsApmcFloatParamDef
{
	get { return this.Target as IApmcFloatParamDef; }
	set { this.Target = value; }
}
		public IApmcForeignReferenceDef TargetAsApmcForeignReferenceDef
{
	get { return this.Target as IApmcForeignReferenceDef; }
	set { this.Target = value; }
}
		public IApmcForeignReferenceValue TargetAsApmcForeignReferenceValue
{
	get { return this.Target as IApmcForeignReferenceValue; }
	set { this.Target = value; }
}
		public IApmcFunctionalClusterDef TargetAsApmcFunctionalClusterDef
{
	get { return this.Target as IApmcFunctionalClusterDef; }
	set { this.Target = value; }
}
		public IApmcFunctionalClusterValue TargetAsApmcFunctionalClusterValue
{
	get { return this.Target as IApmcFunctionalClusterValue; }
	set { this.Target = value; }
}
		public IApmcInstanceReferenceDef TargetAsApmcInstanceReferenceDef
{
	get { return this.Target as IApmcInstanceReferenceDef; }
	set { this.Target = value; }
}
		public IApmcInstanceReferenceValue TargetAsApmcInstanceReferenceValue
{
	get { return this.Target as IApmcInstanceReferenceValue; }
	set { this.Target = value; }
}
		public IApmcIntegerParamDef TargetAsApmcIntegerParamDef
{
	get { return this.Target as IApmcIntegerParamDef; }
	set { this.Target = value; }
}
		/// <summary>
		/// The numerical and textual parameter-value views are independent checks. An object
		/// implementing only IApmcNumericalParamValue gives non-null here and null from
		/// TargetAsApmcTextualParamValue.
		/// </summary>
		public IApmcNumericalParamValue TargetAsApmcNumericalParamValue
{
	get { return this.Target as IApmcNumericalParamValue; }
	set { this.Target = value; }
}
		public IApmcParamConfContainerDef TargetAsApmcParamConfContainerDef
{
	get { return this.Target as IApmcParamConfContainerDef; }
	set { this.Target = value; }
}
		public IApmcStringParamDef TargetAsApmcStringParamDef
{
	get { return this.Target as IApmcStringParamDef; }
	set { this.Target = value; }
}
		public IApmcTextualParamValue TargetAsApmcTextualParamValue
{
	get { return this.Target as IApmcTextualParamValue; }
	set { this.Target = value; }
}
		public IApmcUpstreamDocForeignReferenceDef TargetAsApmcUpstreamDocForeignReferenceDef
{
	get { return this.Target as IApmcUpstreamDocForeignReferenceDef; }
	set { this.Target = value; }
}
		public IApmcUpstreamDocForeignReferenceValue TargetAsApmcUpstreamDocForeignReferenceValue
{
	get { return this.Target as IApmcUpstreamDocForeignReferenceValue; }
	set { this.Target = value; }
}
		public IApmcUpstreamDocInstanceReferenceDef TargetAsApmcUpstreamDocInstanceReferenceDef
{
	get { return this.Target as IApmcUpstreamDocInstanceReferenceDef; }
	set { this.Target = value; }
}
		public IApmcUpstreamDocInstanceReferenceValue TargetAsApmcUpstreamDocInstanceReferenceValue
{
	get { return this.Target as IApmcUpstreamDocInstanceReferenceValue; }
	set { this.Target = value; }
}
		/// <summary>
		/// The Uri and UpstreamDoc foreign-reference views test different interfaces. Setting an
		/// IApmcUpstreamDocForeignReferenceDef through its own view makes this getter return null
		/// unless that object also implements IApmcUriForeignReferenceDef.
		/// </summary>
		public IApmcUriForeignReferenceDef TargetAsApmcUriForeignReferenceDef
{
	get { return this.Target as IApmcUriForeignReferenceDef; }
	set { this.Target = value; }
}
		public IApmcUriForeignReferenceValue TargetAsApmcUriForeignReferenceValue
{
	get { return this.Target as IApmcUriForeignReferenceValue; }
	set { this.Target = value; }
}
		public IApmcUriInstanceReferenceDef TargetAsApmcUriInstanceReferenceDef
{
	get { return this.Target as IApmcUriInstanceReferenceDef; }
	set { this.Target = value; }
}
		public IApmcUriInstanceReferenceValue TargetAsApmcUriInstanceReferenceValue
{
	get { return this.Target as IApmcUriInstanceReferenceValue; }
	set { this.Target = value; }
}
		public IApmcValueCollection TargetAsApmcValueCollection
{
	get { return this.Target as IApmcValueCollection; }
	set { this.Target = value; }
}
		public IAppOsTaskProxyToEcuTaskProxyMapping TargetAsAppOsTaskProxyToEcuTaskProxyMapping
{
	get { return this.Target as IAppOsTaskProxyToEcuTaskProxyMapping; }
	set { this.Target = value; }
}
		public IApplicabilityInfoSet TargetAsApplicabilityInfoSet
{
	get { return this.Target as IApplicabilityInfoSet; }
	set { this.Target = value; }
}
		/// <summary>
		/// The setter only accepts an IApplicationArrayDataType at compile time. A caller that
		/// holds just an IReferrable must either cast before assigning here or assign Target
		/// directly, which skips that compile-time narrowing.
		/// </summary>
		public IApplicationArrayDataType TargetAsApplicationArrayDataType
{
	get { return this.Target as IApplicationArrayDataType; }
	set { this.Target = value; }
}
		public IApplicationArrayElement TargetAsApplicationArrayElement
{
	get { return this.Target as IApplicationArrayElement; }
	set { this.Target = value; }
}
		public IApplicationAssocMapDataType TargetAsApplicationAssocMapDataType
{
	get { return this.Target as IApplicationAssocMapDataType; }
	set { this.Target = value; }
}
		public IApplicationAssocMapElement TargetAsApplicationAssocMapElement
{
	get { return this.Target as IApplicationAssocMapElement; }
	set { this.Target = value; }
}
		/// <summary>
		/// Like every view, this getter calls Target again on each read instead of caching the
		/// result. A change made through any other view or through Target shows up here at once.
		/// </summary>
		public IApplicationDeferredDataType TargetAsApplicationDeferredDataType
{
	get { return this.Target as IApplicationDeferredDataType; }
	set { this.Target = value; }
}
		public IApplicationEndpoint TargetAsApplicationEndpoint
{
	get { return this.Target as IApplicationEndpoint; }
	set { this.Target = value; }
}
		public IApplicationError TargetAsApplicationError
{
	get { return this.Target as IApplicationError; }
	set { this.Target = value; }
}
		public IApplicationInterface TargetAsApplicationInterface
{
	get { return this.Target as IApplicationInterface; }
	set { this.Target = value; }
}
		public IApplicationPartition TargetAsApplicationPartition
{
	get { return this.Target as IApplicationPartition; }
	set { this.Target = value; }
}
		public IApplicationPartitionToEcuPartitionMapping TargetAsApplicationPartitionToEcuPartitionMapping
{
	get { return this.Target as IApplicationPartitionToEcuPartitionMapping; }
	set { this.Target = value; }
}
		public IApplicationPrimitiveDataType TargetAsApplicationPrimitiveDataType
{
	get { return this.Target as IApplicationPrimitiveDataType; }
	set { this.Target = value; }
}
		public IApplicationRecordDataType TargetAsApplicationRecordDataType
{
	get { return this.Target as IApplicationRecordDataType; }
	set { this.Target = value; }
}
		public IApplicationRecordElement TargetAsApplicationRecordElement
{
	get { return this.Target as IApplicationRecordElement; }
	set { this.Target = value; }
}
		public IApplicationSwComponentType TargetAsApplicationSwComponentType
{
	get { return this.Target as IApplicationSwComponentType; }
	set { this.Target = value; }
}
		public IAppliedStandard TargetAsAppliedStandard
{
	get { return this.Target as IAppliedStandard; }
	set { this.Target = value; }
}
		/// <summary>
		/// The returned type is GalroDorPackage, not an interface named after the property. The
		/// getter yields a GalroDorPackage, or an instance of any type derived from it, and null
		/// otherwise. The setter compiles only because GalroDorPackage converts implicitly to
		/// IReferrable.
		/// </summary>
		public GalroDorPackage TargetAsArPackage
{
	get { return this.Target as GalroDorPackage; }
	set { this.Target = value; }
}
		public IArbitraryEventTriggering TargetAsArbitraryEventTriggering
{
	get { return this.Target as IArbitraryEventTriggering; }
	set { this.Target = value; }
}
		public IArgumentDataPrototype TargetAsArgumentDataPrototype
{
	get { return this.Target as IArgumentDataPrototype; }
	set { this.Target = value; }
}
		public IArtifactChecksum TargetAsArtifactChecksum
{
	get { return this.Target as IArtifactChecksum; }
	set { this.Target = value; }
}
		public IArtifactChecksumToCryptoProviderMapping TargetAsArtifactChecksumToCryptoProviderMapping
{
	get { return this.Target as IArtifactChecksumToCryptoProviderMapping; }
	set { this.Target = value; }
}
		public IArtifactLocator TargetAsArtifactLocator
{
	get { return this.Target as IArtifactLocator; }
	set { this.Target = value; }
}
		public IAssemblySwConnector TargetAsAssemblySwConnector
{
	get { return this.Target as IAssemblySwConnector; }
	set { this.Target = value; }
}
		/// <summary>
		/// The non-Bsw call-point view checks a different interface from
		/// TargetAsBswAsynchronousServerCallPoint. An object that implements only one of the two
		/// returns null from the other view.
		/// </summary>
		public IAsynchronousServerCallPoint TargetAsAsynchronousServerCallPoint
{
	get { return this.Target as IAsynchronousServerCallPoint; }
	set { this.Target = value; }
}
		public IAsynchronousServerCallResultPoint TargetAsAsynchronousServerCallResultPoint
{
	get { return this.Target as IAsynchronousServerCallResultPoint; }
	set { this.Target = value; }
}
		public IAsynchronousServerCallReturnsEvent TargetAsAsynchronousServerCallReturnsEvent
{
	get { return this.Target as IAsynchronousServerCallReturnsEvent; }
	set { this.Target = value; }
}
		public IAutosarOperationArgumentInstance TargetAsAutosarOperationArgumentInstance
{
	get { return this.Target as IAutosarOperationArgumentInstance; }
	set { this.Target = value; }
}
		/// <summary>
		/// The setter accepts any IAutosarVariableInstance, including null. Passing null clears the
		/// shared target, exactly as assigning null to Target would.
		/// </summary>
		public IAutosarVariableInstance TargetAsAutosarVariableInstance
{
	get { return this.Target as IAutosarVariableInstance; }
	set { this.Target = value; }
}
		public IBackgroundEvent TargetAsBackgroundEvent
{
	get { return this.Target as IBackgroundEvent; }
	set { this.Target = value; }
}
		public IBinaryManifestItem TargetAsBinaryManifestItem
{
	get { return this.Target as IBinaryManifestItem; }
	set { this.Target = value; }
}
		public IBinaryManifestItemDefinition TargetAsBinaryManifestItemDefinition
{
	get { return this.Target as IBinaryManifestItemDefinition; }
	set { this.Target = value; }
}
		public IBinaryManifestMetaDataField TargetAsBinaryManifestMetaDataField
{
	get { return this.Target as IBinaryManifestMetaDataField; }
	set { this.Target = value; }
}
		public IBinaryManifestProvideResource TargetAsBinaryManifestProvideResource
{
	get { return this.Target as IBinaryManifestProvideResource; }
	set { this.Target = value; }
}
		public IBinaryManifestRequireResource TargetAsBinaryManifestRequireResource
{
	get { return this.Target as IBinaryManifestRequireResource; }
	set { this.Target = value; }
}
		public IBinaryManifestResourceDefinition TargetAsBinaryManifestResourceDefinition
{
	get { return this.Target as IBinaryManifestResourceDefinition; }
	set { this.Target = value; }
}
		/// <summary>
		/// A value set through Target directly, instead of through this view, is still visible here
		/// if it implements IBlockState. The view depends only on the runtime type of the stored
		/// object, not on how that object was assigned.
		/// </summary>
		public IBlockState TargetAsBlockState
{
	get { return this.Target as IBlockState; }
	set { this.Target = value; }
}
		public IBlueprintMappingSet TargetAsBlueprintMappingSet
{
	get { return this.Target as IBlueprintMappingSet; }
	set { this.Target = value; }
}
		public IBswAsynchronousServerCallPoint TargetAsBswAsynchronousServerCallPoint
{
	get { return this.Target as IBswAsynchronousServerCallPoint; }
	set { this.Target = value; }
}
		public IBswAsynchronousServerCallResultPoint TargetAsBswAsynchronousServerCallResultPoint
{
	get { return this.Target as IBswAsynchronousServerCallResultPoint; }
	set { this.Target = value; }
}
		public IBswAsynchronousServerCallReturnsEvent TargetAsBswAsynchronousServerCallReturnsEvent
{
	get { return this.Target as IBswAsynchronousServerCallReturnsEvent; }
	set { this.Target = value; }
}
		public IBswBackgroundEvent TargetAsBswBackgroundEvent
{
	get { return this.Target as IBswBackgroundEvent; }
	set { this.Target = value; }
}
		/// <summary>
		/// An object that implements several interfaces, for example both IBswCalledEntity and
		/// IBswSchedulableEntity, returns the same reference from each matching view. Reference
		/// equality between those results holds because as never makes a copy.
		/// </summary>
		public IBswCalledEntity TargetAsBswCalledEntity
{
	get { return this.Target as IBswCalledEntity; }
	set { this.Target = value; }
}
		public IBswCompositionTiming TargetAsBswCompositionTiming
{
	get { return this.Target as IBswCompositionTiming; }
	set { this.Target = value; }
}
		public IBswDataReceivedEvent TargetAsBswDataReceivedEvent
{
	get { return this.Target as IBswDataReceivedEvent; }
	set { this.Target = value; }
}
		public IBswDebugInfo TargetAsBswDebugInfo
{
	get { return this.Target as IBswDebugInfo; }
	set { this.Target = value; }
}
		public IBswDirectCallPoint TargetAsBswDirectCallPoint
{
	get { return this.Target as IBswDirectCallPoint; }
	set { this.Target = value; }
}
		public IBswDistinguishedPartition TargetAsBswDistinguishedPartition
{
	get { return this.Target as IBswDistinguishedPartition; }
	set { this.Target = value; }
}
		public IBswEntryRelationshipSet TargetAsBswEntryRelationshipSet
{
	get { return this.Target as IBswEntryRelationshipSet; }
	set { this.Target = value; }
}
		public IBswExternalTriggerOccurredEvent TargetAsBswExternalTriggerOccurredEvent
{
	get { return this.Target as IBswExternalTriggerOccurredEvent; }
	set { this.Target = value; }
}
		/// <summary>
		/// Reading this view and assigning the result back to it is a no-op when the target is an
		/// IBswImplementation. When the target is anything else, the read yields null, so writing
		/// that back clears the target.
		/// </summary>
		public IBswImplementation TargetAsBswImplementation
{
	get { return this.Target as IBswImplementation; }
	set { this.Target = value; }
}
		public IBswInternalBehavior TargetAsBswInternalBehavior
{
	get { return this.Target as IBswInternalBehavior; }
	set { this.Target = value; }
}
		public IBswInternalTriggerOccurredEvent TargetAsBswInternalTriggerOccurredEvent
{
	get { return this.Target as IBswInternalTriggerOccurredEvent; }
	set { this.Target = value; }
}
		public IBswInternalTriggeringPoint TargetAsBswInternalTriggeringPoint
{
	get { return this.Target as IBswInternalTriggeringPoint; }
	set { this.Target = value; }
}
		public IBswInterruptEntity TargetAsBswInterruptEntity
{
	get { return this.Target as IBswInterruptEntity; }
	set { this.Target = value; }
}
		public IBswInterruptEvent TargetAsBswInterruptEvent
{
	get { return this.Target as IBswInterruptEvent; }
	set { this.Target = value; }
}
		public IBswMgrNeeds TargetAsBswMgrNeeds
{
	get { return this.Target as IBswMgrNeeds; }
	set { this.Target = value; }
}
		public IBswModeManagerErrorEvent TargetAsBswModeManagerErrorEvent
{
	get { return this.Target as IBswModeManagerErrorEvent; }
	set { this.Target = value; }
}
		public IBswModeSwitchEvent TargetAsBswModeSwitchEvent
{
	get { return this.Target as IBswModeSwitchEvent; }
	set { this.Target = value; }
}
		public IBswModeSwitchedAckEvent TargetAsBswModeSwitchedAckEvent
{
	get { return this.Target as IBswModeSwitchedAckEvent; }
	set { this.Target = value; }
}
		public IBswModuleClientServerEntry TargetAsBswModuleClientServerEntry
{
	get { return this.Target as IBswModuleClientServerEntry; }
	set { this.Target = value; }
}
		public IBswModuleDependency TargetAsBswModuleDependency
{
	get { return this.Target as IBswModuleDependency; }
	set { this.Target = value; }
}
		public IBswModuleDescription TargetAsBswModuleDescription
{
	get { return this.Target as IBswModuleDescription; }
	set { this.Target = value; }
}
		public IBswModuleEntry TargetAsBswModuleEntry
{
	get { return this.Target as IBswModuleEntry; }
	set { this.Target = value; }
}
		public IBswModuleTiming TargetAsBswModuleTiming
{
	get { return this.Target as IBswModuleTiming; }
	set { this.Target = value; }
}
		public IBswOperationInvokedEvent TargetAsBswOperationInvokedEvent
{
	get { return this.Target as IBswOperationInvokedEvent; }
	set { this.Target = value; }
}
		public IBswOsTaskExecutionEvent TargetAsBswOsTaskExecutionEvent
{
	get { return this.Target as IBswOsTaskExecutionEvent; }
	set { this.Target = value; }
}
		/// <summary>
		/// IBswSchedulableEntity, IBswCalledEntity and IBswInterruptEntity have separate views.
		/// Each one answers only for its own interface, so exactly which of them are non-null
		/// depends on what the stored object implements.
		/// </summary>
		public IBswSchedulableEntity TargetAsBswSchedulableEntity
{
	get { return this.Target as IBswSchedulableEntity; }
	set { this.Target = value; }
}
		public IBswSchedulerNamePrefix TargetAsBswSchedulerNamePrefix
{
	get { return this.Target as IBswSchedulerNamePrefix; }
	set { this.Target = value; }
}
		public IBswServiceDependencyIdent TargetAsBswServiceDependencyIdent
{
	get { return this.Target as IBswServiceDependencyIdent; }
	set { this.Target = value; }
}
		public IBswSynchronousServerCallPoint TargetAsBswSynchronousServerCallPoint
{
	get { return this.Target as IBswSynchronousServerCallPoint; }
	set { this.Target = value; }
}
		public IBswTimingEvent TargetAsBswTimingEvent
{
	get { return this.Target as IBswTimingEvent; }
	set { this.Target = value; }
}
		public IBswVariableAccess TargetAsBswVariableAccess
{
	get { return this.Target as IBswVariableAccess; }
	set { this.Target = value; }
}
		public IBuildAction TargetAsBuildAction
{
	get { return this.Target as IBuildAction; }
	set { this.Target = value; }
}
		public IBuildActionEnvironment TargetAsBuildActionEnvironment
{
	get { return this.Target as IBuildActionEnvironment; }
	set { this.Target = value; }
}
		public IBuildActionManifest TargetAsBuildActionManifest
{
	get { return this.Target as IBuildActionManifest; }
	set { this.Target = value; }
}
		public IBulkNvDataDescriptor TargetAsBulkNvDataDescriptor
{
	get { return this.Target as IBulkNvDataDescriptor; }
	set { this.Target = value; }
}
		public IBurstPatternEventTriggering TargetAsBurstPatternEventTriggering
{
	get { return this.Target as IBurstPatternEventTriggering; }
	set { this.Target = value; }
}
		/// <summary>
		/// The CAN, FlexRay, IP and user-defined bus-mirror mapping views are four independent as
		/// tests against the same target. Setting one of them overwrites whatever any of the others
		/// had set.
		/// </summary>
		public IBusMirrorChannelMappingCan TargetAsBusMirrorChannelMappingCan
{
	get { return this.Target as IBusMirrorChannelMappingCan; }
	set { this.Target = value; }
}
		public IBusMirrorChannelMappingFlexray TargetAsBusMirrorChannelMappingFlexray
{
	get { return this.Target as IBusMirrorChannelMappingFlexray; }
	set { this.Target = value; }
}
		public IBusMirrorChannelMappingIp TargetAsBusMirrorChannelMappingIp
{
	get { return this.Target as IBusMirrorChannelMappingIp; }
	set { this.Target = value; }
}
		public IBusMirrorChannelMappingUserDefined TargetAsBusMirrorChannelMappingUserDefined
{
	get { return this.Target as IBusMirrorChannelMappingUserDefined; }
	set { this.Target = value; }
}
		public ICalibrationParameterValueSet TargetAsCalibrationParameterValueSet
{
	get { return this.Target as ICalibrationParameterValueSet; }
	set { this.Target = value; }
}
		public ICanCluster TargetAsCanCluster
{
	get { return this.Target as ICanCluster; }
	set { this.Target = value; }
}
		public ICanCommunicationConnector TargetAsCanCommunicationConnector
{
	get { return this.Target as ICanCommunicationConnector; }
	set { this.Target = value; }
}
		public ICanCommunicationController TargetAsCanCommunicationController
{
	get { return this.Target as ICanCommunicationController; }
	set { this.Target = value; }
}
		/// <summary>
		/// If Target holds an ICanFrame that does not implement ICanFrameTriggering,
		/// TargetAsCanFrameTriggering returns null while this getter returns the frame. The view's
		/// value tells you which interface the stored object implements, not which property was
		/// used to set it.
		/// </summary>
		public ICanFrame TargetAsCanFrame
{
	get { return this.Target as ICanFrame; }
	set { this.Target = value; }
}
		public ICanFrameTriggering TargetAsCanFrameTriggering
{
	get { return this.Target as ICanFrameTriggering; }
	set { this.Target = value; }
}
		public ICanNmCluster TargetAsCanNmCluster
{
	get { return this.Target as ICanNmCluster; }
	set { this.Target = value; }
}
		public ICanNmNode TargetAsCanNmNode
{
	get { return this.Target as ICanNmNode; }
	set { this.Target = value; }
}
		public ICanPhysicalChannel TargetAsCanPhysicalChannel
{
	get { return this.Target as ICanPhysicalChannel; }
	set { this.Target = value; }
}
		public ICanTpAddress TargetAsCanTpAddress
{
	get { return this.Target as ICanTpAddress; }
	set { this.Target = value; }
}
		public ICanTpChannel TargetAsCanTpChannel
{
	get { return this.Target as ICanTpChannel; }
	set { this.Target = value; }
}
		public ICanTpConfig TargetAsCanTpConfig
{
	get { return this.Target as ICanTpConfig; }
	set { this.Target = value; }
}
		/// <summary>
		/// Among the CanTp views, an object implementing ICanTpNode alone makes
		/// TargetAsCanTpAddress, TargetAsCanTpChannel and TargetAsCanTpConfig read null. Only this
		/// view returns it.
		/// </summary>
		public ICanTpNode TargetAsCanTpNode
{
	get { return this.Target as ICanTpNode; }
	set { this.Target = value; }
}
		public ICanXlProps TargetAsCanXlProps
{
	get { return this.Target as ICanXlProps; }
	set { this.Target = value; }
}
		public ICaption TargetAsCaption
{
	get { return this.Target as ICaption; }
	set { this.Target = value; }
}
		public IChapter TargetAsChapter
{
	get { return this.Target as IChapter; }
	set { this.Target = value; }
}
		public IChargeManagerNeeds TargetAsChargeManagerNeeds
{
	get { return this.Target as IChargeManagerNeeds; }
	set { this.Target = value; }
}
		public ICheckpointTransition TargetAsCheckpointTransition
{
	get { return this.Target as ICheckpointTransition; }
	set { this.Target = value; }
}
		public IClassContentConditional TargetAsClassContentConditional
{
	get { return this.Target as IClassContentConditional; }
	set { this.Target = value; }
}
		public IClientIdDefinition TargetAsClientIdDefinition
{
	get { return this.Target as IClientIdDefinition; }
	set { this.Target = value; }
}
		public IClientIdDefinitionSet TargetAsClientIdDefinitionSet
{
	get { return this.Target as IClientIdDefinitionSet; }
	set { this.Target = value; }
}
		/// <summary>
		/// The interface and the mapping are separate views. Assigning an
		/// IClientServerInterfaceMapping through TargetAsClientServerInterfaceMapping leaves this
		/// getter null unless that mapping also implements IClientServerInterface.
		/// </summary>
		public IClientServerInterface TargetAsClientServerInterface
{
	get { return this.Target as IClientServerInterface; }
	set { this.Target = value; }
}
		public IClientServerInterfaceMapping TargetAsClientServerInterfaceMapping
{
	get { return this.Target as IClientServerInterfaceMapping; }
	set { this.Target = value; }
}
		public IClientServerInterfaceToBswModuleEntryBlueprintMapping TargetAsClientServerInterfaceToBswModuleEntryBlueprintMapping
{
	get { return this.Target as IClientServerInterfaceToBswModuleEntryBlueprintMapping; }
	set { this.Target = value; }
}
		public IClientServerOperation TargetAsClientServerOperation
{
	get { return this.Target as IClientServerOperation; }
	set { this.Target = value; }
}
		public ICmModuleInstantiation TargetAsCmModuleInstantiation
{
	get { return this.Target as ICmModuleInstantiation; }
	set { this.Target = value; }
}
		public ICode TargetAsCode
{
	get { return this.Target as ICode; }
	set { this.Target = value; }
}
		/// <summary>
		/// The setter compiles only if ICollection converts implicitly to IReferrable. ICollection
		/// here therefore names a referrable type visible in this namespace, not the generic
		/// ICollection&lt;T&gt; imported from System.Collections.Generic, which cannot be written
		/// without a type argument.
		/// </summary>
		public ICollection TargetAsCollection
{
	get { return this.Target as ICollection; }
	set { this.Target = value; }
}
		public IComCertificateToCryptoCertificateMapping TargetAsComCertificateToCryptoCertificateMapping
{
	get { return this.Target as IComCertificateToCryptoCertificateMapping; }
	set { this.Target = value; }
}
		/// <summary>
		/// Grant and grant-design views test different interfaces. If Target holds an
		/// IComEventGrantDesign that does not also implement IComEventGrant, this getter returns
		/// null.
		/// </summary>
		public IComEventGrant TargetAsComEventGrant
{
	get { return this.Target as IComEventGrant; }
	set { this.Target = value; }
}
		public IComEventGrantDesign TargetAsComEventGrantDesign
{
	get { return this.Target as IComEventGrantDesign; }
	set { this.Target = value; }
}
		public IComFieldGrant TargetAsComFieldGrant
{
	get { return this.Target as IComFieldGrant; }
	set { this.Target = value; }
}
		public IComFieldGrantDesign TargetAsComFieldGrantDesign
{
	get { return this.Target as IComFieldGrantDesign; }
	set { this.Target = value; }
}
		public IComFindServiceGrant TargetAsComFindServiceGrant
{
	get { return this.Target as IComFindServiceGrant; }
	set { this.Target = value; }
}
		public IComFindServiceGrantDesign TargetAsComFindServiceGrantDesign
{
	get { return this.Target as IComFindServiceGrantDesign; }
	set { this.Target = value; }
}
		/// <summary>
		/// Last view, built the same way as all the others. Reading it after any view was set to
		/// null returns null, and assigning a non-null IComKeyToCryptoKeySlotMapping makes Target
		/// and this view return that same object.
		/// </summary>
		public IComKeyToCryptoKeySlotMapping TargetAsComKeyToCryptoKeySlotMapping
{
	get { return this.Target as IComKeyToCryptoKeySlotMapping; }
	set { this.Target = value; }
}
	}
}
