using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public partial class IdentifiableObjectRef : AutosarObjectRef, IIdentifiableObjectRef
	{
		/// <summary>
		/// Target is the only storage behind every TargetAs… property in this region, so a value
		/// written through any of them is what all the others read. Null means the reference points
		/// at nothing, and then every typed accessor returns null.
		/// </summary>
		public IIdentifiable Target
		{
			get { return TargetAsReferrable as IIdentifiable; }
			set { TargetAsReferrable = value; }
		}

		#region Specialized Targets

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAbstractClassTailoring"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAbstractClassTailoring TargetAsAbstractClassTailoring
		{
			// This 'as' test never throws. It returns null when Target is null and also when
			// Target is some other kind of element, so a null result does not tell the caller
			// which of those two cases applies.
			get { return Target as IAbstractClassTailoring; }
			// The setter writes the value into Target unchanged and does not check which kind
			// Target held before. Setting this property replaces a target of any other kind, and
			// assigning null clears the reference for every accessor.
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAclObjectSet"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAclObjectSet TargetAsAclObjectSet
		{
			// An element object that implements several of these interfaces is returned by each
			// matching accessor at once. A non-null result here therefore does not mean the other
			// accessors return null.
			get { return Target as IAclObjectSet; }
			// This assignment compiles only because IAclObjectSet converts implicitly to
			// IIdentifiable. Any new accessor added to this region needs an element interface that
			// derives from IIdentifiable, or its setter will not build.
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAclOperation"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAclOperation TargetAsAclOperation
		{
			get { return Target as IAclOperation; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAclPermission"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAclPermission TargetAsAclPermission
		{
			get { return Target as IAclPermission; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAclRole"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAclRole TargetAsAclRole
		{
			get { return Target as IAclRole; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAdaptiveApplicationSwComponentType"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAdaptiveApplicationSwComponentType TargetAsAdaptiveApplicationSwComponentType
		{
			// A reference to an element of a derived kind still satisfies this test if that kind's
			// interface derives from IAdaptiveApplicationSwComponentType. The match follows the
			// runtime type of the stored object, not the property that was used to set it.
			get { return Target as IAdaptiveApplicationSwComponentType; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAdaptiveFirewallModuleInstantiation"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAdaptiveFirewallModuleInstantiation TargetAsAdaptiveFirewallModuleInstantiation
		{
			get { return Target as IAdaptiveFirewallModuleInstantiation; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAdaptiveFirewallToPortPrototypeMapping"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAdaptiveFirewallToPortPrototypeMapping TargetAsAdaptiveFirewallToPortPrototypeMapping
		{
			get { return Target as IAdaptiveFirewallToPortPrototypeMapping; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAdaptiveSwcInternalBehavior"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAdaptiveSwcInternalBehavior TargetAsAdaptiveSwcInternalBehavior
		{
			get { return Target as IAdaptiveSwcInternalBehavior; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAgeConstraint"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAgeConstraint TargetAsAgeConstraint
		{
			get { return Target as IAgeConstraint; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAggregationTailoring"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAggregationTailoring TargetAsAggregationTailoring
		{
			get { return Target as IAggregationTailoring; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAliasNameSet"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAliasNameSet TargetAsAliasNameSet
		{
			get { return Target as IAliasNameSet; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAliveSupervision"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAliveSupervision TargetAsAliveSupervision
		{
			get { return Target as IAliveSupervision; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAllocator"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAllocator TargetAsAllocator
		{
			get { return Target as IAllocator; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAnalyzedExecutionTime"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAnalyzedExecutionTime TargetAsAnalyzedExecutionTime
		{
			get { return Target as IAnalyzedExecutionTime; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApApplicationEndpoint"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApApplicationEndpoint TargetAsApApplicationEndpoint
		{
			get { return Target as IApApplicationEndpoint; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApApplicationError"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApApplicationError TargetAsApApplicationError
		{
			get { return Target as IApApplicationError; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApApplicationErrorDomain"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApApplicationErrorDomain TargetAsApApplicationErrorDomain
		{
			get { return Target as IApApplicationErrorDomain; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApApplicationErrorSet"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApApplicationErrorSet TargetAsApApplicationErrorSet
		{
			get { return Target as IApApplicationErrorSet; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApSomeipTransformationProps"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApSomeipTransformationProps TargetAsApSomeipTransformationProps
		{
			get { return Target as IApSomeipTransformationProps; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcBooleanParamDef"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcBooleanParamDef TargetAsApmcBooleanParamDef
		{
			get { return Target as IApmcBooleanParamDef; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcChoiceContainerDef"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcChoiceContainerDef TargetAsApmcChoiceContainerDef
		{
			get { return Target as IApmcChoiceContainerDef; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcChoiceContainerReferenceDef"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcChoiceContainerReferenceDef TargetAsApmcChoiceContainerReferenceDef
		{
			get { return Target as IApmcChoiceContainerReferenceDef; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcContainerReferenceDef"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcContainerReferenceDef TargetAsApmcContainerReferenceDef
		{
			get { return Target as IApmcContainerReferenceDef; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcContainerReferenceValue"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcContainerReferenceValue TargetAsApmcContainerReferenceValue
		{
			get { return Target as IApmcContainerReferenceValue; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcContainerValue"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcContainerValue TargetAsApmcContainerValue
		{
			get { return Target as IApmcContainerValue; }
			// Writing through TargetAsApmcContainerValue and then reading
			// TargetAsApmcContainerReferenceValue gives null unless the stored object implements
			// both interfaces. Each getter checks only its own interface.
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcDefinitionCollection"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcDefinitionCollection TargetAsApmcDefinitionCollection
		{
			get { return Target as IApmcDefinitionCollection; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcEnumerationLiteralDef"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcEnumerationLiteralDef TargetAsApmcEnumerationLiteralDef
		{
			get { return Target as IApmcEnumerationLiteralDef; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcEnumerationParamDef"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcEnumerationParamDef TargetAsApmcEnumerationParamDef
		{
			get { return Target as IApmcEnumerationParamDef; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcFloatParamDef"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcFloatParamDef TargetAsApmcFloatParamDef
		{
			get { return Target as IApmcFloatParamDef; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcForeignReferenceDef"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcForeignReferenceDef TargetAsApmcForeignReferenceDef
		{
			get { return Target as IApmcForeignReferenceDef; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcForeignReferenceValue"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcForeignReferenceValue TargetAsApmcForeignReferenceValue
		{
			get { return Target as IApmcForeignReferenceValue; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcFunctionalClusterDef"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcFunctionalClusterDef TargetAsApmcFunctionalClusterDef
		{
			get { return Target as IApmcFunctionalClusterDef; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcFunctionalClusterValue"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcFunctionalClusterValue TargetAsApmcFunctionalClusterValue
		{
			get { return Target as IApmcFunctionalClusterValue; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcInstanceReferenceDef"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcInstanceReferenceDef TargetAsApmcInstanceReferenceDef
		{
			get { return Target as IApmcInstanceReferenceDef; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcInstanceReferenceValue"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcInstanceReferenceValue TargetAsApmcInstanceReferenceValue
		{
			get { return Target as IApmcInstanceReferenceValue; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcIntegerParamDef"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcIntegerParamDef TargetAsApmcIntegerParamDef
		{
			get { return Target as IApmcIntegerParamDef; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcNumericalParamValue"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcNumericalParamValue TargetAsApmcNumericalParamValue
		{
			get { return Target as IApmcNumericalParamValue; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcParamConfContainerDef"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcParamConfContainerDef TargetAsApmcParamConfContainerDef
		{
			get { return Target as IApmcParamConfContainerDef; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcStringParamDef"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcStringParamDef TargetAsApmcStringParamDef
		{
			get { return Target as IApmcStringParamDef; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcTextualParamValue"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcTextualParamValue TargetAsApmcTextualParamValue
		{
			get { return Target as IApmcTextualParamValue; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcUpstreamDocForeignReferenceDef"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcUpstreamDocForeignReferenceDef TargetAsApmcUpstreamDocForeignReferenceDef
		{
			get { return Target as IApmcUpstreamDocForeignReferenceDef; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcUpstreamDocForeignReferenceValue"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcUpstreamDocForeignReferenceValue TargetAsApmcUpstreamDocForeignReferenceValue
		{
			get { return Target as IApmcUpstreamDocForeignReferenceValue; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcUpstreamDocInstanceReferenceDef"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcUpstreamDocInstanceReferenceDef TargetAsApmcUpstreamDocInstanceReferenceDef
		{
			get { return Target as IApmcUpstreamDocInstanceReferenceDef; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcUpstreamDocInstanceReferenceValue"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcUpstreamDocInstanceReferenceValue TargetAsApmcUpstreamDocInstanceReferenceValue
		{
			get { return Target as IApmcUpstreamDocInstanceReferenceValue; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcUriForeignReferenceDef"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcUriForeignReferenceDef TargetAsApmcUriForeignReferenceDef
		{
			get { return Target as IApmcUriForeignReferenceDef; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcUriForeignReferenceValue"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcUriForeignReferenceValue TargetAsApmcUriForeignReferenceValue
		{
			get { return Target as IApmcUriForeignReferenceValue; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcUriInstanceReferenceDef"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcUriInstanceReferenceDef TargetAsApmcUriInstanceReferenceDef
		{
			get { return Target as IApmcUriInstanceReferenceDef; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcUriInstanceReferenceValue"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcUriInstanceReferenceValue TargetAsApmcUriInstanceReferenceValue
		{
			get { return Target as IApmcUriInstanceReferenceValue; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApmcValueCollection"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApmcValueCollection TargetAsApmcValueCollection
		{
			get { return Target as IApmcValueCollection; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAppOsTaskProxyToEcuTaskProxyMapping"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAppOsTaskProxyToEcuTaskProxyMapping TargetAsAppOsTaskProxyToEcuTaskProxyMapping
		{
			get { return Target as IAppOsTaskProxyToEcuTaskProxyMapping; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApplicabilityInfoSet"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApplicabilityInfoSet TargetAsApplicabilityInfoSet
		{
			get { return Target as IApplicabilityInfoSet; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApplicationArrayDataType"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApplicationArrayDataType TargetAsApplicationArrayDataType
		{
			get { return Target as IApplicationArrayDataType; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApplicationArrayElement"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApplicationArrayElement TargetAsApplicationArrayElement
		{
			get { return Target as IApplicationArrayElement; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApplicationAssocMapDataType"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApplicationAssocMapDataType TargetAsApplicationAssocMapDataType
		{
			get { return Target as IApplicationAssocMapDataType; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApplicationAssocMapElement"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApplicationAssocMapElement TargetAsApplicationAssocMapElement
		{
			get { return Target as IApplicationAssocMapElement; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApplicationDeferredDataType"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApplicationDeferredDataType TargetAsApplicationDeferredDataType
		{
			get { return Target as IApplicationDeferredDataType; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApplicationEndpoint"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApplicationEndpoint TargetAsApplicationEndpoint
		{
			get { return Target as IApplicationEndpoint; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApplicationError"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApplicationError TargetAsApplicationError
		{
			get { return Target as IApplicationError; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApplicationInterface"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApplicationInterface TargetAsApplicationInterface
		{
			get { return Target as IApplicationInterface; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApplicationPartition"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApplicationPartition TargetAsApplicationPartition
		{
			get { return Target as IApplicationPartition; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApplicationPartitionToEcuPartitionMapping"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApplicationPartitionToEcuPartitionMapping TargetAsApplicationPartitionToEcuPartitionMapping
		{
			get { return Target as IApplicationPartitionToEcuPartitionMapping; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApplicationPrimitiveDataType"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApplicationPrimitiveDataType TargetAsApplicationPrimitiveDataType
		{
			get { return Target as IApplicationPrimitiveDataType; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApplicationRecordDataType"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApplicationRecordDataType TargetAsApplicationRecordDataType
		{
			get { return Target as IApplicationRecordDataType; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApplicationRecordElement"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApplicationRecordElement TargetAsApplicationRecordElement
		{
			get { return Target as IApplicationRecordElement; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IApplicationSwComponentType"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IApplicationSwComponentType TargetAsApplicationSwComponentType
		{
			get { return Target as IApplicationSwComponentType; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAppliedStandard"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAppliedStandard TargetAsAppliedStandard
		{
			get { return Target as IAppliedStandard; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="GalroDorPackage"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public GalroDorPackage TargetAsArPackage
		{
			// Package targets follow the same rule as every other kind. A reference whose target
			// is not an GalroDorPackage reads as null here even though Target itself holds a value.
			get { return Target as GalroDorPackage; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IArbitraryEventTriggering"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IArbitraryEventTriggering TargetAsArbitraryEventTriggering
		{
			get { return Target as IArbitraryEventTriggering; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IArgumentDataPrototype"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IArgumentDataPrototype TargetAsArgumentDataPrototype
		{
			get { return Target as IArgumentDataPrototype; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IArtifactChecksum"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IArtifactChecksum TargetAsArtifactChecksum
		{
			get { return Target as IArtifactChecksum; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IArtifactChecksumToCryptoProviderMapping"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IArtifactChecksumToCryptoProviderMapping TargetAsArtifactChecksumToCryptoProviderMapping
		{
			get { return Target as IArtifactChecksumToCryptoProviderMapping; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IArtifactLocator"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IArtifactLocator TargetAsArtifactLocator
		{
			get { return Target as IArtifactLocator; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAssemblySwConnector"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAssemblySwConnector TargetAsAssemblySwConnector
		{
			get { return Target as IAssemblySwConnector; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAsynchronousServerCallPoint"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAsynchronousServerCallPoint TargetAsAsynchronousServerCallPoint
		{
			get { return Target as IAsynchronousServerCallPoint; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAsynchronousServerCallResultPoint"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAsynchronousServerCallResultPoint TargetAsAsynchronousServerCallResultPoint
		{
			get { return Target as IAsynchronousServerCallResultPoint; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAsynchronousServerCallReturnsEvent"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAsynchronousServerCallReturnsEvent TargetAsAsynchronousServerCallReturnsEvent
		{
			get { return Target as IAsynchronousServerCallReturnsEvent; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAutosarOperationArgumentInstance"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAutosarOperationArgumentInstance TargetAsAutosarOperationArgumentInstance
		{
			get { return Target as IAutosarOperationArgumentInstance; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IAutosarVariableInstance"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IAutosarVariableInstance TargetAsAutosarVariableInstance
		{
			get { return Target as IAutosarVariableInstance; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBackgroundEvent"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBackgroundEvent TargetAsBackgroundEvent
		{
			get { return Target as IBackgroundEvent; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBinaryManifestItem"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBinaryManifestItem TargetAsBinaryManifestItem
		{
			get { return Target as IBinaryManifestItem; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBinaryManifestItemDefinition"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBinaryManifestItemDefinition TargetAsBinaryManifestItemDefinition
		{
			get { return Target as IBinaryManifestItemDefinition; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBinaryManifestMetaDataField"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBinaryManifestMetaDataField TargetAsBinaryManifestMetaDataField
		{
			get { return Target as IBinaryManifestMetaDataField; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBinaryManifestProvideResource"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBinaryManifestProvideResource TargetAsBinaryManifestProvideResource
		{
			get { return Target as IBinaryManifestProvideResource; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBinaryManifestRequireResource"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBinaryManifestRequireResource TargetAsBinaryManifestRequireResource
		{
			get { return Target as IBinaryManifestRequireResource; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBinaryManifestResourceDefinition"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBinaryManifestResourceDefinition TargetAsBinaryManifestResourceDefinition
		{
			get { return Target as IBinaryManifestResourceDefinition; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBlockState"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBlockState TargetAsBlockState
		{
			get { return Target as IBlockState; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBlueprintMappingSet"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBlueprintMappingSet TargetAsBlueprintMappingSet
		{
			get { return Target as IBlueprintMappingSet; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswAsynchronousServerCallReturnsEvent"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswAsynchronousServerCallReturnsEvent TargetAsBswAsynchronousServerCallReturnsEvent
		{
			get { return Target as IBswAsynchronousServerCallReturnsEvent; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswBackgroundEvent"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswBackgroundEvent TargetAsBswBackgroundEvent
		{
			get { return Target as IBswBackgroundEvent; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswCalledEntity"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswCalledEntity TargetAsBswCalledEntity
		{
			get { return Target as IBswCalledEntity; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswCompositionTiming"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswCompositionTiming TargetAsBswCompositionTiming
		{
			get { return Target as IBswCompositionTiming; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswDataReceivedEvent"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswDataReceivedEvent TargetAsBswDataReceivedEvent
		{
			get { return Target as IBswDataReceivedEvent; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswDebugInfo"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswDebugInfo TargetAsBswDebugInfo
		{
			get { return Target as IBswDebugInfo; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswEntryRelationshipSet"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswEntryRelationshipSet TargetAsBswEntryRelationshipSet
		{
			get { return Target as IBswEntryRelationshipSet; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswExternalTriggerOccurredEvent"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswExternalTriggerOccurredEvent TargetAsBswExternalTriggerOccurredEvent
		{
			get { return Target as IBswExternalTriggerOccurredEvent; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswImplementation"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswImplementation TargetAsBswImplementation
		{
			get { return Target as IBswImplementation; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswInternalBehavior"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswInternalBehavior TargetAsBswInternalBehavior
		{
			get { return Target as IBswInternalBehavior; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswInternalTriggerOccurredEvent"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswInternalTriggerOccurredEvent TargetAsBswInternalTriggerOccurredEvent
		{
			get { return Target as IBswInternalTriggerOccurredEvent; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswInternalTriggeringPoint"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswInternalTriggeringPoint TargetAsBswInternalTriggeringPoint
		{
			get { return Target as IBswInternalTriggeringPoint; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswInterruptEntity"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswInterruptEntity TargetAsBswInterruptEntity
		{
			get { return Target as IBswInterruptEntity; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswInterruptEvent"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswInterruptEvent TargetAsBswInterruptEvent
		{
			get { return Target as IBswInterruptEvent; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswMgrNeeds"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswMgrNeeds TargetAsBswMgrNeeds
		{
			get { return Target as IBswMgrNeeds; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswModeManagerErrorEvent"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswModeManagerErrorEvent TargetAsBswModeManagerErrorEvent
		{
			get { return Target as IBswModeManagerErrorEvent; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswModeSwitchEvent"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswModeSwitchEvent TargetAsBswModeSwitchEvent
		{
			get { return Target as IBswModeSwitchEvent; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswModeSwitchedAckEvent"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswModeSwitchedAckEvent TargetAsBswModeSwitchedAckEvent
		{
			get { return Target as IBswModeSwitchedAckEvent; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswModuleDependency"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswModuleDependency TargetAsBswModuleDependency
		{
			get { return Target as IBswModuleDependency; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswModuleDescription"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswModuleDescription TargetAsBswModuleDescription
		{
			get { return Target as IBswModuleDescription; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswModuleEntry"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswModuleEntry TargetAsBswModuleEntry
		{
			get { return Target as IBswModuleEntry; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswModuleTiming"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswModuleTiming TargetAsBswModuleTiming
		{
			get { return Target as IBswModuleTiming; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswOperationInvokedEvent"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswOperationInvokedEvent TargetAsBswOperationInvokedEvent
		{
			get { return Target as IBswOperationInvokedEvent; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswOsTaskExecutionEvent"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswOsTaskExecutionEvent TargetAsBswOsTaskExecutionEvent
		{
			get { return Target as IBswOsTaskExecutionEvent; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswSchedulableEntity"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswSchedulableEntity TargetAsBswSchedulableEntity
		{
			get { return Target as IBswSchedulableEntity; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswServiceDependencyIdent"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswServiceDependencyIdent TargetAsBswServiceDependencyIdent
		{
			get { return Target as IBswServiceDependencyIdent; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBswTimingEvent"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBswTimingEvent TargetAsBswTimingEvent
		{
			get { return Target as IBswTimingEvent; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBuildAction"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBuildAction TargetAsBuildAction
		{
			get { return Target as IBuildAction; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBuildActionEnvironment"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBuildActionEnvironment TargetAsBuildActionEnvironment
		{
			get { return Target as IBuildActionEnvironment; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBuildActionManifest"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBuildActionManifest TargetAsBuildActionManifest
		{
			get { return Target as IBuildActionManifest; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBulkNvDataDescriptor"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBulkNvDataDescriptor TargetAsBulkNvDataDescriptor
		{
			get { return Target as IBulkNvDataDescriptor; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBurstPatternEventTriggering"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBurstPatternEventTriggering TargetAsBurstPatternEventTriggering
		{
			get { return Target as IBurstPatternEventTriggering; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBusMirrorChannelMappingCan"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBusMirrorChannelMappingCan TargetAsBusMirrorChannelMappingCan
		{
			get { return Target as IBusMirrorChannelMappingCan; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBusMirrorChannelMappingFlexray"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBusMirrorChannelMappingFlexray TargetAsBusMirrorChannelMappingFlexray
		{
			get { return Target as IBusMirrorChannelMappingFlexray; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBusMirrorChannelMappingIp"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBusMirrorChannelMappingIp TargetAsBusMirrorChannelMappingIp
		{
			get { return Target as IBusMirrorChannelMappingIp; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IBusMirrorChannelMappingUserDefined"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IBusMirrorChannelMappingUserDefined TargetAsBusMirrorChannelMappingUserDefined
		{
			get { return Target as IBusMirrorChannelMappingUserDefined; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="ICalibrationParameterValueSet"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public ICalibrationParameterValueSet TargetAsCalibrationParameterValueSet
		{
			get { return Target as ICalibrationParameterValueSet; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="ICanCluster"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public ICanCluster TargetAsCanCluster
		{
			get { return Target as ICanCluster; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="ICanCommunicationConnector"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public ICanCommunicationConnector TargetAsCanCommunicationConnector
		{
			get { return Target as ICanCommunicationConnector; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="ICanCommunicationController"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public ICanCommunicationController TargetAsCanCommunicationController
		{
			get { return Target as ICanCommunicationController; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="ICanFrame"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public ICanFrame TargetAsCanFrame
		{
			// A frame triggering is a separate kind from a frame. This accessor returns null for
			// an ICanFrameTriggering target unless that object also implements ICanFrame.
			get { return Target as ICanFrame; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="ICanFrameTriggering"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public ICanFrameTriggering TargetAsCanFrameTriggering
		{
			// The null result for a mismatch lets callers write TargetAsCanFrameTriggering?.Member
			// without a cast or a type check first.
			get { return Target as ICanFrameTriggering; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="ICanNmCluster"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public ICanNmCluster TargetAsCanNmCluster
		{
			get { return Target as ICanNmCluster; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="ICanNmNode"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public ICanNmNode TargetAsCanNmNode
		{
			get { return Target as ICanNmNode; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="ICanPhysicalChannel"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public ICanPhysicalChannel TargetAsCanPhysicalChannel
		{
			get { return Target as ICanPhysicalChannel; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="ICanTpAddress"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public ICanTpAddress TargetAsCanTpAddress
		{
			get { return Target as ICanTpAddress; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="ICanTpChannel"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public ICanTpChannel TargetAsCanTpChannel
		{
			get { return Target as ICanTpChannel; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="ICanTpConfig"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public ICanTpConfig TargetAsCanTpConfig
		{
			get { return Target as ICanTpConfig; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="ICanTpNode"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public ICanTpNode TargetAsCanTpNode
		{
			get { return Target as ICanTpNode; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="ICanXlProps"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public ICanXlProps TargetAsCanXlProps
		{
			get { return Target as ICanXlProps; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IChapter"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IChapter TargetAsChapter
		{
			get { return Target as IChapter; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IChargeManagerNeeds"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IChargeManagerNeeds TargetAsChargeManagerNeeds
		{
			get { return Target as IChargeManagerNeeds; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="ICheckpointTransition"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public ICheckpointTransition TargetAsCheckpointTransition
		{
			get { return Target as ICheckpointTransition; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IClassContentConditional"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IClassContentConditional TargetAsClassContentConditional
		{
			get { return Target as IClassContentConditional; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IClientIdDefinition"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IClientIdDefinition TargetAsClientIdDefinition
		{
			get { return Target as IClientIdDefinition; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IClientIdDefinitionSet"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IClientIdDefinitionSet TargetAsClientIdDefinitionSet
		{
			get { return Target as IClientIdDefinitionSet; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IClientServerInterface"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IClientServerInterface TargetAsClientServerInterface
		{
			get { return Target as IClientServerInterface; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IClientServerInterfaceMapping"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IClientServerInterfaceMapping TargetAsClientServerInterfaceMapping
		{
			get { return Target as IClientServerInterfaceMapping; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IClientServerInterfaceToBswModuleEntryBlueprintMapping"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IClientServerInterfaceToBswModuleEntryBlueprintMapping TargetAsClientServerInterfaceToBswModuleEntryBlueprintMapping
		{
			get { return Target as IClientServerInterfaceToBswModuleEntryBlueprintMapping; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IClientServerOperation"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IClientServerOperation TargetAsClientServerOperation
		{
			get { return Target as IClientServerOperation; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="ICmModuleInstantiation"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public ICmModuleInstantiation TargetAsCmModuleInstantiation
		{
			get { return Target as ICmModuleInstantiation; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="ICode"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public ICode TargetAsCode
		{
			get { return Target as ICode; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="ICollection"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public ICollection TargetAsCollection
		{
			// ICollection here is resolved from the namespaces this file imports, and the test
			// uses that interface only. Adding a using directive that brings in another
			// ICollection would make the name ambiguous or change which interface is tested.
			get { return Target as ICollection; }
			// Like every setter in this region, this one keeps no record of which accessor wrote
			// the value. Only the runtime type of the stored object decides what each getter
			// returns afterwards.
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IComCertificateToCryptoCertificateMapping"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IComCertificateToCryptoCertificateMapping TargetAsComCertificateToCryptoCertificateMapping
		{
			get { return Target as IComCertificateToCryptoCertificateMapping; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IComEventGrant"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IComEventGrant TargetAsComEventGrant
		{
			get { return Target as IComEventGrant; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IComEventGrantDesign"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IComEventGrantDesign TargetAsComEventGrantDesign
		{
			get { return Target as IComEventGrantDesign; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IComFieldGrant"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IComFieldGrant TargetAsComFieldGrant
		{
			get { return Target as IComFieldGrant; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IComFieldGrantDesign"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IComFieldGrantDesign TargetAsComFieldGrantDesign
		{
			get { return Target as IComFieldGrantDesign; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IComFindServiceGrant"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IComFindServiceGrant TargetAsComFindServiceGrant
		{
			get { return Target as IComFindServiceGrant; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IComFindServiceGrantDesign"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IComFindServiceGrantDesign TargetAsComFindServiceGrantDesign
		{
			get { return Target as IComFindServiceGrantDesign; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IComKeyToCryptoKeySlotMapping"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IComKeyToCryptoKeySlotMapping TargetAsComKeyToCryptoKeySlotMapping
		{
			get { return Target as IComKeyToCryptoKeySlotMapping; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IComManagementMapping"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IComManagementMapping TargetAsComManagementMapping
		{
			get { return Target as IComManagementMapping; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IComMethodGrant"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IComMethodGrant TargetAsComMethodGrant
		{
			get { return Target as IComMethodGrant; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IComMethodGrantDesign"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IComMethodGrantDesign TargetAsComMethodGrantDesign
		{
			get { return Target as IComMethodGrantDesign; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IComMgrUserNeeds"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IComMgrUserNeeds TargetAsComMgrUserNeeds
		{
			get { return Target as IComMgrUserNeeds; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IComOfferServiceGrant"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IComOfferServiceGrant TargetAsComOfferServiceGrant
		{
			get { return Target as IComOfferServiceGrant; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IComOfferServiceGrantDesign"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IComOfferServiceGrantDesign TargetAsComOfferServiceGrantDesign
		{
			get { return Target as IComOfferServiceGrantDesign; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IComSecOcToCryptoKeySlotMapping"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IComSecOcToCryptoKeySlotMapping TargetAsComSecOcToCryptoKeySlotMapping
		{
			get { return Target as IComSecOcToCryptoKeySlotMapping; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IComTriggerGrant"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IComTriggerGrant TargetAsComTriggerGrant
		{
			get { return Target as IComTriggerGrant; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="IComTriggerGrantDesign"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public IComTriggerGrantDesign TargetAsComTriggerGrantDesign
		{
			get { return Target as IComTriggerGrantDesign; }
			set { Target = value; }
		}

		/// <summary>
		/// Gets and sets <see cref="Target"/> as <see cref="ICompiler"/>;
		/// required to avoid unnecessary cast and null checks inside the attribute's property.
		/// </summary>
		public ICompiler TargetAsCompiler
		{
			// Changing the kind of a target is done by assigning through another accessor or
			// through Target directly. No accessor clears itself separately, because all of them
			// share the one backing value.
			get { return Target as ICompiler; }
			set { Target = value; }
		}

		#endregion
	}
}
