namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;

    public partial class ReferrableObjectRef
    {
        #region Sophisticated methods
        #endregion

        #region Convenient methods
        /// <summary>
        /// Gets or sets the <see cref="IRoughEstimateHeapUsage"/>.
        /// </summary>
        public IRoughEstimateHeapUsage TargetAsRoughEstimateHeapUsage
        {
            // The 'as' cast gives null for two different cases: no target at all, or a target of
            // another kind. Callers cannot tell these apart from the result. Read Target itself to
            // tell an empty reference from a mismatched one.
            get { return this.Target as IRoughEstimateHeapUsage; }
            // This setter replaces the whole target, whatever kind it was before. For example,
            // after setting a rough heap-usage estimate here, TargetAsRunnableEntity reads null
            // unless that object also implements IRunnableEntity.
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IRoughEstimateOfExecutionTime"/>.
        /// </summary>
        public IRoughEstimateOfExecutionTime TargetAsRoughEstimateOfExecutionTime
        {
            // The view never throws on a mismatch, because 'as' yields null instead of raising
            // InvalidCastException. Code that needs a hard failure must check the result itself.
            get { return this.Target as IRoughEstimateOfExecutionTime; }
            // Static typing only limits what the caller can pass. The value is stored as
            // IReferrable, so its concrete kind is kept, but the typed wrapper adds no extra
            // record of it.
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IRoughEstimateStackUsage"/>.
        /// </summary>
        public IRoughEstimateStackUsage TargetAsRoughEstimateStackUsage
        {
            // Several of these views can be non-null at once when the target implements more than
            // one interface. They are overlapping projections of one stored object, not exclusive
            // slots.
            get { return this.Target as IRoughEstimateStackUsage; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IRptComponent"/>.
        /// </summary>
        public IRptComponent TargetAsRptComponent
        {
            // The result is the same instance held by Target, cast and not copied. Changes made
            // through it are seen through every other view.
            get { return this.Target as IRptComponent; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IRptContainer"/>.
        /// </summary>
        public IRptContainer TargetAsRptContainer
        {
            // A null here says nothing about whether a reference is set; see the note on the first
            // typed getter.
            get { return this.Target as IRptContainer; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IRptExecutableEntity"/>.
        /// </summary>
        public IRptExecutableEntity TargetAsRptExecutableEntity
        {
            // The 'as' cast needs a reference type, so each of these views works only because the
            // target interfaces are reference types.
            get { return this.Target as IRptExecutableEntity; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IRptExecutableEntityEvent"/>.
        /// </summary>
        public IRptExecutableEntityEvent TargetAsRptExecutableEntityEvent
        {
            get { return this.Target as IRptExecutableEntityEvent; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IRptExecutionContext"/>.
        /// </summary>
        public IRptExecutionContext TargetAsRptExecutionContext
        {
            // Each read goes through Target again rather than a cached value, so the result always
            // reflects the latest assignment.
            get { return this.Target as IRptExecutionContext; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IRptProfile"/>.
        /// </summary>
        public IRptProfile TargetAsRptProfile
        {
            // Passing null through a typed setter sends null on to SetReference. What that does to
            // the stored reference is decided there, not here.
            get { return this.Target as IRptProfile; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IRptServicePoint"/>.
        /// </summary>
        public IRptServicePoint TargetAsRptServicePoint
        {
            get { return this.Target as IRptServicePoint; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IRteEventInCompositionSeparation"/>.
        /// </summary>
        public IRteEventInCompositionSeparation TargetAsRteEventInCompositionSeparation
        {
            // Separation and proxy-mapping kinds are distinct interfaces, so this view and the one
            // below are independent casts of the same target.
            get { return this.Target as IRteEventInCompositionSeparation; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IRteEventInCompositionToOsTaskProxyMapping"/>.
        /// </summary>
        public IRteEventInCompositionToOsTaskProxyMapping TargetAsRteEventInCompositionToOsTaskProxyMapping
        {
            get { return this.Target as IRteEventInCompositionToOsTaskProxyMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IRteEventInSystemSeparation"/>.
        /// </summary>
        public IRteEventInSystemSeparation TargetAsRteEventInSystemSeparation
        {
            get { return this.Target as IRteEventInSystemSeparation; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IRteEventInSystemToOsTaskProxyMapping"/>.
        /// </summary>
        public IRteEventInSystemToOsTaskProxyMapping TargetAsRteEventInSystemToOsTaskProxyMapping
        {
            get { return this.Target as IRteEventInSystemToOsTaskProxyMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IRunnableEntity"/>.
        /// </summary>
        public IRunnableEntity TargetAsRunnableEntity
        {
            // A target kind that no view here covers is still reachable through Target. The typed
            // list is for convenience and does not limit what can be stored.
            get { return this.Target as IRunnableEntity; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IRunnableEntityGroup"/>.
        /// </summary>
        public IRunnableEntityGroup TargetAsRunnableEntityGroup
        {
            get { return this.Target as IRunnableEntityGroup; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IRuntimeError"/>.
        /// </summary>
        public IRuntimeError TargetAsRuntimeError
        {
            get { return this.Target as IRuntimeError; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISdgAggregationWithVariation"/>.
        /// </summary>
        public ISdgAggregationWithVariation TargetAsSdgAggregationWithVariation
        {
            // WithVariation and plain variants are separate interfaces, so a target may match one
            // view and not the other, depending on which interfaces it implements.
            get { return this.Target as ISdgAggregationWithVariation; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISdgCaption"/>.
        /// </summary>
        public ISdgCaption TargetAsSdgCaption
        {
            get { return this.Target as ISdgCaption; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISdgClass"/>.
        /// </summary>
        public ISdgClass TargetAsSdgClass
        {
            get { return this.Target as ISdgClass; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISdgDef"/>.
        /// </summary>
        public ISdgDef TargetAsSdgDef
        {
            get { return this.Target as ISdgDef; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISdgForeignReference"/>.
        /// </summary>
        public ISdgForeignReference TargetAsSdgForeignReference
        {
            get { return this.Target as ISdgForeignReference; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISdgForeignReferenceWithVariation"/>.
        /// </summary>
        public ISdgForeignReferenceWithVariation TargetAsSdgForeignReferenceWithVariation
        {
            // Same as the note above: this view and TargetAsSdgForeignReference are checked
            // separately.
            get { return this.Target as ISdgForeignReferenceWithVariation; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISdgPrimitiveAttribute"/>.
        /// </summary>
        public ISdgPrimitiveAttribute TargetAsSdgPrimitiveAttribute
        {
            get { return this.Target as ISdgPrimitiveAttribute; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISdgPrimitiveAttributeWithVariation"/>.
        /// </summary>
        public ISdgPrimitiveAttributeWithVariation TargetAsSdgPrimitiveAttributeWithVariation
        {
            // The same pairing applies to primitive attributes: the two views are tested
            // independently.
            get { return this.Target as ISdgPrimitiveAttributeWithVariation; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISdgReference"/>.
        /// </summary>
        public ISdgReference TargetAsSdgReference
        {
            // The returned object is the one set earlier, and no resolution step happens in this
            // accessor beyond Target's getter.
            get { return this.Target as ISdgReference; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISdgTailoring"/>.
        /// </summary>
        public ISdgTailoring TargetAsSdgTailoring
        {
            get { return this.Target as ISdgTailoring; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecOcCryptoServiceMapping"/>.
        /// </summary>
        public ISecOcCryptoServiceMapping TargetAsSecOcCryptoServiceMapping
        {
            // Setting any typed view drops the previous target. There is no per-kind storage, so
            // only the last assignment counts.
            get { return this.Target as ISecOcCryptoServiceMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecOcDeployment"/>.
        /// </summary>
        public ISecOcDeployment TargetAsSecOcDeployment
        {
            get { return this.Target as ISecOcDeployment; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecOcJobMapping"/>.
        /// </summary>
        public ISecOcJobMapping TargetAsSecOcJobMapping
        {
            get { return this.Target as ISecOcJobMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecOcJobRequirement"/>.
        /// </summary>
        public ISecOcJobRequirement TargetAsSecOcJobRequirement
        {
            get { return this.Target as ISecOcJobRequirement; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecOcSecureComProps"/>.
        /// </summary>
        public ISecOcSecureComProps TargetAsSecOcSecureComProps
        {
            get { return this.Target as ISecOcSecureComProps; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISectionNamePrefix"/>.
        /// </summary>
        public ISectionNamePrefix TargetAsSectionNamePrefix
        {
            get { return this.Target as ISectionNamePrefix; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecureCommunicationAuthenticationProps"/>.
        /// </summary>
        public ISecureCommunicationAuthenticationProps TargetAsSecureCommunicationAuthenticationProps
        {
            get { return this.Target as ISecureCommunicationAuthenticationProps; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecureCommunicationFreshnessProps"/>.
        /// </summary>
        public ISecureCommunicationFreshnessProps TargetAsSecureCommunicationFreshnessProps
        {
            get { return this.Target as ISecureCommunicationFreshnessProps; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecureCommunicationPropsSet"/>.
        /// </summary>
        public ISecureCommunicationPropsSet TargetAsSecureCommunicationPropsSet
        {
            get { return this.Target as ISecureCommunicationPropsSet; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecureOnBoardCommunicationNeeds"/>.
        /// </summary>
        public ISecureOnBoardCommunicationNeeds TargetAsSecureOnBoardCommunicationNeeds
        {
            get { return this.Target as ISecureOnBoardCommunicationNeeds; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecuredIPdu"/>.
        /// </summary>
        public ISecuredIPdu TargetAsSecuredIPdu
        {
            // If an object implements more than one of these interfaces, assigning it through one
            // view and reading it through another both succeed.
            get { return this.Target as ISecuredIPdu; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecurityEventAggregationFilter"/>.
        /// </summary>
        public ISecurityEventAggregationFilter TargetAsSecurityEventAggregationFilter
        {
            get { return this.Target as ISecurityEventAggregationFilter; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecurityEventContextDataDefinition"/>.
        /// </summary>
        public ISecurityEventContextDataDefinition TargetAsSecurityEventContextDataDefinition
        {
            get { return this.Target as ISecurityEventContextDataDefinition; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecurityEventContextDataElement"/>.
        /// </summary>
        public ISecurityEventContextDataElement TargetAsSecurityEventContextDataElement
        {
            get { return this.Target as ISecurityEventContextDataElement; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecurityEventContextMappingApplication"/>.
        /// </summary>
        public ISecurityEventContextMappingApplication TargetAsSecurityEventContextMappingApplication
        {
            get { return this.Target as ISecurityEventContextMappingApplication; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecurityEventContextMappingBswModule"/>.
        /// </summary>
        public ISecurityEventContextMappingBswModule TargetAsSecurityEventContextMappingBswModule
        {
            get { return this.Target as ISecurityEventContextMappingBswModule; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecurityEventContextMappingCommConnector"/>.
        /// </summary>
        public ISecurityEventContextMappingCommConnector TargetAsSecurityEventContextMappingCommConnector
        {
            get { return this.Target as ISecurityEventContextMappingCommConnector; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecurityEventContextMappingFunctionalCluster"/>.
        /// </summary>
        public ISecurityEventContextMappingFunctionalCluster TargetAsSecurityEventContextMappingFunctionalCluster
        {
            get { return this.Target as ISecurityEventContextMappingFunctionalCluster; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecurityEventContextProps"/>.
        /// </summary>
        public ISecurityEventContextProps TargetAsSecurityEventContextProps
        {
            get { return this.Target as ISecurityEventContextProps; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecurityEventDefinition"/>.
        /// </summary>
        public ISecurityEventDefinition TargetAsSecurityEventDefinition
        {
            // Getter and setter are not symmetric: the setter accepts only this kind, but the
            // getter may return null right after a set through another view.
            get { return this.Target as ISecurityEventDefinition; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecurityEventFilterChain"/>.
        /// </summary>
        public ISecurityEventFilterChain TargetAsSecurityEventFilterChain
        {
            get { return this.Target as ISecurityEventFilterChain; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecurityEventMapping"/>.
        /// </summary>
        public ISecurityEventMapping TargetAsSecurityEventMapping
        {
            get { return this.Target as ISecurityEventMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecurityEventOneEveryNFilter"/>.
        /// </summary>
        public ISecurityEventOneEveryNFilter TargetAsSecurityEventOneEveryNFilter
        {
            get { return this.Target as ISecurityEventOneEveryNFilter; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecurityEventReportInstanceDefinition"/>.
        /// </summary>
        public ISecurityEventReportInstanceDefinition TargetAsSecurityEventReportInstanceDefinition
        {
            get { return this.Target as ISecurityEventReportInstanceDefinition; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecurityEventReportInstanceValue"/>.
        /// </summary>
        public ISecurityEventReportInstanceValue TargetAsSecurityEventReportInstanceValue
        {
            get { return this.Target as ISecurityEventReportInstanceValue; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecurityEventReportInterface"/>.
        /// </summary>
        public ISecurityEventReportInterface TargetAsSecurityEventReportInterface
        {
            get { return this.Target as ISecurityEventReportInterface; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecurityEventReportToSecurityEventDefinitionMapping"/>.
        /// </summary>
        public ISecurityEventReportToSecurityEventDefinitionMapping TargetAsSecurityEventReportToSecurityEventDefinitionMapping
        {
            get { return this.Target as ISecurityEventReportToSecurityEventDefinitionMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecurityEventStateFilter"/>.
        /// </summary>
        public ISecurityEventStateFilter TargetAsSecurityEventStateFilter
        {
            get { return this.Target as ISecurityEventStateFilter; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISecurityEventThresholdFilter"/>.
        /// </summary>
        public ISecurityEventThresholdFilter TargetAsSecurityEventThresholdFilter
        {
            get { return this.Target as ISecurityEventThresholdFilter; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISenderReceiverInterface"/>.
        /// </summary>
        public ISenderReceiverInterface TargetAsSenderReceiverInterface
        {
            // The 'as' cast checks the runtime type, so a proxy or subclass instance implementing
            // this interface also matches.
            get { return this.Target as ISenderReceiverInterface; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISensorActuatorSwComponentType"/>.
        /// </summary>
        public ISensorActuatorSwComponentType TargetAsSensorActuatorSwComponentType
        {
            get { return this.Target as ISensorActuatorSwComponentType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISerializationTechnology"/>.
        /// </summary>
        public ISerializationTechnology TargetAsSerializationTechnology
        {
            get { return this.Target as ISerializationTechnology; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IServiceInstanceCollectionSet"/>.
        /// </summary>
        public IServiceInstanceCollectionSet TargetAsServiceInstanceCollectionSet
        {
            get { return this.Target as IServiceInstanceCollectionSet; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IServiceInstanceToPortPrototypeMapping"/>.
        /// </summary>
        public IServiceInstanceToPortPrototypeMapping TargetAsServiceInstanceToPortPrototypeMapping
        {
            get { return this.Target as IServiceInstanceToPortPrototypeMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IServiceInstanceToSignalMapping"/>.
        /// </summary>
        public IServiceInstanceToSignalMapping TargetAsServiceInstanceToSignalMapping
        {
            get { return this.Target as IServiceInstanceToSignalMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IServiceInterface"/>.
        /// </summary>
        public IServiceInterface TargetAsServiceInterface
        {
            // Like every view here, this one has no side effects of its own beyond those of
            // Target's getter and SetReference.
            get { return this.Target as IServiceInterface; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IServiceInterfaceElementSecureComConfig"/>.
        /// </summary>
        public IServiceInterfaceElementSecureComConfig TargetAsServiceInterfaceElementSecureComConfig
        {
            get { return this.Target as IServiceInterfaceElementSecureComConfig; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IServiceInterfaceEventMapping"/>.
        /// </summary>
        public IServiceInterfaceEventMapping TargetAsServiceInterfaceEventMapping
        {
            get { return this.Target as IServiceInterfaceEventMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IServiceInterfaceFieldMapping"/>.
        /// </summary>
        public IServiceInterfaceFieldMapping TargetAsServiceInterfaceFieldMapping
        {
            get { return this.Target as IServiceInterfaceFieldMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IServiceInterfaceMapping"/>.
        /// </summary>
        public IServiceInterfaceMapping TargetAsServiceInterfaceMapping
        {
            get { return this.Target as IServiceInterfaceMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IServiceInterfaceMethodMapping"/>.
        /// </summary>
        public IServiceInterfaceMethodMapping TargetAsServiceInterfaceMethodMapping
        {
            get { return this.Target as IServiceInterfaceMethodMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IServiceInterfacePedigree"/>.
        /// </summary>
        public IServiceInterfacePedigree TargetAsServiceInterfacePedigree
        {
            get { return this.Target as IServiceInterfacePedigree; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IServiceInterfaceTriggerMapping"/>.
        /// </summary>
        public IServiceInterfaceTriggerMapping TargetAsServiceInterfaceTriggerMapping
        {
            get { return this.Target as IServiceInterfaceTriggerMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IServiceProxySwComponentType"/>.
        /// </summary>
        public IServiceProxySwComponentType TargetAsServiceProxySwComponentType
        {
            get { return this.Target as IServiceProxySwComponentType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IServiceSwComponentType"/>.
        /// </summary>
        public IServiceSwComponentType TargetAsServiceSwComponentType
        {
            get { return this.Target as IServiceSwComponentType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IServiceTiming"/>.
        /// </summary>
        public IServiceTiming TargetAsServiceTiming
        {
            get { return this.Target as IServiceTiming; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISignalBasedEventElementToISignalTriggeringMapping"/>.
        /// </summary>
        public ISignalBasedEventElementToISignalTriggeringMapping TargetAsSignalBasedEventElementToISignalTriggeringMapping
        {
            get { return this.Target as ISignalBasedEventElementToISignalTriggeringMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISignalBasedFieldToISignalTriggeringMapping"/>.
        /// </summary>
        public ISignalBasedFieldToISignalTriggeringMapping TargetAsSignalBasedFieldToISignalTriggeringMapping
        {
            get { return this.Target as ISignalBasedFieldToISignalTriggeringMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISignalBasedFireAndForgetMethodToISignalTriggeringMapping"/>.
        /// </summary>
        public ISignalBasedFireAndForgetMethodToISignalTriggeringMapping TargetAsSignalBasedFireAndForgetMethodToISignalTriggeringMapping
        {
            get { return this.Target as ISignalBasedFireAndForgetMethodToISignalTriggeringMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISignalBasedMethodToISignalTriggeringMapping"/>.
        /// </summary>
        public ISignalBasedMethodToISignalTriggeringMapping TargetAsSignalBasedMethodToISignalTriggeringMapping
        {
            get { return this.Target as ISignalBasedMethodToISignalTriggeringMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISignalBasedTriggerToISignalTriggeringMapping"/>.
        /// </summary>
        public ISignalBasedTriggerToISignalTriggeringMapping TargetAsSignalBasedTriggerToISignalTriggeringMapping
        {
            get { return this.Target as ISignalBasedTriggerToISignalTriggeringMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISignalServiceTranslationElementProps"/>.
        /// </summary>
        public ISignalServiceTranslationElementProps TargetAsSignalServiceTranslationElementProps
        {
            get { return this.Target as ISignalServiceTranslationElementProps; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISignalServiceTranslationEventProps"/>.
        /// </summary>
        public ISignalServiceTranslationEventProps TargetAsSignalServiceTranslationEventProps
        {
            get { return this.Target as ISignalServiceTranslationEventProps; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISignalServiceTranslationProps"/>.
        /// </summary>
        public ISignalServiceTranslationProps TargetAsSignalServiceTranslationProps
        {
            get { return this.Target as ISignalServiceTranslationProps; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISignalServiceTranslationPropsSet"/>.
        /// </summary>
        public ISignalServiceTranslationPropsSet TargetAsSignalServiceTranslationPropsSet
        {
            get { return this.Target as ISignalServiceTranslationPropsSet; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISimulatedExecutionTime"/>.
        /// </summary>
        public ISimulatedExecutionTime TargetAsSimulatedExecutionTime
        {
            get { return this.Target as ISimulatedExecutionTime; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISmInteractsWithNmMapping"/>.
        /// </summary>
        public ISmInteractsWithNmMapping TargetAsSmInteractsWithNmMapping
        {
            get { return this.Target as ISmInteractsWithNmMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISoAdRoutingGroup"/>.
        /// </summary>
        public ISoAdRoutingGroup TargetAsSoAdRoutingGroup
        {
            get { return this.Target as ISoAdRoutingGroup; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISoConIPduIdentifier"/>.
        /// </summary>
        public ISoConIPduIdentifier TargetAsSoConIPduIdentifier
        {
            get { return this.Target as ISoConIPduIdentifier; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISocketAddress"/>.
        /// </summary>
        public ISocketAddress TargetAsSocketAddress
        {
            // Adding a new view means copying this get/set pair. Both halves must go through
            // Target so that EnsureReference and SetReference stay the only access paths.
            get { return this.Target as ISocketAddress; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISocketConnectionBundle"/>.
        /// </summary>
        public ISocketConnectionBundle TargetAsSocketConnectionBundle
        {
            get { return this.Target as ISocketConnectionBundle; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISocketConnectionIpduIdentifierSet"/>.
        /// </summary>
        public ISocketConnectionIpduIdentifierSet TargetAsSocketConnectionIpduIdentifierSet
        {
            get { return this.Target as ISocketConnectionIpduIdentifierSet; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISoftwareCluster"/>.
        /// </summary>
        public ISoftwareCluster TargetAsSoftwareCluster
        {
            get { return this.Target as ISoftwareCluster; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISoftwareClusterDesign"/>.
        /// </summary>
        public ISoftwareClusterDesign TargetAsSoftwareClusterDesign
        {
            get { return this.Target as ISoftwareClusterDesign; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISoftwareClusterDiagnosticDeploymentProps"/>.
        /// </summary>
        public ISoftwareClusterDiagnosticDeploymentProps TargetAsSoftwareClusterDiagnosticDeploymentProps
        {
            get { return this.Target as ISoftwareClusterDiagnosticDeploymentProps; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISoftwarePackage"/>.
        /// </summary>
        public ISoftwarePackage TargetAsSoftwarePackage
        {
            get { return this.Target as ISoftwarePackage; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISoftwarePackageStep"/>.
        /// </summary>
        public ISoftwarePackageStep TargetAsSoftwarePackageStep
        {
            get { return this.Target as ISoftwarePackageStep; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISomeipDataPrototypeTransformationProps"/>.
        /// </summary>
        public ISomeipDataPrototypeTransformationProps TargetAsSomeipDataPrototypeTransformationProps
        {
            get { return this.Target as ISomeipDataPrototypeTransformationProps; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISomeipEventDeployment"/>.
        /// </summary>
        public ISomeipEventDeployment TargetAsSomeipEventDeployment
        {
            get { return this.Target as ISomeipEventDeployment; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISomeipEventGroup"/>.
        /// </summary>
        public ISomeipEventGroup TargetAsSomeipEventGroup
        {
            get { return this.Target as ISomeipEventGroup; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISomeipFieldDeployment"/>.
        /// </summary>
        public ISomeipFieldDeployment TargetAsSomeipFieldDeployment
        {
            get { return this.Target as ISomeipFieldDeployment; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISomeipMethodDeployment"/>.
        /// </summary>
        public ISomeipMethodDeployment TargetAsSomeipMethodDeployment
        {
            get { return this.Target as ISomeipMethodDeployment; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISomeipProvidedEventGroup"/>.
        /// </summary>
        public ISomeipProvidedEventGroup TargetAsSomeipProvidedEventGroup
        {
            get { return this.Target as ISomeipProvidedEventGroup; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISomeipRemoteMulticastConfig"/>.
        /// </summary>
        public ISomeipRemoteMulticastConfig TargetAsSomeipRemoteMulticastConfig
        {
            get { return this.Target as ISomeipRemoteMulticastConfig; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISomeipRemoteUnicastConfig"/>.
        /// </summary>
        public ISomeipRemoteUnicastConfig TargetAsSomeipRemoteUnicastConfig
        {
            get { return this.Target as ISomeipRemoteUnicastConfig; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISomeipRequiredEventGroup"/>.
        /// </summary>
        public ISomeipRequiredEventGroup TargetAsSomeipRequiredEventGroup
        {
            get { return this.Target as ISomeipRequiredEventGroup; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISomeipSdClientEventGroupTimingConfig"/>.
        /// </summary>
        public ISomeipSdClientEventGroupTimingConfig TargetAsSomeipSdClientEventGroupTimingConfig
        {
            get { return this.Target as ISomeipSdClientEventGroupTimingConfig; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISomeipSdClientServiceInstanceConfig"/>.
        /// </summary>
        public ISomeipSdClientServiceInstanceConfig TargetAsSomeipSdClientServiceInstanceConfig
        {
            get { return this.Target as ISomeipSdClientServiceInstanceConfig; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISomeipSdServerEventGroupTimingConfig"/>.
        /// </summary>
        public ISomeipSdServerEventGroupTimingConfig TargetAsSomeipSdServerEventGroupTimingConfig
        {
            get { return this.Target as ISomeipSdServerEventGroupTimingConfig; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISomeipSdServerServiceInstanceConfig"/>.
        /// </summary>
        public ISomeipSdServerServiceInstanceConfig TargetAsSomeipSdServerServiceInstanceConfig
        {
            get { return this.Target as ISomeipSdServerServiceInstanceConfig; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISomeipServiceInstanceToMachineMapping"/>.
        /// </summary>
        public ISomeipServiceInstanceToMachineMapping TargetAsSomeipServiceInstanceToMachineMapping
        {
            get { return this.Target as ISomeipServiceInstanceToMachineMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISomeipServiceInterfaceDeployment"/>.
        /// </summary>
        public ISomeipServiceInterfaceDeployment TargetAsSomeipServiceInterfaceDeployment
        {
            get { return this.Target as ISomeipServiceInterfaceDeployment; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISomeipTpChannel"/>.
        /// </summary>
        public ISomeipTpChannel TargetAsSomeipTpChannel
        {
            get { return this.Target as ISomeipTpChannel; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISomeipTpConfig"/>.
        /// </summary>
        public ISomeipTpConfig TargetAsSomeipTpConfig
        {
            get { return this.Target as ISomeipTpConfig; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISomeipTransformationProps"/>.
        /// </summary>
        public ISomeipTransformationProps TargetAsSomeipTransformationProps
        {
            get { return this.Target as ISomeipTransformationProps; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISovdGatewayInstantiation"/>.
        /// </summary>
        public ISovdGatewayInstantiation TargetAsSovdGatewayInstantiation
        {
            get { return this.Target as ISovdGatewayInstantiation; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISovdServerInstantiation"/>.
        /// </summary>
        public ISovdServerInstantiation TargetAsSovdServerInstantiation
        {
            get { return this.Target as ISovdServerInstantiation; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISpecificationDocumentScope"/>.
        /// </summary>
        public ISpecificationDocumentScope TargetAsSpecificationDocumentScope
        {
            get { return this.Target as ISpecificationDocumentScope; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISporadicEventTriggering"/>.
        /// </summary>
        public ISporadicEventTriggering TargetAsSporadicEventTriggering
        {
            get { return this.Target as ISporadicEventTriggering; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IStartupConfig"/>.
        /// </summary>
        public IStartupConfig TargetAsStartupConfig
        {
            get { return this.Target as IStartupConfig; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IStateClientInterface"/>.
        /// </summary>
        public IStateClientInterface TargetAsStateClientInterface
        {
            get { return this.Target as IStateClientInterface; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IStateDependentFirewall"/>.
        /// </summary>
        public IStateDependentFirewall TargetAsStateDependentFirewall
        {
            get { return this.Target as IStateDependentFirewall; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IStateManagementActionList"/>.
        /// </summary>
        public IStateManagementActionList TargetAsStateManagementActionList
        {
            get { return this.Target as IStateManagementActionList; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IStateManagementDiagTriggerInterface"/>.
        /// </summary>
        public IStateManagementDiagTriggerInterface TargetAsStateManagementDiagTriggerInterface
        {
            get { return this.Target as IStateManagementDiagTriggerInterface; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IStateManagementEmErrorInterface"/>.
        /// </summary>
        public IStateManagementEmErrorInterface TargetAsStateManagementEmErrorInterface
        {
            get { return this.Target as IStateManagementEmErrorInterface; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IStateManagementFunctionGroupSwitchNotificationInterface"/>.
        /// </summary>
        public IStateManagementFunctionGroupSwitchNotificationInterface TargetAsStateManagementFunctionGroupSwitchNotificationInterface
        {
            get { return this.Target as IStateManagementFunctionGroupSwitchNotificationInterface; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IStateManagementModuleInstantiation"/>.
        /// </summary>
        public IStateManagementModuleInstantiation TargetAsStateManagementModuleInstantiation
        {
            get { return this.Target as IStateManagementModuleInstantiation; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IStateManagementNmActionItem"/>.
        /// </summary>
        public IStateManagementNmActionItem TargetAsStateManagementNmActionItem
        {
            get { return this.Target as IStateManagementNmActionItem; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IStateManagementPhmErrorInterface"/>.
        /// </summary>
        public IStateManagementPhmErrorInterface TargetAsStateManagementPhmErrorInterface
        {
            get { return this.Target as IStateManagementPhmErrorInterface; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IStateManagementRequestError"/>.
        /// </summary>
        public IStateManagementRequestError TargetAsStateManagementRequestError
        {
            get { return this.Target as IStateManagementRequestError; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IStateManagementRequestTrigger"/>.
        /// </summary>
        public IStateManagementRequestTrigger TargetAsStateManagementRequestTrigger
        {
            get { return this.Target as IStateManagementRequestTrigger; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IStateManagementSetFunctionGroupStateActionItem"/>.
        /// </summary>
        public IStateManagementSetFunctionGroupStateActionItem TargetAsStateManagementSetFunctionGroupStateActionItem
        {
            get { return this.Target as IStateManagementSetFunctionGroupStateActionItem; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IStateManagementSleepActionItem"/>.
        /// </summary>
        public IStateManagementSleepActionItem TargetAsStateManagementSleepActionItem
        {
            get { return this.Target as IStateManagementSleepActionItem; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IStateManagementStateMachineActionItem"/>.
        /// </summary>
        public IStateManagementStateMachineActionItem TargetAsStateManagementStateMachineActionItem
        {
            get { return this.Target as IStateManagementStateMachineActionItem; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IStateManagementStateNotification"/>.
        /// </summary>
        public IStateManagementStateNotification TargetAsStateManagementStateNotification
        {
            get { return this.Target as IStateManagementStateNotification; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IStateManagementSyncActionItem"/>.
        /// </summary>
        public IStateManagementSyncActionItem TargetAsStateManagementSyncActionItem
        {
            get { return this.Target as IStateManagementSyncActionItem; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IStaticSocketConnection"/>.
        /// </summary>
        public IStaticSocketConnection TargetAsStaticSocketConnection
        {
            get { return this.Target as IStaticSocketConnection; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IStd"/>.
        /// </summary>
        public IStd TargetAsStd
        {
            // The name is used as it stands. The view behaves exactly like the others: cast on
            // read, plain assignment on write.
            get { return this.Target as IStd; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IStdCppImplementationDataType"/>.
        /// </summary>
        public IStdCppImplementationDataType TargetAsStdCppImplementationDataType
        {
            get { return this.Target as IStdCppImplementationDataType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IStructuredReq"/>.
        /// </summary>
        public IStructuredReq TargetAsStructuredReq
        {
            get { return this.Target as IStructuredReq; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISupervisedEntityCheckpointNeeds"/>.
        /// </summary>
        public ISupervisedEntityCheckpointNeeds TargetAsSupervisedEntityCheckpointNeeds
        {
            get { return this.Target as ISupervisedEntityCheckpointNeeds; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISupervisedEntityNeeds"/>.
        /// </summary>
        public ISupervisedEntityNeeds TargetAsSupervisedEntityNeeds
        {
            get { return this.Target as ISupervisedEntityNeeds; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISupervisionCheckpoint"/>.
        /// </summary>
        public ISupervisionCheckpoint TargetAsSupervisionCheckpoint
        {
            get { return this.Target as ISupervisionCheckpoint; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISupervisionMode"/>.
        /// </summary>
        public ISupervisionMode TargetAsSupervisionMode
        {
            get { return this.Target as ISupervisionMode; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISupervisionModeCondition"/>.
        /// </summary>
        public ISupervisionModeCondition TargetAsSupervisionModeCondition
        {
            get { return this.Target as ISupervisionModeCondition; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISwAddrMethod"/>.
        /// </summary>
        public ISwAddrMethod TargetAsSwAddrMethod
        {
            get { return this.Target as ISwAddrMethod; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISwAxisType"/>.
        /// </summary>
        public ISwAxisType TargetAsSwAxisType
        {
            get { return this.Target as ISwAxisType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISwBaseType"/>.
        /// </summary>
        public ISwBaseType TargetAsSwBaseType
        {
            get { return this.Target as ISwBaseType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISwComponentMappingConstraints"/>.
        /// </summary>
        public ISwComponentMappingConstraints TargetAsSwComponentMappingConstraints
        {
            get { return this.Target as ISwComponentMappingConstraints; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISwComponentPrototype"/>.
        /// </summary>
        public ISwComponentPrototype TargetAsSwComponentPrototype
        {
            get { return this.Target as ISwComponentPrototype; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISwGenericAxisParamType"/>.
        /// </summary>
        public ISwGenericAxisParamType TargetAsSwGenericAxisParamType
        {
            get { return this.Target as ISwGenericAxisParamType; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISwRecordLayout"/>.
        /// </summary>
        public ISwRecordLayout TargetAsSwRecordLayout
        {
            get { return this.Target as ISwRecordLayout; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISwServiceArg"/>.
        /// </summary>
        public ISwServiceArg TargetAsSwServiceArg
        {
            get { return this.Target as ISwServiceArg; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISwSystemconst"/>.
        /// </summary>
        public ISwSystemconst TargetAsSwSystemconst
        {
            // This view and the value-set view below are unrelated casts, and a single target is
            // unlikely to satisfy both.
            get { return this.Target as ISwSystemconst; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISwSystemconstantValueSet"/>.
        /// </summary>
        public ISwSystemconstantValueSet TargetAsSwSystemconstantValueSet
        {
            get { return this.Target as ISwSystemconstantValueSet; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISwcBswMapping"/>.
        /// </summary>
        public ISwcBswMapping TargetAsSwcBswMapping
        {
            get { return this.Target as ISwcBswMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISwcImplementation"/>.
        /// </summary>
        public ISwcImplementation TargetAsSwcImplementation
        {
            get { return this.Target as ISwcImplementation; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISwcInternalBehavior"/>.
        /// </summary>
        public ISwcInternalBehavior TargetAsSwcInternalBehavior
        {
            get { return this.Target as ISwcInternalBehavior; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISwcModeManagerErrorEvent"/>.
        /// </summary>
        public ISwcModeManagerErrorEvent TargetAsSwcModeManagerErrorEvent
        {
            get { return this.Target as ISwcModeManagerErrorEvent; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISwcModeSwitchEvent"/>.
        /// </summary>
        public ISwcModeSwitchEvent TargetAsSwcModeSwitchEvent
        {
            get { return this.Target as ISwcModeSwitchEvent; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISwcServiceDependency"/>.
        /// </summary>
        public ISwcServiceDependency TargetAsSwcServiceDependency
        {
            get { return this.Target as ISwcServiceDependency; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISwcTiming"/>.
        /// </summary>
        public ISwcTiming TargetAsSwcTiming
        {
            get { return this.Target as ISwcTiming; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISwcToApplicationPartitionMapping"/>.
        /// </summary>
        public ISwcToApplicationPartitionMapping TargetAsSwcToApplicationPartitionMapping
        {
            get { return this.Target as ISwcToApplicationPartitionMapping; }
            set { this.Target = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISwcToEcuMapping"/>.
        /// </summary>
        public ISwcToEcuMapping TargetAsSwcToEcuMapping
        {
            // This is the last typed view. Kinds outside this list still need Target and a cast
            // made by the caller.
            get { return this.Target as ISwcToEcuMapping; }
            set { this.Target = value; }
        }


        #endregion Convenient methods
    }
}
