/*
 * Creates new instances of the concrete model classes, with one public virtual method per class.
 * Each method returns the object through its interface, so callers depend only on that interface.
 * Methods whose class constructor takes a short name pass on an optional shortName argument that
 * defaults to null, and the rest call the parameterless constructor. The methods read and write no
 * factory state and need no call order: each call builds a fresh object and returns it without
 * linking it to anything else. Nullable annotations are off, so string shortName = null and the
 * interface return types compile without nullability warnings.
 */
#nullable disable

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class V4xxFactory
    {
        /// <summary>
        /// Because the method is virtual, a subclass of V4xxFactory can override it to return
        /// another implementation of the interface, and calls made through a V4xxFactory reference
        /// then reach that override. The new expression allocates on every call, so two calls never
        /// return the same object and nothing is cached between them.
        /// </summary>
        public virtual ISenderReceiverToSignalMapping CreateSenderReceiverToSignalMapping()
        {
            return new SenderReceiverToSignalMapping();
        }

        /// <summary>
        /// An override can call base.CreateSenderRecRecordElementMapping() to get the default
        /// object and adjust it before returning it, instead of building an implementation from
        /// scratch.
        /// </summary>
        public virtual ISenderRecRecordElementMapping CreateSenderRecRecordElementMapping()
        {
            return new SenderRecRecordElementMapping();
        }

        /// <summary>
        /// Callers receive only ISenderRecRecordTypeMapping. Casting the result to the concrete
        /// class works with this implementation, but it would throw InvalidCastException if an
        /// override returned a different class.
        /// </summary>
        public virtual ISenderRecRecordTypeMapping CreateSenderRecRecordTypeMapping()
        {
            return new SenderRecRecordTypeMapping();
        }

        /// <summary>
        /// The shortName default is bound at each call site when the caller is compiled. A call
        /// such as CreateSensorActuatorSwComponentType() therefore passes null even when an
        /// override declares a different default, as long as the call goes through a V4xxFactory
        /// reference.
        /// </summary>
        public virtual ISensorActuatorSwComponentType CreateSensorActuatorSwComponentType(string shortName = null)
        {
            // The argument reaches the constructor unchanged: no trimming, validation or null
            // check happens here, so null, empty or duplicate names are handled, or not, entirely
            // by the constructor.
            return new SensorActuatorSwComponentType(shortName);
        }

        public virtual ISeparateSignalPath CreateSeparateSignalPath()
        {
            return new SeparateSignalPath();
        }

        public virtual ISequenceCounterMapping CreateSequenceCounterMapping()
        {
            return new SequenceCounterMapping();
        }

        /// <summary>
        /// Changing the default value of shortName only affects callers once they are recompiled,
        /// because already compiled assemblies carry the old constant in their own call
        /// instructions.
        /// </summary>
        public virtual ISerializationTechnology CreateSerializationTechnology(string shortName = null)
        {
            return new SerializationTechnology(shortName);
        }

        /// <summary>
        /// Like the other parameterless Create methods, this one has no name argument at all.
        /// Adding an optional parameter later would change the method signature, so already
        /// compiled callers would need a rebuild even though their source would still compile.
        /// </summary>
        public virtual IServerComSpec CreateServerComSpec()
        {
            return new ServerComSpec();
        }

        public virtual IServiceInstanceCollectionSet CreateServiceInstanceCollectionSet(string shortName = null)
        {
            return new ServiceInstanceCollectionSet(shortName);
        }

        public virtual IServiceInstanceToPortPrototypeMapping CreateServiceInstanceToPortPrototypeMapping(string shortName = null)
        {
            return new ServiceInstanceToPortPrototypeMapping(shortName);
        }

        public virtual IServiceInstanceToSignalMapping CreateServiceInstanceToSignalMapping(string shortName = null)
        {
            return new ServiceInstanceToSignalMapping(shortName);
        }

        /// <summary>
        /// Callers may use a named argument, as in CreateServiceInterface(shortName: name).
        /// Renaming the parameter here or in an override would break such calls at compile time.
        /// </summary>
        public virtual IServiceInterface CreateServiceInterface(string shortName = null)
        {
            return new ServiceInterface(shortName);
        }

        public virtual IServiceInterfaceElementSecureComConfig CreateServiceInterfaceElementSecureComConfig(string shortName = null)
        {
            return new ServiceInterfaceElementSecureComConfig(shortName);
        }

        public virtual IServiceInterfaceEventMapping CreateServiceInterfaceEventMapping(string shortName = null)
        {
            return new ServiceInterfaceEventMapping(shortName);
        }

        public virtual IServiceInterfaceFieldMapping CreateServiceInterfaceFieldMapping(string shortName = null)
        {
            return new ServiceInterfaceFieldMapping(shortName);
        }

        public virtual IServiceInterfaceMapping CreateServiceInterfaceMapping(string shortName = null)
        {
            return new ServiceInterfaceMapping(shortName);
        }

        public virtual IServiceInterfaceMethodMapping CreateServiceInterfaceMethodMapping(string shortName = null)
        {
            return new ServiceInterfaceMethodMapping(shortName);
        }

        public virtual IServiceInterfacePedigree CreateServiceInterfacePedigree(string shortName = null)
        {
            return new ServiceInterfacePedigree(shortName);
        }

        public virtual IServiceInterfaceTriggerMapping CreateServiceInterfaceTriggerMapping(string shortName = null)
        {
            return new ServiceInterfaceTriggerMapping(shortName);
        }

        /// <summary>
        /// If the constructor throws, the exception propagates to the caller as is, because none of
        /// these methods catch anything or return a fallback object.
        /// </summary>
        public virtual IServiceProxySwComponentType CreateServiceProxySwComponentType(string shortName = null)
        {
            return new ServiceProxySwComponentType(shortName);
        }

        public virtual IServiceSwComponentType CreateServiceSwComponentType(string shortName = null)
        {
            return new ServiceSwComponentType(shortName);
        }

        public virtual IServiceTiming CreateServiceTiming(string shortName = null)
        {
            return new ServiceTiming(shortName);
        }

        /// <summary>
        /// The result comes only from the parameterless constructor, so any initial state of the
        /// fragment is whatever that constructor sets.
        /// </summary>
        public virtual IShortNameFragment CreateShortNameFragment()
        {
            return new ShortNameFragment();
        }

        public virtual ISignalBasedEventElementToISignalTriggeringMapping CreateSignalBasedEventElementToISignalTriggeringMapping(string shortName = null)
        {
            return new SignalBasedEventElementToISignalTriggeringMapping(shortName);
        }

        public virtual ISignalBasedFieldToISignalTriggeringMapping CreateSignalBasedFieldToISignalTriggeringMapping(string shortName = null)
        {
            return new SignalBasedFieldToISignalTriggeringMapping(shortName);
        }

        public virtual ISignalBasedFireAndForgetMethodToISignalTriggeringMapping CreateSignalBasedFireAndForgetMethodToISignalTriggeringMapping(string shortName = null)
        {
            return new SignalBasedFireAndForgetMethodToISignalTriggeringMapping(shortName);
        }

        public virtual ISignalBasedMethodToISignalTriggeringMapping CreateSignalBasedMethodToISignalTriggeringMapping(string shortName = null)
        {
            return new SignalBasedMethodToISignalTriggeringMapping(shortName);
        }

        public virtual ISignalBasedTriggerToISignalTriggeringMapping CreateSignalBasedTriggerToISignalTriggeringMapping(string shortName = null)
        {
            return new SignalBasedTriggerToISignalTriggeringMapping(shortName);
        }

        /// <summary>
        /// Since no factory fields are touched, calls to this and every other Create method can
        /// happen in any order without affecting each other's results.
        /// </summary>
        public virtual ISignalIPduCounter CreateSignalIPduCounter()
        {
            return new SignalIPduCounter();
        }

        public virtual ISignalIPduReplication CreateSignalIPduReplication()
        {
            return new SignalIPduReplication();
        }

        public virtual ISignalServiceTranslationElementProps CreateSignalServiceTranslationElementProps(string shortName = null)
        {
            return new SignalServiceTranslationElementProps(shortName);
        }

        public virtual ISignalServiceTranslationEventProps CreateSignalServiceTranslationEventProps(string shortName = null)
        {
            return new SignalServiceTranslationEventProps(shortName);
        }

        public virtual ISignalServiceTranslationProps CreateSignalServiceTranslationProps(string shortName = null)
        {
            return new SignalServiceTranslationProps(shortName);
        }

        public virtual ISignalServiceTranslationPropsSet CreateSignalServiceTranslationPropsSet(string shortName = null)
        {
            return new SignalServiceTranslationPropsSet(shortName);
        }

        public virtual ISimulatedExecutionTime CreateSimulatedExecutionTime(string shortName = null)
        {
            return new SimulatedExecutionTime(shortName);
        }

        public virtual ISingleLanguageLongName CreateSingleLanguageLongName()
        {
            return new SingleLanguageLongName();
        }

        public virtual ISingleLanguageUnitNames CreateSingleLanguageUnitNames()
        {
            return new SingleLanguageUnitNames();
        }

        public virtual ISlOverviewParagraph CreateSlOverviewParagraph()
        {
            return new SlOverviewParagraph();
        }

        public virtual ISlParagraph CreateSlParagraph()
        {
            return new SlParagraph();
        }

        public virtual ISmInteractsWithNmMapping CreateSmInteractsWithNmMapping(string shortName = null)
        {
            return new SmInteractsWithNmMapping(shortName);
        }

        /// <summary>
        /// CreateSoAdConfig takes no name, while CreateSoAdRoutingGroup just below takes one. The
        /// choice follows the constructor each class offers, so the two methods cannot be swapped
        /// without changing their signatures.
        /// </summary>
        public virtual ISoAdConfig CreateSoAdConfig()
        {
            return new SoAdConfig();
        }

        public virtual ISoAdRoutingGroup CreateSoAdRoutingGroup(string shortName = null)
        {
            return new SoAdRoutingGroup(shortName);
        }

        public virtual ISocketAddress CreateSocketAddress(string shortName = null)
        {
            return new SocketAddress(shortName);
        }

        public virtual ISocketAddressRefConditional CreateSocketAddressRefConditional()
        {
            return new SocketAddressRefConditional();
        }

        /// <summary>
        /// Unlike CreateSocketConnectionBundle below it, this method forwards no shortName, so a
        /// SocketConnection built here gets no name from the factory.
        /// </summary>
        public virtual ISocketConnection CreateSocketConnection()
        {
            return new SocketConnection();
        }

        public virtual ISocketConnectionBundle CreateSocketConnectionBundle(string shortName = null)
        {
            return new SocketConnectionBundle(shortName);
        }

        public virtual ISocketConnectionIpduIdentifier CreateSocketConnectionIpduIdentifier()
        {
            return new SocketConnectionIpduIdentifier();
        }

        public virtual ISocketConnectionIpduIdentifierSet CreateSocketConnectionIpduIdentifierSet(string shortName = null)
        {
            return new SocketConnectionIpduIdentifierSet(shortName);
        }

        /// <summary>
        /// The created identifier is not added to any set, including one from
        /// CreateSocketConnectionIpduIdentifierSet. The caller has to place it wherever it belongs.
        /// </summary>
        public virtual ISoConIPduIdentifier CreateSoConIPduIdentifier(string shortName = null)
        {
            return new SoConIPduIdentifier(shortName);
        }

        public virtual ISoConIPduIdentifierRefConditional CreateSoConIPduIdentifierRefConditional()
        {
            return new SoConIPduIdentifierRefConditional();
        }

        public virtual ISoftwareCluster CreateSoftwareCluster(string shortName = null)
        {
            return new SoftwareCluster(shortName);
        }

        public virtual ISoftwareClusterDependencyCompareCondition CreateSoftwareClusterDependencyCompareCondition()
        {
            return new SoftwareClusterDependencyCompareCondition();
        }

        public virtual ISoftwareClusterDependencyFormula CreateSoftwareClusterDependencyFormula()
        {
            return new SoftwareClusterDependencyFormula();
        }

        public virtual ISoftwareClusterDesign CreateSoftwareClusterDesign(string shortName = null)
        {
            return new SoftwareClusterDesign(shortName);
        }

        public virtual ISoftwareClusterDiagnosticDeploymentProps CreateSoftwareClusterDiagnosticDeploymentProps(string shortName = null)
        {
            return new SoftwareClusterDiagnosticDeploymentProps(shortName);
        }

        public virtual ISoftwareClusterDoipDiagnosticAddress CreateSoftwareClusterDoipDiagnosticAddress()
        {
            return new SoftwareClusterDoipDiagnosticAddress();
        }

        public virtual ISoftwareClusterSovdAddress CreateSoftwareClusterSovdAddress()
        {
            return new SoftwareClusterSovdAddress();
        }

        public virtual ISoftwareClusterUdsDiagnosticAddress CreateSoftwareClusterUdsDiagnosticAddress()
        {
            return new SoftwareClusterUdsDiagnosticAddress();
        }

        public virtual ISoftwareContext CreateSoftwareContext()
        {
            return new SoftwareContext();
        }

        public virtual ISoftwarePackage CreateSoftwarePackage(string shortName = null)
        {
            return new SoftwarePackage(shortName);
        }

        public virtual ISoftwarePackageStep CreateSoftwarePackageStep(string shortName = null)
        {
            return new SoftwarePackageStep(shortName);
        }

        public virtual ISoftwarePackageStoring CreateSoftwarePackageStoring()
        {
            return new SoftwarePackageStoring();
        }

        public virtual ISomeipCollectionProps CreateSomeipCollectionProps()
        {
            return new SomeipCollectionProps();
        }

        public virtual ISomeipDataPrototypeTransformationProps CreateSomeipDataPrototypeTransformationProps(string shortName = null)
        {
            return new SomeipDataPrototypeTransformationProps(shortName);
        }

        public virtual ISomeipEventDeployment CreateSomeipEventDeployment(string shortName = null)
        {
            return new SomeipEventDeployment(shortName);
        }

        public virtual ISomeipEventGroup CreateSomeipEventGroup(string shortName = null)
        {
            return new SomeipEventGroup(shortName);
        }

        public virtual ISomeipEventProps CreateSomeipEventProps()
        {
            return new SomeipEventProps();
        }

        public virtual ISomeipFieldDeployment CreateSomeipFieldDeployment(string shortName = null)
        {
            return new SomeipFieldDeployment(shortName);
        }

        public virtual ISomeipMethodDeployment CreateSomeipMethodDeployment(string shortName = null)
        {
            return new SomeipMethodDeployment(shortName);
        }

        public virtual ISomeipMethodProps CreateSomeipMethodProps()
        {
            return new SomeipMethodProps();
        }

        public virtual ISomeipProtocolRule CreateSomeipProtocolRule()
        {
            return new SomeipProtocolRule();
        }

        public virtual ISomeipProvidedEventGroup CreateSomeipProvidedEventGroup(string shortName = null)
        {
            return new SomeipProvidedEventGroup(shortName);
        }

        public virtual ISomeipRemoteMulticastConfig CreateSomeipRemoteMulticastConfig(string shortName = null)
        {
            return new SomeipRemoteMulticastConfig(shortName);
        }

        public virtual ISomeipRemoteUnicastConfig CreateSomeipRemoteUnicastConfig(string shortName = null)
        {
            return new SomeipRemoteUnicastConfig(shortName);
        }

        public virtual ISomeipRequiredEventGroup CreateSomeipRequiredEventGroup(string shortName = null)
        {
            return new SomeipRequiredEventGroup(shortName);
        }

        public virtual ISomeipSdClientEventGroupTimingConfig CreateSomeipSdClientEventGroupTimingConfig(string shortName = null)
        {
            return new SomeipSdClientEventGroupTimingConfig(shortName);
        }

        /// <summary>
        /// Each RefConditional method here uses the parameterless constructor, while its companion
        /// type without that suffix (created just above) takes a shortName. Choosing the wrong
        /// factory method gives a different interface type, so the mistake shows at compile time
        /// rather than at run time.
        /// </summary>
        public virtual ISomeipSdClientEventGroupTimingConfigRefConditional CreateSomeipSdClientEventGroupTimingConfigRefConditional()
        {
            return new SomeipSdClientEventGroupTimingConfigRefConditional();
        }

        public virtual ISomeipSdClientServiceInstanceConfig CreateSomeipSdClientServiceInstanceConfig(string shortName = null)
        {
            return new SomeipSdClientServiceInstanceConfig(shortName);
        }

        public virtual ISomeipSdClientServiceInstanceConfigRefConditional CreateSomeipSdClientServiceInstanceConfigRefConditional()
        {
            return new SomeipSdClientServiceInstanceConfigRefConditional();
        }

        public virtual ISomeipSdRule CreateSomeipSdRule()
        {
            return new SomeipSdRule();
        }

        public virtual ISomeipSdServerEventGroupTimingConfig CreateSomeipSdServerEventGroupTimingConfig(string shortName = null)
        {
            return new SomeipSdServerEventGroupTimingConfig(shortName);
        }

        public virtual ISomeipSdServerEventGroupTimingConfigRefConditional CreateSomeipSdServerEventGroupTimingConfigRefConditional()
        {
            return new SomeipSdServerEventGroupTimingConfigRefConditional();
        }

        public virtual ISomeipSdServerServiceInstanceConfig CreateSomeipSdServerServiceInstanceConfig(string shortName = null)
        {
            return new SomeipSdServerServiceInstanceConfig(shortName);
        }

        public virtual ISomeipSdServerServiceInstanceConfigRefConditional CreateSomeipSdServerServiceInstanceConfigRefConditional()
        {
            return new SomeipSdServerServiceInstanceConfigRefConditional();
        }

        public virtual ISomeipServiceDiscovery CreateSomeipServiceDiscovery()
        {
            return new SomeipServiceDiscovery();
        }

        public virtual ISomeipServiceInstanceToMachineMapping CreateSomeipServiceInstanceToMachineMapping(string shortName = null)
        {
            return new SomeipServiceInstanceToMachineMapping(shortName);
        }

        public virtual ISomeipServiceInterfaceDeployment CreateSomeipServiceInterfaceDeployment(string shortName = null)
        {
            return new SomeipServiceInterfaceDeployment(shortName);
        }

        /// <summary>
        /// The object comes with no arguments. Any values it needs have to be set by the caller
        /// through the interface after this method returns.
        /// </summary>
        public virtual ISomeipServiceVersion CreateSomeipServiceVersion()
        {
            return new SomeipServiceVersion();
        }

        public virtual ISomeipTpChannel CreateSomeipTpChannel(string shortName = null)
        {
            return new SomeipTpChannel(shortName);
        }

        public virtual ISomeipTpConfig CreateSomeipTpConfig(string shortName = null)
        {
            return new SomeipTpConfig(shortName);
        }

        public virtual ISomeipTpConnection CreateSomeipTpConnection()
        {
            return new SomeipTpConnection();
        }

        public virtual ISomeipTransformationDescription CreateSomeipTransformationDescription()
        {
            return new SomeipTransformationDescription();
        }

        public virtual ISomeipTransformationISignalProps CreateSomeipTransformationISignalProps()
        {
            return new SomeipTransformationISignalProps();
        }

        public virtual ISomeipTransformationISignalPropsConditional CreateSomeipTransformationISignalPropsConditional()
        {
            return new SomeipTransformationISignalPropsConditional();
        }

        public virtual ISomeipTransformationProps CreateSomeipTransformationProps(string shortName = null)
        {
            return new SomeipTransformationProps(shortName);
        }

        public virtual ISovdGatewayInstantiation CreateSovdGatewayInstantiation(string shortName = null)
        {
            return new SovdGatewayInstantiation(shortName);
        }

        public virtual ISovdGatewayLocalEndpointTcpConfig CreateSovdGatewayLocalEndpointTcpConfig()
        {
            return new SovdGatewayLocalEndpointTcpConfig();
        }

        public virtual ISovdServerInstantiation CreateSovdServerInstantiation(string shortName = null)
        {
            return new SovdServerInstantiation(shortName);
        }

        /// <summary>
        /// CreateSpecificationDocumentScope takes a name, while CreateSpecificationScope right
        /// after it does not, even though their names are alike. Check the signature rather than
        /// the name before calling either.
        /// </summary>
        public virtual ISpecificationDocumentScope CreateSpecificationDocumentScope(string shortName = null)
        {
            return new SpecificationDocumentScope(shortName);
        }

        public virtual ISpecificationScope CreateSpecificationScope()
        {
            return new SpecificationScope();
        }

        public virtual ISporadicEventTriggering CreateSporadicEventTriggering(string shortName = null)
        {
            return new SporadicEventTriggering(shortName);
        }

        public virtual IStartupConfig CreateStartupConfig(string shortName = null)
        {
            return new StartupConfig(shortName);
        }

        public virtual IStateClientInterface CreateStateClientInterface(string shortName = null)
        {
            return new StateClientInterface(shortName);
        }

        public virtual IStateDependentFirewall CreateStateDependentFirewall(string shortName = null)
        {
            return new StateDependentFirewall(shortName);
        }

        public virtual IStateDependentStartupConfig CreateStateDependentStartupConfig()
        {
            return new StateDependentStartupConfig();
        }

        public virtual IStateManagementActionList CreateStateManagementActionList(string shortName = null)
        {
            return new StateManagementActionList(shortName);
        }

        public virtual IStateManagementCompareFormula CreateStateManagementCompareFormula()
        {
            return new StateManagementCompareFormula();
        }

        public virtual IStateManagementDiagTriggerInterface CreateStateManagementDiagTriggerInterface(string shortName = null)
        {
            return new StateManagementDiagTriggerInterface(shortName);
        }

        public virtual IStateManagementEmErrorInterface CreateStateManagementEmErrorInterface(string shortName = null)
        {
            return new StateManagementEmErrorInterface(shortName);
        }

        public virtual IStateManagementErrorCompareRule CreateStateManagementErrorCompareRule()
        {
            return new StateManagementErrorCompareRule();
        }

        public virtual IStateManagementFunctionGroupSwitchNotificationInterface CreateStateManagementFunctionGroupSwitchNotificationInterface(string shortName = null)
        {
            return new StateManagementFunctionGroupSwitchNotificationInterface(shortName);
        }

        public virtual IStateManagementModuleInstantiation CreateStateManagementModuleInstantiation(string shortName = null)
        {
            return new StateManagementModuleInstantiation(shortName);
        }

        public virtual IStateManagementNmActionItem CreateStateManagementNmActionItem(string shortName = null)
        {
            return new StateManagementNmActionItem(shortName);
        }

        public virtual IStateManagementPhmErrorInterface CreateStateManagementPhmErrorInterface(string shortName = null)
        {
            return new StateManagementPhmErrorInterface(shortName);
        }

        public virtual IStateManagementRequestError CreateStateManagementRequestError(string shortName = null)
        {
            return new StateManagementRequestError(shortName);
        }

        public virtual IStateManagementRequestRule CreateStateManagementRequestRule()
        {
            return new StateManagementRequestRule();
        }

        public virtual IStateManagementRequestTrigger CreateStateManagementRequestTrigger(string shortName = null)
        {
            return new StateManagementRequestTrigger(shortName);
        }

        public virtual IStateManagementSetFunctionGroupStateActionItem CreateStateManagementSetFunctionGroupStateActionItem(string shortName = null)
        {
            return new StateManagementSetFunctionGroupStateActionItem(shortName);
        }

        public virtual IStateManagementSleepActionItem CreateStateManagementSleepActionItem(string shortName = null)
        {
            return new StateManagementSleepActionItem(shortName);
        }

        public virtual IStateManagementStateMachineActionItem CreateStateManagementStateMachineActionItem(string shortName = null)
        {
            return new StateManagementStateMachineActionItem(shortName);
        }

        public virtual IStateManagementStateNotification CreateStateManagementStateNotification(string shortName = null)
        {
            return new StateManagementStateNotification(shortName);
        }

        public virtual IStateManagementSyncActionItem CreateStateManagementSyncActionItem(string shortName = null)
        {
            return new StateManagementSyncActionItem(shortName);
        }

        public virtual IStateManagementTriggerCompareRule CreateStateManagementTriggerCompareRule()
        {
            return new StateManagementTriggerCompareRule();
        }

        public virtual IStaticPart CreateStaticPart()
        {
            return new StaticPart();
        }

        public virtual IStaticSocketConnection CreateStaticSocketConnection(string shortName = null)
        {
            return new StaticSocketConnection(shortName);
        }

        /// <summary>
        /// Like every named factory method here, this one passes shortName directly into the Std
        /// constructor and adds nothing of its own.
        /// </summary>
        public virtual IStd CreateStd(string shortName = null)
        {
            return new Std(shortName);
        }

        public virtual IStdCppImplementationDataType CreateStdCppImplementationDataType(string shortName = null)
        {
            return new StdCppImplementationDataType(shortName);
        }

        /// <summary>
        /// The stream filter methods from here to CreateStreamFilterRuleIpTp all use parameterless
        /// constructors, so an override that wants named variants has to add its own overload and
        /// cannot change these signatures.
        /// </summary>
        public virtual IStreamFilterIeee1722Tp CreateStreamFilterIeee1722Tp()
        {
            return new StreamFilterIeee1722Tp();
        }

        public virtual IStreamFilterIpv4Address CreateStreamFilterIpv4Address()
        {
            return new StreamFilterIpv4Address();
        }

        public virtual IStreamFilterIpv6Address CreateStreamFilterIpv6Address()
        {
            return new StreamFilterIpv6Address();
        }

        public virtual IStreamFilterMacAddress CreateStreamFilterMacAddress()
        {
            return new StreamFilterMacAddress();
        }

        public virtual IStreamFilterPortRange CreateStreamFilterPortRange()
        {
            return new StreamFilterPortRange();
        }

        public virtual IStreamFilterRuleDataLinkLayer CreateStreamFilterRuleDataLinkLayer()
        {
            return new StreamFilterRuleDataLinkLayer();
        }

        public virtual IStreamFilterRuleIpTp CreateStreamFilterRuleIpTp()
        {
            return new StreamFilterRuleIpTp();
        }

        /// <summary>
        /// Overriding this method changes what every caller of CreateStringObject gets through the
        /// factory. Objects built directly with new StringObject() elsewhere are not affected.
        /// </summary>
        public virtual IStringObject CreateStringObject()
        {
            return new StringObject();
        }

        public virtual IStrongRevisionLabelStringObject CreateStrongRevisionLabelStringObject()
        {
            return new StrongRevisionLabelStringObject();
        }

        public virtual IStructuredReq CreateStructuredReq(string shortName = null)
        {
            return new StructuredReq(shortName);
        }

        public virtual ISubElementMapping CreateSubElementMapping()
        {
            return new SubElementMapping();
        }

        public virtual ISupervisedEntityCheckpointNeeds CreateSupervisedEntityCheckpointNeeds(string shortName = null)
        {
            return new SupervisedEntityCheckpointNeeds(shortName);
        }

        public virtual ISupervisedEntityCheckpointNeedsRefConditional CreateSupervisedEntityCheckpointNeedsRefConditional()
        {
            return new SupervisedEntityCheckpointNeedsRefConditional();
        }

        public virtual ISupervisedEntityNeeds CreateSupervisedEntityNeeds(string shortName = null)
        {
            return new SupervisedEntityNeeds(shortName);
        }

        public virtual ISupervisionCheckpoint CreateSupervisionCheckpoint(string shortName = null)
        {
            return new SupervisionCheckpoint(shortName);
        }

        public virtual ISupervisionMode CreateSupervisionMode(string shortName = null)
        {
            return new SupervisionMode(shortName);
        }

        public virtual ISupervisionModeCondition CreateSupervisionModeCondition(string shortName = null)
        {
            return new SupervisionModeCondition(shortName);
        }

        public virtual ISupscriptObject CreateSupscriptObject()
        {
            return new SupscriptObject();
        }

        public virtual ISupscriptSubObject CreateSupscriptSubObject()
        {
            return new SupscriptSubObject();
        }

        public virtual ISupscriptSupObject CreateSupscriptSupObject()
        {
            return new SupscriptSupObject();
        }

        public virtual ISwAddrMethod CreateSwAddrMethod(string shortName = null)
        {
            return new SwAddrMethod(shortName);
        }

        public virtual ISwAxisCont CreateSwAxisCont()
        {
            return new SwAxisCont();
        }

        public virtual ISwAxisGeneric CreateSwAxisGeneric()
        {
            return new SwAxisGeneric();
        }

        public virtual ISwAxisGrouped CreateSwAxisGrouped()
        {
            return new SwAxisGrouped();
        }

        public virtual ISwAxisIndividual CreateSwAxisIndividual()
        {
            return new SwAxisIndividual();
        }

        public virtual ISwAxisType CreateSwAxisType(string shortName = null)
        {
            return new SwAxisType(shortName);
        }

        public virtual ISwBaseType CreateSwBaseType(string shortName = null)
        {
            return new SwBaseType(shortName);
        }

        public virtual ISwBitRepresentation CreateSwBitRepresentation()
        {
            return new SwBitRepresentation();
        }

        public virtual ISwCalprmAxis CreateSwCalprmAxis()
        {
            return new SwCalprmAxis();
        }

        public virtual ISwCalprmAxisSet CreateSwCalprmAxisSet()
        {
            return new SwCalprmAxisSet();
        }

        public virtual ISwCalprmRefProxy CreateSwCalprmRefProxy()
        {
            return new SwCalprmRefProxy();
        }

        public virtual ISwcBswMapping CreateSwcBswMapping(string shortName = null)
        {
            return new SwcBswMapping(shortName);
        }

        public virtual ISwcBswRunnableMapping CreateSwcBswRunnableMapping()
        {
            return new SwcBswRunnableMapping();
        }

        public virtual ISwcBswSynchronizedModeGroupPrototype CreateSwcBswSynchronizedModeGroupPrototype()
        {
            return new SwcBswSynchronizedModeGroupPrototype();
        }

        public virtual ISwcBswSynchronizedTrigger CreateSwcBswSynchronizedTrigger()
        {
            return new SwcBswSynchronizedTrigger();
        }

        public virtual ISwcExclusiveAreaPolicy CreateSwcExclusiveAreaPolicy()
        {
            return new SwcExclusiveAreaPolicy();
        }

        public virtual ISwcImplementation CreateSwcImplementation(string shortName = null)
        {
            return new SwcImplementation(shortName);
        }

        public virtual ISwcInternalBehavior CreateSwcInternalBehavior(string shortName = null)
        {
            return new SwcInternalBehavior(shortName);
        }

        public virtual ISwcModeManagerErrorEvent CreateSwcModeManagerErrorEvent(string shortName = null)
        {
            return new SwcModeManagerErrorEvent(shortName);
        }

        public virtual ISwcModeSwitchEvent CreateSwcModeSwitchEvent(string shortName = null)
        {
            return new SwcModeSwitchEvent(shortName);
        }

        public virtual ISwComponentDocumentation CreateSwComponentDocumentation()
        {
            return new SwComponentDocumentation();
        }

        public virtual ISwComponentMappingConstraints CreateSwComponentMappingConstraints(string shortName = null)
        {
            return new SwComponentMappingConstraints(shortName);
        }

        /// <summary>
        /// The prototype is returned on its own and is not assigned anywhere, so linking it to a
        /// composition or mapping, for example through an object from
        /// CreateSwComponentPrototypeAssignment, is left to the caller.
        /// </summary>
        public virtual ISwComponentPrototype CreateSwComponentPrototype(string shortName = null)
        {
            return new SwComponentPrototype(shortName);
        }

        public virtual ISwComponentPrototypeAssignment CreateSwComponentPrototypeAssignment()
        {
            return new SwComponentPrototypeAssignment();
        }

        public virtual ISwcServiceDependency CreateSwcServiceDependency(string shortName = null)
        {
            return new SwcServiceDependency(shortName);
        }

        public virtual ISwcServiceDependencyInCompositionInstanceRef CreateSwcServiceDependencyInCompositionInstanceRef()
        {
            return new SwcServiceDependencyInCompositionInstanceRef();
        }

        public virtual ISwcServiceDependencyInSystemInstanceRef CreateSwcServiceDependencyInSystemInstanceRef()
        {
            return new SwcServiceDependencyInSystemInstanceRef();
        }

        public virtual ISwcTiming CreateSwcTiming(string shortName = null)
        {
            return new SwcTiming(shortName);
        }

        public virtual ISwcToApplicationPartitionMapping CreateSwcToApplicationPartitionMapping(string shortName = null)
        {
            return new SwcToApplicationPartitionMapping(shortName);
        }

        public virtual ISwcToEcuMapping CreateSwcToEcuMapping(string shortName = null)
        {
            return new SwcToEcuMapping(shortName);
        }

        public virtual ISwcToEcuMappingConstraint CreateSwcToEcuMappingConstraint()
        {
            return new SwcToEcuMappingConstraint();
        }

        public virtual ISwcToImplMapping CreateSwcToImplMapping(string shortName = null)
        {
            return new SwcToImplMapping(shortName);
        }

        public virtual ISwcToSwcOperationArguments CreateSwcToSwcOperationArguments()
        {
            return new SwcToSwcOperationArguments();
        }

        public virtual ISwcToSwcSignal CreateSwcToSwcSignal()
        {
            return new SwcToSwcSignal();
        }

        public virtual ISwDataDefProps CreateSwDataDefProps()
        {
            return new SwDataDefProps();
        }

        public virtual ISwDataDefPropsConditional CreateSwDataDefPropsConditional()
        {
            return new SwDataDefPropsConditional();
        }

        public virtual ISwDataDependency CreateSwDataDependency()
        {
            return new SwDataDependency();
        }

        public virtual ISwDataDependencyArgs CreateSwDataDependencyArgs()
        {
            return new SwDataDependencyArgs();
        }

        public virtual ISwGenericAxisParam CreateSwGenericAxisParam()
        {
            return new SwGenericAxisParam();
        }

        public virtual ISwGenericAxisParamType CreateSwGenericAxisParamType(string shortName = null)
        {
            return new SwGenericAxisParamType(shortName);
        }

        /// <summary>
        /// The Switch methods from here to CreateSwitchStreamIdentification all take an optional
        /// shortName. Omitting it hands null to each constructor, as the default is null at every
        /// call site.
        /// </summary>
        public virtual ISwitchAsynchronousTrafficShaperGroupEntry CreateSwitchAsynchronousTrafficShaperGroupEntry(string shortName = null)
        {
            return new SwitchAsynchronousTrafficShaperGroupEntry(shortName);
        }

        public virtual ISwitchFlowMeteringEntry CreateSwitchFlowMeteringEntry(string shortName = null)
        {
            return new SwitchFlowMeteringEntry(shortName);
        }

        public virtual ISwitchStreamFilterActionDestPortModification CreateSwitchStreamFilterActionDestPortModification(string shortName = null)
        {
            return new SwitchStreamFilterActionDestPortModification(shortName);
        }

        public virtual ISwitchStreamFilterEntry CreateSwitchStreamFilterEntry(string shortName = null)
        {
            return new SwitchStreamFilterEntry(shortName);
        }

        public virtual ISwitchStreamFilterRule CreateSwitchStreamFilterRule(string shortName = null)
        {
            return new SwitchStreamFilterRule(shortName);
        }

        public virtual ISwitchStreamGateEntry CreateSwitchStreamGateEntry(string shortName = null)
        {
            return new SwitchStreamGateEntry(shortName);
        }

        public virtual ISwitchStreamIdentification CreateSwitchStreamIdentification(string shortName = null)
        {
            return new SwitchStreamIdentification(shortName);
        }

        public virtual ISwPointerTargetProps CreateSwPointerTargetProps()
        {
            return new SwPointerTargetProps();
        }

        public virtual ISwRecordLayout CreateSwRecordLayout(string shortName = null)
        {
            return new SwRecordLayout(shortName);
        }

        public virtual ISwRecordLayoutGroup CreateSwRecordLayoutGroup()
        {
            return new SwRecordLayoutGroup();
        }

        public virtual ISwRecordLayoutGroupContent CreateSwRecordLayoutGroupContent()
        {
            return new SwRecordLayoutGroupContent();
        }

        public virtual ISwRecordLayoutV CreateSwRecordLayoutV()
        {
            return new SwRecordLayoutV();
        }

        public virtual ISwServiceArg CreateSwServiceArg(string shortName = null)
        {
            return new SwServiceArg(shortName);
        }

        public virtual ISwSystemconst CreateSwSystemconst(string shortName = null)
        {
            return new SwSystemconst(shortName);
        }

        public virtual ISwSystemconstantValueSet CreateSwSystemconstantValueSet(string shortName = null)
        {
            return new SwSystemconstantValueSet(shortName);
        }

        /// <summary>
        /// CreateSwSystemconstValue takes no name, while CreateSwSystemconst and
        /// CreateSwSystemconstantValueSet above take one. The value object is therefore built
        /// unnamed, and the caller sets any contents afterwards.
        /// </summary>
        public virtual ISwSystemconstValue CreateSwSystemconstValue()
        {
            return new SwSystemconstValue();
        }

        public virtual ISwTextProps CreateSwTextProps()
        {
            return new SwTextProps();
        }

        public virtual ISwValueCont CreateSwValueCont()
        {
            return new SwValueCont();
        }

        public virtual ISwValues CreateSwValues()
        {
            return new SwValues();
        }

        public virtual ISwVariableRefProxy CreateSwVariableRefProxy()
        {
            return new SwVariableRefProxy();
        }

        public virtual ISymbolicNameProps CreateSymbolicNameProps(string shortName = null)
        {
            return new SymbolicNameProps(shortName);
        }

        public virtual ISymbolProps CreateSymbolProps(string shortName = null)
        {
            return new SymbolProps(shortName);
        }

        public virtual ISymbolString CreateSymbolString()
        {
            return new SymbolString();
        }

        public virtual ISymbolStringSimpleObject CreateSymbolStringSimpleObject()
        {
            return new SymbolStringSimpleObject();
        }

        public virtual ISynchronizationPointConstraint CreateSynchronizationPointConstraint(string shortName = null)
        {
            return new SynchronizationPointConstraint(shortName);
        }

        /// <summary>
        /// Like every other method in this factory, this one has no side effects beyond allocating
        /// the returned object, so an override can add logging, registration or naming without
        /// changing what callers already get.
        /// </summary>
        public virtual ISynchronizationTimingConstraint CreateSynchronizationTimingConstraint(string shortName = null)
        {
            return new SynchronizationTimingConstraint(shortName);
        }
    }
}
