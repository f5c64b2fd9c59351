/*
 * Creates the objects of the V4xx domain model. Each public virtual method calls one constructor
 * with `new` and returns the result typed as the matching interface, so callers only ever depend
 * on the interfaces. There are two shapes: methods that take an optional `shortName`, which
 * defaults to null and is passed to the constructor unchanged, and methods that take no arguments
 * at all. Nothing here reads or writes a field or caches a result, so every call returns a fresh,
 * independent object and the methods can be called in any order. Because every creator is virtual,
 * a subclass can override any one of them to hand back a different object.
 */
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class V4xxFactory
  {
    /// <summary>
    /// Example: `CreateLifeCycleInfoSet("Set1")` runs `new LifeCycleInfoSet("Set1")` and returns it
    /// as `ILifeCycleInfoSet`. `CreateLifeCycleInfoSet()` runs `new LifeCycleInfoSet(null)`. This
    /// method does not check the name, so a null name is handled, or not, by the class's own
    /// constructor.
    /// </summary>
    public virtual ILifeCycleInfoSet CreateLifeCycleInfoSet(string shortName = null) => (ILifeCycleInfoSet) new LifeCycleInfoSet(shortName);

        /// <summary>
        /// This is a parameterless creator. `LifeCyclePeriod` comes from its no-argument
        /// constructor, so this method gives the new object no name or other data. Any further
        /// setup happens on the returned object.
        /// </summary>
        public virtual ILifeCyclePeriod CreateLifeCyclePeriod() => (ILifeCyclePeriod) new LifeCyclePeriod();

        public virtual ILifeCycleState CreateLifeCycleState(string shortName = null) => (ILifeCycleState) new LifeCycleState(shortName);

        /// <summary>
        /// The wrapped signature and block body work the same as the one-line expression-bodied
        /// creators: one constructor call, one cast, one return.
        /// </summary>
        public virtual ILifeCycleStateDefinitionGroup CreateLifeCycleStateDefinitionGroup(
      string shortName = null)
    {
      return (ILifeCycleStateDefinitionGroup) new LifeCycleStateDefinitionGroup(shortName);
    }

    /// <summary>
    /// `Limit`, `LimitValue` and `LimitValueSimpleObject` are all created without arguments. Each
    /// call allocates a new object, so two results from the same method are never the same
    /// reference.
    /// </summary>
    public virtual ILimit CreateLimit() => (ILimit) new Limit();

        public virtual ILimitValue CreateLimitValue() => (ILimitValue) new LimitValue();

        public virtual ILimitValueSimpleObject CreateLimitValueSimpleObject() => (ILimitValueSimpleObject) new LimitValueSimpleObject();

        /// <summary>
        /// `LinCluster` takes the optional name, but `LinClusterConditional` on the next creator
        /// takes none.
        /// </summary>
        public virtual ILinCluster CreateLinCluster(string shortName = null) => (ILinCluster) new LinCluster(shortName);

        /// <summary>
        /// Every creator in this file whose class name ends in Conditional is parameterless. That
        /// covers the Lin cluster, master and slave ones, the Mc data-ref-set ones and the five
        /// RefConditional ones. These objects therefore always come back unnamed from here.
        /// </summary>
        public virtual ILinClusterConditional CreateLinClusterConditional() => (ILinClusterConditional) new LinClusterConditional();

        public virtual ILinCommunicationConnector CreateLinCommunicationConnector(
      string shortName = null)
    {
      // The `shortName` value is passed on exactly as given. An empty string reaches the
      // constructor as an empty string, and only an omitted argument becomes null.
      return (ILinCommunicationConnector) new LinCommunicationConnector(shortName);
    }

    public virtual ILinConfigurableFrame CreateLinConfigurableFrame() => (ILinConfigurableFrame) new LinConfigurableFrame();

        public virtual ILinErrorResponse CreateLinErrorResponse() => (ILinErrorResponse) new LinErrorResponse();

        public virtual ILinEventTriggeredFrame CreateLinEventTriggeredFrame(
      string shortName = null)
    {
      return (ILinEventTriggeredFrame) new LinEventTriggeredFrame(shortName);
    }

    /// <summary>
    /// The cast to `ILinFrameTriggering` changes only the static type. The object is still a
    /// `LinFrameTriggering`, but callers see only the interface's members unless they cast back to
    /// the class.
    /// </summary>
    public virtual ILinFrameTriggering CreateLinFrameTriggering(string shortName = null) => (ILinFrameTriggering) new LinFrameTriggering(shortName);

        public virtual ILinker CreateLinker(string shortName = null) => (ILinker) new Linker(shortName);

        public virtual ILinMaster CreateLinMaster(string shortName = null) => (ILinMaster) new LinMaster(shortName);

        public virtual ILinMasterConditional CreateLinMasterConditional() => (ILinMasterConditional) new LinMasterConditional();

        public virtual ILinNmCluster CreateLinNmCluster(string shortName = null) => (ILinNmCluster) new LinNmCluster(shortName);

        public virtual ILinOrderedConfigurableFrame CreateLinOrderedConfigurableFrame() => (ILinOrderedConfigurableFrame) new LinOrderedConfigurableFrame();

        /// <summary>
        /// Because this method is virtual, a subclass of `V4xxFactory` can return its own
        /// `ILinPhysicalChannel` here. Code that holds a `V4xxFactory` reference then gets that
        /// object without any change at the call site.
        /// </summary>
        public virtual ILinPhysicalChannel CreateLinPhysicalChannel(string shortName = null) => (ILinPhysicalChannel) new LinPhysicalChannel(shortName);

        public virtual ILinScheduleTable CreateLinScheduleTable(string shortName = null) => (ILinScheduleTable) new LinScheduleTable(shortName);

        public virtual ILinSlave CreateLinSlave(string shortName = null) => (ILinSlave) new LinSlave(shortName);

        public virtual ILinSlaveConditional CreateLinSlaveConditional() => (ILinSlaveConditional) new LinSlaveConditional();

        public virtual ILinSlaveConfig CreateLinSlaveConfig() => (ILinSlaveConfig) new LinSlaveConfig();

        public virtual ILinSlaveConfigIdent CreateLinSlaveConfigIdent(string shortName = null) => (ILinSlaveConfigIdent) new LinSlaveConfigIdent(shortName);

        public virtual ILinSporadicFrame CreateLinSporadicFrame(string shortName = null) => (ILinSporadicFrame) new LinSporadicFrame(shortName);

        public virtual ILinTpConfig CreateLinTpConfig(string shortName = null) => (ILinTpConfig) new LinTpConfig(shortName);

        /// <summary>
        /// `LinTpConnection` is built without a name, while its neighbours `LinTpConfig` and
        /// `LinTpNode` pass `shortName` on.
        /// </summary>
        public virtual ILinTpConnection CreateLinTpConnection() => (ILinTpConnection) new LinTpConnection();

        public virtual ILinTpNode CreateLinTpNode(string shortName = null) => (ILinTpNode) new LinTpNode(shortName);

        public virtual ILinUnconditionalFrame CreateLinUnconditionalFrame(
      string shortName = null)
    {
      return (ILinUnconditionalFrame) new LinUnconditionalFrame(shortName);
    }

    /// <summary>
    /// The class is written with its full namespace, so the name `List` binds to the `List` class
    /// in `torneTec.DomainClasses.Autosar.V4xx.Implementation` and not to some other type of that
    /// name the compiler could see.
    /// </summary>
    public virtual IList CreateList() => (IList) new torneTec.DomainClasses.Autosar.V4xx.Implementation.List();

        /// <summary>
        /// `LLongName` is parameterless. So are the `LOverviewParagraph`, `LParagraph`,
        /// `LPlainText` and `LVerbatim` creators further down, so each of these objects starts with
        /// only what its constructor gives it.
        /// </summary>
        public virtual ILLongName CreateLLongName() => (ILLongName) new LLongName();

        public virtual ILogAndTraceInstantiation CreateLogAndTraceInstantiation(
      string shortName = null)
    {
      return (ILogAndTraceInstantiation) new LogAndTraceInstantiation(shortName);
    }

    public virtual ILogAndTraceInterface CreateLogAndTraceInterface(
      string shortName = null)
    {
      return (ILogAndTraceInterface) new LogAndTraceInterface(shortName);
    }

    /// <summary>
    /// The line breaks are only for long names. Like the other named creators, this forwards
    /// `shortName` and adds nothing to it.
    /// </summary>
    public virtual ILogAndTraceMessageCollectionSet CreateLogAndTraceMessageCollectionSet(
      string shortName = null)
    {
      return (ILogAndTraceMessageCollectionSet) new LogAndTraceMessageCollectionSet(
        shortName);
    }

    public virtual ILogicAddress CreateLogicAddress(string shortName = null) => (ILogicAddress) new LogicAddress(shortName);

        public virtual ILogicalSupervision CreateLogicalSupervision(
      string shortName = null)
    {
      return (ILogicalSupervision) new LogicalSupervision(shortName);
    }

    public virtual ILOverviewParagraph CreateLOverviewParagraph() => (ILOverviewParagraph) new LOverviewParagraph();

        public virtual ILParagraph CreateLParagraph() => (ILParagraph) new LParagraph();

        public virtual ILPlainText CreateLPlainText() => (ILPlainText) new LPlainText();

        public virtual ILtMessageCollectionToPortPrototypeMapping CreateLtMessageCollectionToPortPrototypeMapping(
      string shortName = null)
    {
      return (ILtMessageCollectionToPortPrototypeMapping) new LtMessageCollectionToPortPrototypeMapping(
        shortName);
    }

    public virtual ILVerbatim CreateLVerbatim() => (ILVerbatim) new LVerbatim();

        /// <summary>
        /// This method supplies no value to `MacAddressStringObject`, so any content has to be set
        /// on the returned object afterwards.
        /// </summary>
        public virtual IMacAddressStringObject CreateMacAddressStringObject() => (IMacAddressStringObject) new MacAddressStringObject();

        public virtual IMacAddressVlanMembership CreateMacAddressVlanMembership(
      string shortName = null)
    {
      return (IMacAddressVlanMembership) new MacAddressVlanMembership(shortName);
    }

    /// <summary>
    /// As in `CreateList`, the full namespace decides which `Machine` class is constructed.
    /// `MachineDesign` and `MachineTiming` just below use their short names.
    /// </summary>
    public virtual IMachine CreateMachine(string shortName = null) => (IMachine) new torneTec.DomainClasses.Autosar.V4xx.Implementation.Machine(shortName);

        public virtual IMachineDesign CreateMachineDesign(string shortName = null) => (IMachineDesign) new MachineDesign(shortName);

        public virtual IMachineTiming CreateMachineTiming(string shortName = null) => (IMachineTiming) new MachineTiming(shortName);

        public virtual IMacMulticastConfiguration CreateMacMulticastConfiguration() => (IMacMulticastConfiguration) new MacMulticastConfiguration();

        public virtual IMacMulticastGroup CreateMacMulticastGroup(string shortName = null) => (IMacMulticastGroup) new MacMulticastGroup(shortName);

        /// <summary>
        /// Of the MacSec creators, only `MacSecGlobalKayProps`, `MacSecKayParticipant` and
        /// `MacSecParticipantSet` take a `shortName`. `MacSecCipherSuiteConfig`,
        /// `MacSecCryptoAlgoConfig`, `MacSecLocalKayProps` and `MacSecProps` are created unnamed.
        /// </summary>
        public virtual IMacSecCipherSuiteConfig CreateMacSecCipherSuiteConfig() => (IMacSecCipherSuiteConfig) new MacSecCipherSuiteConfig();

        public virtual IMacSecCryptoAlgoConfig CreateMacSecCryptoAlgoConfig() => (IMacSecCryptoAlgoConfig) new MacSecCryptoAlgoConfig();

        public virtual IMacSecGlobalKayProps CreateMacSecGlobalKayProps(string shortName = null) => (IMacSecGlobalKayProps) new MacSecGlobalKayProps(shortName);

        public virtual IMacSecKayParticipant CreateMacSecKayParticipant(string shortName = null) => (IMacSecKayParticipant) new MacSecKayParticipant(shortName);

        public virtual IMacSecLocalKayProps CreateMacSecLocalKayProps() => (IMacSecLocalKayProps) new MacSecLocalKayProps();

        public virtual IMacSecParticipantSet CreateMacSecParticipantSet(string shortName = null) => (IMacSecParticipantSet) new MacSecParticipantSet(shortName);

        public virtual IMacSecProps CreateMacSecProps() => (IMacSecProps) new MacSecProps();

        public virtual IMap CreateMap() => (IMap) new Map();

        /// <summary>
        /// In the Mc group, only `McDataInstance`, `McFunction` and `McGroup` take a name. The
        /// access details, the data-ref sets and their conditional forms, the parameter element
        /// group, the support data and the emulation method support are created without arguments.
        /// `McdIdentifierObject` is also parameterless.
        /// </summary>
        public virtual IMcDataAccessDetails CreateMcDataAccessDetails() => (IMcDataAccessDetails) new McDataAccessDetails();

        public virtual IMcDataInstance CreateMcDataInstance(string shortName = null) => (IMcDataInstance) new McDataInstance(shortName);

        public virtual IMcdIdentifierObject CreateMcdIdentifierObject() => (IMcdIdentifierObject) new McdIdentifierObject();

        public virtual IMcFunction CreateMcFunction(string shortName = null) => (IMcFunction) new McFunction(shortName);

        public virtual IMcFunctionDataRefSet CreateMcFunctionDataRefSet() => (IMcFunctionDataRefSet) new McFunctionDataRefSet();

        public virtual IMcFunctionDataRefSetConditional CreateMcFunctionDataRefSetConditional() => (IMcFunctionDataRefSetConditional) new McFunctionDataRefSetConditional();

        public virtual IMcGroup CreateMcGroup(string shortName = null) => (IMcGroup) new McGroup(shortName);

        public virtual IMcGroupDataRefSet CreateMcGroupDataRefSet() => (IMcGroupDataRefSet) new McGroupDataRefSet();

        public virtual IMcGroupDataRefSetConditional CreateMcGroupDataRefSetConditional() => (IMcGroupDataRefSetConditional) new McGroupDataRefSetConditional();

        public virtual IMcParameterElementGroup CreateMcParameterElementGroup() => (IMcParameterElementGroup) new McParameterElementGroup();

        public virtual IMcSupportData CreateMcSupportData() => (IMcSupportData) new McSupportData();

        public virtual IMcSwEmulationMethodSupport CreateMcSwEmulationMethodSupport() => (IMcSwEmulationMethodSupport) new McSwEmulationMethodSupport();

        /// <summary>
        /// `MeasuredExecutionTime`, `MeasuredHeapUsage` and `MeasuredStackUsage` all forward
        /// `shortName`. Each is a separate virtual method, so overriding one leaves the other two
        /// unchanged.
        /// </summary>
        public virtual IMeasuredExecutionTime CreateMeasuredExecutionTime(
      string shortName = null)
    {
      return (IMeasuredExecutionTime) new MeasuredExecutionTime(shortName);
    }

    public virtual IMeasuredHeapUsage CreateMeasuredHeapUsage(string shortName = null) => (IMeasuredHeapUsage) new MeasuredHeapUsage(shortName);

        public virtual IMeasuredStackUsage CreateMeasuredStackUsage(string shortName = null) => (IMeasuredStackUsage) new MeasuredStackUsage(shortName);

        public virtual IMemorySection CreateMemorySection(string shortName = null) => (IMemorySection) new MemorySection(shortName);

        public virtual IMemorySectionLocation CreateMemorySectionLocation() => (IMemorySectionLocation) new MemorySectionLocation();

        public virtual IMemoryUsage CreateMemoryUsage(string shortName = null) => (IMemoryUsage) new MemoryUsage(shortName);

        public virtual IMetaClassNameObject CreateMetaClassNameObject() => (IMetaClassNameObject) new MetaClassNameObject();

        /// <summary>
        /// The factory does not link an item to a set. `CreateMetaDataItem` and
        /// `CreateMetaDataItemSet` each return a separate object, and connecting them is done on
        /// the returned objects.
        /// </summary>
        public virtual IMetaDataItem CreateMetaDataItem() => (IMetaDataItem) new MetaDataItem();

        public virtual IMetaDataItemSet CreateMetaDataItemSet() => (IMetaDataItemSet) new MetaDataItemSet();

        public virtual IMethodMapping CreateMethodMapping(string shortName = null) => (IMethodMapping) new MethodMapping(shortName);

        public virtual IMlFigure CreateMlFigure() => (IMlFigure) new MlFigure();

        public virtual IMlFormula CreateMlFormula() => (IMlFormula) new MlFormula();

        public virtual IModeAccessPoint CreateModeAccessPoint() => (IModeAccessPoint) new ModeAccessPoint();

        public virtual IModeAccessPointIdent CreateModeAccessPointIdent(string shortName = null) => (IModeAccessPointIdent) new ModeAccessPointIdent(shortName);

        public virtual IModeDeclaration CreateModeDeclaration(string shortName = null) => (IModeDeclaration) new ModeDeclaration(shortName);

        public virtual IModeDeclarationGroup CreateModeDeclarationGroup(string shortName = null) => (IModeDeclarationGroup) new ModeDeclarationGroup(shortName);

        public virtual IModeDeclarationGroupPrototype CreateModeDeclarationGroupPrototype(
      string shortName = null)
    {
      return (IModeDeclarationGroupPrototype) new ModeDeclarationGroupPrototype(shortName);
    }

    /// <summary>
    /// Every creator in this file whose class name ends in InstanceRef takes no arguments, this one
    /// included. Nothing the object should refer to is passed in here, so all of it has to be set
    /// on the returned object.
    /// </summary>
    public virtual IModeDeclarationGroupPrototypeInSystemInstanceRef CreateModeDeclarationGroupPrototypeInSystemInstanceRef() => (IModeDeclarationGroupPrototypeInSystemInstanceRef) new ModeDeclarationGroupPrototypeInSystemInstanceRef();

        public virtual IModeDeclarationGroupPrototypeMapping CreateModeDeclarationGroupPrototypeMapping() => (IModeDeclarationGroupPrototypeMapping) new ModeDeclarationGroupPrototypeMapping();

        public virtual IModeDeclarationGroupPrototypeRefConditional CreateModeDeclarationGroupPrototypeRefConditional() => (IModeDeclarationGroupPrototypeRefConditional) new ModeDeclarationGroupPrototypeRefConditional();

        public virtual IModeDeclarationInStateManagementStateNotificationInstanceRef CreateModeDeclarationInStateManagementStateNotificationInstanceRef() => (IModeDeclarationInStateManagementStateNotificationInstanceRef) new ModeDeclarationInStateManagementStateNotificationInstanceRef();

        public virtual IModeDeclarationMapping CreateModeDeclarationMapping(
      string shortName = null)
    {
      return (IModeDeclarationMapping) new ModeDeclarationMapping(shortName);
    }

    public virtual IModeDeclarationMappingSet CreateModeDeclarationMappingSet(
      string shortName = null)
    {
      return (IModeDeclarationMappingSet) new ModeDeclarationMappingSet(shortName);
    }

    public virtual IModeDrivenTransmissionModeCondition CreateModeDrivenTransmissionModeCondition() => (IModeDrivenTransmissionModeCondition) new ModeDrivenTransmissionModeCondition();

        public virtual IModeErrorBehavior CreateModeErrorBehavior() => (IModeErrorBehavior) new ModeErrorBehavior();

        public virtual IModeInBswInstanceRef CreateModeInBswInstanceRef() => (IModeInBswInstanceRef) new ModeInBswInstanceRef();

        public virtual IModeInBswModuleDescriptionInstanceRef CreateModeInBswModuleDescriptionInstanceRef() => (IModeInBswModuleDescriptionInstanceRef) new ModeInBswModuleDescriptionInstanceRef();

        public virtual IModeInProcessInstanceRef CreateModeInProcessInstanceRef() => (IModeInProcessInstanceRef) new ModeInProcessInstanceRef();

        public virtual IModeInSwcInstanceRef CreateModeInSwcInstanceRef() => (IModeInSwcInstanceRef) new ModeInSwcInstanceRef();

        public virtual IModeInterfaceMapping CreateModeInterfaceMapping(
      string shortName = null)
    {
      return (IModeInterfaceMapping) new ModeInterfaceMapping(shortName);
    }

    public virtual IModePortAnnotation CreateModePortAnnotation() => (IModePortAnnotation) new ModePortAnnotation();

        public virtual IModeRequestTypeMap CreateModeRequestTypeMap() => (IModeRequestTypeMap) new ModeRequestTypeMap();

        /// <summary>
        /// `ModeSwitchedAckEvent` is created with a name, while the related
        /// `ModeSwitchedAckRequest` two creators below is created without one.
        /// </summary>
        public virtual IModeSwitchedAckEvent CreateModeSwitchedAckEvent(
      string shortName = null)
    {
      return (IModeSwitchedAckEvent) new ModeSwitchedAckEvent(shortName);
    }

    public virtual IModeSwitchedAckRequest CreateModeSwitchedAckRequest() => (IModeSwitchedAckRequest) new ModeSwitchedAckRequest();

        public virtual IModeSwitchEventTriggeredActivity CreateModeSwitchEventTriggeredActivity() => (IModeSwitchEventTriggeredActivity) new ModeSwitchEventTriggeredActivity();

        public virtual IModeSwitchInterface CreateModeSwitchInterface(string shortName = null) => (IModeSwitchInterface) new ModeSwitchInterface(shortName);

        public virtual IModeSwitchPoint CreateModeSwitchPoint(string shortName = null) => (IModeSwitchPoint) new ModeSwitchPoint(shortName);

        /// <summary>
        /// Every ComSpec creator in this file is parameterless, from these mode-switch ones to the
        /// Nonqueued, Nv, Parameter and Persistency ones. Callers cannot name a ComSpec through
        /// this factory.
        /// </summary>
        public virtual IModeSwitchReceiverComSpec CreateModeSwitchReceiverComSpec() => (IModeSwitchReceiverComSpec) new ModeSwitchReceiverComSpec();

        public virtual IModeSwitchSenderComSpec CreateModeSwitchSenderComSpec() => (IModeSwitchSenderComSpec) new ModeSwitchSenderComSpec();

        public virtual IModeTransition CreateModeTransition(string shortName = null) => (IModeTransition) new ModeTransition(shortName);

        public virtual IModification CreateModification() => (IModification) new Modification();

        /// <summary>
        /// All eight MsrQuery creators, from `MsrQueryArg` to `MsrQueryTopic1`, are parameterless.
        /// At this level each is one constructor call that does not depend on any of the others.
        /// </summary>
        public virtual IMsrQueryArg CreateMsrQueryArg() => (IMsrQueryArg) new MsrQueryArg();

        public virtual IMsrQueryChapter CreateMsrQueryChapter() => (IMsrQueryChapter) new MsrQueryChapter();

        public virtual IMsrQueryP1 CreateMsrQueryP1() => (IMsrQueryP1) new MsrQueryP1();

        public virtual IMsrQueryP2 CreateMsrQueryP2() => (IMsrQueryP2) new MsrQueryP2();

        public virtual IMsrQueryProps CreateMsrQueryProps() => (IMsrQueryProps) new MsrQueryProps();

        public virtual IMsrQueryResultChapter CreateMsrQueryResultChapter() => (IMsrQueryResultChapter) new MsrQueryResultChapter();

        public virtual IMsrQueryResultTopic1 CreateMsrQueryResultTopic1() => (IMsrQueryResultTopic1) new MsrQueryResultTopic1();

        public virtual IMsrQueryTopic1 CreateMsrQueryTopic1() => (IMsrQueryTopic1) new MsrQueryTopic1();

        public virtual IMultidimensionalTime CreateMultidimensionalTime() => (IMultidimensionalTime) new MultidimensionalTime();

        public virtual IMultilanguageLongName CreateMultilanguageLongName() => (IMultilanguageLongName) new MultilanguageLongName();

        public virtual IMultiLanguageOverviewParagraph CreateMultiLanguageOverviewParagraph() => (IMultiLanguageOverviewParagraph) new MultiLanguageOverviewParagraph();

        public virtual IMultiLanguageParagraph CreateMultiLanguageParagraph() => (IMultiLanguageParagraph) new MultiLanguageParagraph();

        public virtual IMultiLanguagePlainText CreateMultiLanguagePlainText() => (IMultiLanguagePlainText) new MultiLanguagePlainText();

        public virtual IMultiLanguageVerbatim CreateMultiLanguageVerbatim() => (IMultiLanguageVerbatim) new MultiLanguageVerbatim();

        /// <summary>
        /// `MultiplexedIPdu` forwards `shortName`, while the multi-language text creators just
        /// above it are parameterless.
        /// </summary>
        public virtual IMultiplexedIPdu CreateMultiplexedIPdu(string shortName = null) => (IMultiplexedIPdu) new MultiplexedIPdu(shortName);

        public virtual IMultiplicityRestrictionWithSeverity CreateMultiplicityRestrictionWithSeverity() => (IMultiplicityRestrictionWithSeverity) new MultiplicityRestrictionWithSeverity();

        public virtual INameTokenValueVariationPoint CreateNameTokenValueVariationPoint() => (INameTokenValueVariationPoint) new NameTokenValueVariationPoint();

        public virtual INativeDeclarationStringObject CreateNativeDeclarationStringObject() => (INativeDeclarationStringObject) new NativeDeclarationStringObject();

        public virtual INetworkEndpoint CreateNetworkEndpoint(string shortName = null) => (INetworkEndpoint) new NetworkEndpoint(shortName);

        public virtual INetworkEndpointRefConditional CreateNetworkEndpointRefConditional() => (INetworkEndpointRefConditional) new NetworkEndpointRefConditional();

        public virtual INetworkHandlePortMapping CreateNetworkHandlePortMapping(
      string shortName = null)
    {
      return (INetworkHandlePortMapping) new NetworkHandlePortMapping(shortName);
    }

    public virtual INetworkManagementPortInterface CreateNetworkManagementPortInterface(
      string shortName = null)
    {
      return (INetworkManagementPortInterface) new NetworkManagementPortInterface(
        shortName);
    }

    public virtual INetworkSegmentIdentification CreateNetworkSegmentIdentification() => (INetworkSegmentIdentification) new NetworkSegmentIdentification();

        /// <summary>
        /// Among the creators from `NmConfig` to `NmPduRefConditional`, only `NmCoordinator` and
        /// `NmPduRefConditional` take no name. The others forward `shortName`.
        /// </summary>
        public virtual INmConfig CreateNmConfig(string shortName = null) => (INmConfig) new NmConfig(shortName);

        public virtual INmCoordinator CreateNmCoordinator() => (INmCoordinator) new NmCoordinator();

        public virtual INmEcu CreateNmEcu(string shortName = null) => (INmEcu) new NmEcu(shortName);

        public virtual INmHandleToFunctionGroupStateMapping CreateNmHandleToFunctionGroupStateMapping(
      string shortName = null)
    {
      return (INmHandleToFunctionGroupStateMapping) new NmHandleToFunctionGroupStateMapping(
        shortName);
    }

    public virtual INmInstantiation CreateNmInstantiation(string shortName = null) => (INmInstantiation) new NmInstantiation(shortName);

        public virtual INmInteractsWithSmMapping CreateNmInteractsWithSmMapping(
      string shortName = null)
    {
      return (INmInteractsWithSmMapping) new NmInteractsWithSmMapping(shortName);
    }

    public virtual INmNetworkHandle CreateNmNetworkHandle(string shortName = null) => (INmNetworkHandle) new NmNetworkHandle(shortName);

        public virtual INmPdu CreateNmPdu(string shortName = null) => (INmPdu) new NmPdu(shortName);

        public virtual INmPduRefConditional CreateNmPduRefConditional() => (INmPduRefConditional) new NmPduRefConditional();

        /// <summary>
        /// `CreateNmtokensStringObject` and `CreateNmtokenStringObject` differ by a single letter
        /// and build different classes. Neither takes an argument.
        /// </summary>
        public virtual INmtokensStringObject CreateNmtokensStringObject() => (INmtokensStringObject) new NmtokensStringObject();

        public virtual INmtokenStringObject CreateNmtokenStringObject() => (INmtokenStringObject) new NmtokenStringObject();

        public virtual INoCheckpointSupervision CreateNoCheckpointSupervision(
      string shortName = null)
    {
      return (INoCheckpointSupervision) new NoCheckpointSupervision(shortName);
    }

    public virtual INonqueuedReceiverComSpec CreateNonqueuedReceiverComSpec() => (INonqueuedReceiverComSpec) new NonqueuedReceiverComSpec();

        public virtual INonqueuedSenderComSpec CreateNonqueuedSenderComSpec() => (INonqueuedSenderComSpec) new NonqueuedSenderComSpec();

        public virtual INoSupervision CreateNoSupervision(string shortName = null) => (INoSupervision) new NoSupervision(shortName);

        public virtual INotAvailableValueSpecification CreateNotAvailableValueSpecification() => (INotAvailableValueSpecification) new NotAvailableValueSpecification();

        public virtual INote CreateNote() => (INote) new Note();

        public virtual INPdu CreateNPdu(string shortName = null) => (INPdu) new NPdu(shortName);

        /// <summary>
        /// `NumericalOrText` and the four Numerical creators after it are all parameterless, so
        /// each new object has only what its constructor sets.
        /// </summary>
        public virtual INumericalOrText CreateNumericalOrText() => (INumericalOrText) new NumericalOrText();

        public virtual INumericalRuleBasedValueSpecification CreateNumericalRuleBasedValueSpecification() => (INumericalRuleBasedValueSpecification) new NumericalRuleBasedValueSpecification();

        public virtual INumericalValueObject CreateNumericalValueObject() => (INumericalValueObject) new NumericalValueObject();

        public virtual INumericalValueSpecification CreateNumericalValueSpecification() => (INumericalValueSpecification) new NumericalValueSpecification();

        public virtual INumericalValueVariationPoint CreateNumericalValueVariationPoint() => (INumericalValueVariationPoint) new NumericalValueVariationPoint();

        /// <summary>
        /// `NvBlockDataMapping` is unnamed. `NvBlockDescriptor`, `NvBlockNeeds`,
        /// `NvBlockSwComponentType` and `NvDataInterface` forward `shortName`.
        /// </summary>
        public virtual INvBlockDataMapping CreateNvBlockDataMapping() => (INvBlockDataMapping) new NvBlockDataMapping();

        public virtual INvBlockDescriptor CreateNvBlockDescriptor(string shortName = null) => (INvBlockDescriptor) new NvBlockDescriptor(shortName);

        public virtual INvBlockNeeds CreateNvBlockNeeds(string shortName = null) => (INvBlockNeeds) new NvBlockNeeds(shortName);

        public virtual INvBlockSwComponentType CreateNvBlockSwComponentType(
      string shortName = null)
    {
      return (INvBlockSwComponentType) new NvBlockSwComponentType(shortName);
    }

    public virtual INvDataInterface CreateNvDataInterface(string shortName = null) => (INvDataInterface) new NvDataInterface(shortName);

        public virtual INvDataPortAnnotation CreateNvDataPortAnnotation() => (INvDataPortAnnotation) new NvDataPortAnnotation();

        public virtual INvProvideComSpec CreateNvProvideComSpec() => (INvProvideComSpec) new NvProvideComSpec();

        public virtual INvRequireComSpec CreateNvRequireComSpec() => (INvRequireComSpec) new NvRequireComSpec();

        /// <summary>
        /// All six Obd creators in this file forward `shortName`: control, info, monitor, PID,
        /// ratio denominator and ratio service needs.
        /// </summary>
        public virtual IObdControlServiceNeeds CreateObdControlServiceNeeds(
      string shortName = null)
    {
      return (IObdControlServiceNeeds) new ObdControlServiceNeeds(shortName);
    }

    public virtual IObdInfoServiceNeeds CreateObdInfoServiceNeeds(string shortName = null) => (IObdInfoServiceNeeds) new ObdInfoServiceNeeds(shortName);

        public virtual IObdMonitorServiceNeeds CreateObdMonitorServiceNeeds(
      string shortName = null)
    {
      return (IObdMonitorServiceNeeds) new ObdMonitorServiceNeeds(shortName);
    }

    public virtual IObdPidServiceNeeds CreateObdPidServiceNeeds(string shortName = null) => (IObdPidServiceNeeds) new ObdPidServiceNeeds(shortName);

        public virtual IObdRatioDenominatorNeeds CreateObdRatioDenominatorNeeds(
      string shortName = null)
    {
      return (IObdRatioDenominatorNeeds) new ObdRatioDenominatorNeeds(shortName);
    }

    public virtual IObdRatioServiceNeeds CreateObdRatioServiceNeeds(
      string shortName = null)
    {
      return (IObdRatioServiceNeeds) new ObdRatioServiceNeeds(shortName);
    }

    public virtual IOffsetTimingConstraint CreateOffsetTimingConstraint(
      string shortName = null)
    {
      return (IOffsetTimingConstraint) new OffsetTimingConstraint(shortName);
    }

    public virtual IOperationArgumentInComponentInstanceRef CreateOperationArgumentInComponentInstanceRef() => (IOperationArgumentInComponentInstanceRef) new OperationArgumentInComponentInstanceRef();

        public virtual IOperationInSystemInstanceRef CreateOperationInSystemInstanceRef() => (IOperationInSystemInstanceRef) new OperationInSystemInstanceRef();

        public virtual IOperationInvokedEvent CreateOperationInvokedEvent(
      string shortName = null)
    {
      return (IOperationInvokedEvent) new OperationInvokedEvent(shortName);
    }

    /// <summary>
    /// `OrderedMaster` is parameterless. The Os creators that follow all take a name.
    /// </summary>
    public virtual IOrderedMaster CreateOrderedMaster() => (IOrderedMaster) new OrderedMaster();

        public virtual IOsModuleInstantiation CreateOsModuleInstantiation(
      string shortName = null)
    {
      return (IOsModuleInstantiation) new OsModuleInstantiation(shortName);
    }

    public virtual IOsTaskExecutionEvent CreateOsTaskExecutionEvent(string shortName = null) => (IOsTaskExecutionEvent) new OsTaskExecutionEvent(shortName);

        public virtual IOsTaskProxy CreateOsTaskProxy(string shortName = null) => (IOsTaskProxy) new OsTaskProxy(shortName);

        public virtual IParameterAccess CreateParameterAccess(string shortName = null) => (IParameterAccess) new ParameterAccess(shortName);

        public virtual IParameterDataPrototype CreateParameterDataPrototype(
      string shortName = null)
    {
      return (IParameterDataPrototype) new ParameterDataPrototype(shortName);
    }

    public virtual IParameterDataPrototypeInSystemInstanceRef CreateParameterDataPrototypeInSystemInstanceRef() => (IParameterDataPrototypeInSystemInstanceRef) new ParameterDataPrototypeInSystemInstanceRef();

        public virtual IParameterInAtomicSwcTypeInstanceRef CreateParameterInAtomicSwcTypeInstanceRef() => (IParameterInAtomicSwcTypeInstanceRef) new ParameterInAtomicSwcTypeInstanceRef();

        public virtual IParameterInterface CreateParameterInterface(string shortName = null) => (IParameterInterface) new ParameterInterface(shortName);

        public virtual IParameterPortAnnotation CreateParameterPortAnnotation() => (IParameterPortAnnotation) new ParameterPortAnnotation();

        public virtual IParameterProvideComSpec CreateParameterProvideComSpec() => (IParameterProvideComSpec) new ParameterProvideComSpec();

        public virtual IParameterRequireComSpec CreateParameterRequireComSpec() => (IParameterRequireComSpec) new ParameterRequireComSpec();

        public virtual IParameterSwComponentType CreateParameterSwComponentType(
      string shortName = null)
    {
      return (IParameterSwComponentType) new ParameterSwComponentType(shortName);
    }

    public virtual IPassThroughSwConnector CreatePassThroughSwConnector(
      string shortName = null)
    {
      return (IPassThroughSwConnector) new PassThroughSwConnector(shortName);
    }

    /// <summary>
    /// `PayloadBytePatternRule` and `PayloadBytePatternRulePart` are created separately without
    /// arguments. The factory does not put a part into a rule.
    /// </summary>
    public virtual IPayloadBytePatternRule CreatePayloadBytePatternRule() => (IPayloadBytePatternRule) new PayloadBytePatternRule();

        public virtual IPayloadBytePatternRulePart CreatePayloadBytePatternRulePart() => (IPayloadBytePatternRulePart) new PayloadBytePatternRulePart();

        public virtual IPduActivationRoutingGroup CreatePduActivationRoutingGroup(
      string shortName = null)
    {
      return (IPduActivationRoutingGroup) new PduActivationRoutingGroup(shortName);
    }

    public virtual IPduMappingDefaultValue CreatePduMappingDefaultValue() => (IPduMappingDefaultValue) new PduMappingDefaultValue();

        public virtual IPdurIPduGroup CreatePdurIPduGroup(string shortName = null) => (IPdurIPduGroup) new PdurIPduGroup(shortName);

        public virtual IPduToFrameMapping CreatePduToFrameMapping(string shortName = null) => (IPduToFrameMapping) new PduToFrameMapping(shortName);

        public virtual IPduTriggering CreatePduTriggering(string shortName = null) => (IPduTriggering) new PduTriggering(shortName);

        public virtual IPduTriggeringRefConditional CreatePduTriggeringRefConditional() => (IPduTriggeringRefConditional) new PduTriggeringRefConditional();

        public virtual IPerInstanceMemory CreatePerInstanceMemory(string shortName = null) => (IPerInstanceMemory) new PerInstanceMemory(shortName);

        public virtual IPerInstanceMemorySize CreatePerInstanceMemorySize() => (IPerInstanceMemorySize) new PerInstanceMemorySize();

        public virtual IPeriodicEventTriggering CreatePeriodicEventTriggering(
      string shortName = null)
    {
      return (IPeriodicEventTriggering) new PeriodicEventTriggering(shortName);
    }

    public virtual IPermissibleSignalPath CreatePermissibleSignalPath() => (IPermissibleSignalPath) new PermissibleSignalPath();

        /// <summary>
        /// The Persistency creators are mixed. The data elements, files, file and key-value
        /// storages, their interfaces, key-value pairs and the deployment and port-prototype
        /// mappings take a name. The required ComSpecs, `PersistencyDeploymentUri`,
        /// `PersistencyKeyValueDataTypeMapping` and the three redundancy creators do not.
        /// </summary>
        public virtual IPersistencyDataElement CreatePersistencyDataElement(
      string shortName = null)
    {
      return (IPersistencyDataElement) new PersistencyDataElement(shortName);
    }

    public virtual IPersistencyDataRequiredComSpec CreatePersistencyDataRequiredComSpec() => (IPersistencyDataRequiredComSpec) new PersistencyDataRequiredComSpec();

        /// <summary>
        /// The names of these mapping classes are long enough that both the signature and the
        /// constructor call are wrapped. The behaviour is still a single forwarding of `shortName`.
        /// </summary>
        public virtual IPersistencyDeploymentElementToCryptoKeySlotMapping CreatePersistencyDeploymentElementToCryptoKeySlotMapping(
      string shortName = null)
    {
      return (IPersistencyDeploymentElementToCryptoKeySlotMapping) new PersistencyDeploymentElementToCryptoKeySlotMapping(
        shortName);
    }

    public virtual IPersistencyDeploymentToCryptoKeySlotMapping CreatePersistencyDeploymentToCryptoKeySlotMapping(
      string shortName = null)
    {
      return (IPersistencyDeploymentToCryptoKeySlotMapping) new PersistencyDeploymentToCryptoKeySlotMapping(
        shortName);
    }

    public virtual IPersistencyDeploymentToDltLogSinkMapping CreatePersistencyDeploymentToDltLogSinkMapping(
      string shortName = null)
    {
      return (IPersistencyDeploymentToDltLogSinkMapping) new PersistencyDeploymentToDltLogSinkMapping(
        shortName);
    }

    public virtual IPersistencyDeploymentUri CreatePersistencyDeploymentUri() => (IPersistencyDeploymentUri) new PersistencyDeploymentUri();

        public virtual IPersistencyFile CreatePersistencyFile(string shortName = null) => (IPersistencyFile) new PersistencyFile(shortName);

        public virtual IPersistencyFileElement CreatePersistencyFileElement(
      string shortName = null)
    {
      return (IPersistencyFileElement) new PersistencyFileElement(shortName);
    }

    public virtual IPersistencyFileRequiredComSpec CreatePersistencyFileRequiredComSpec() => (IPersistencyFileRequiredComSpec) new PersistencyFileRequiredComSpec();

        public virtual IPersistencyFileStorage CreatePersistencyFileStorage(
      string shortName = null)
    {
      return (IPersistencyFileStorage) new PersistencyFileStorage(shortName);
    }

    public virtual IPersistencyFileStorageInterface CreatePersistencyFileStorageInterface(
      string shortName = null)
    {
      return (IPersistencyFileStorageInterface) new PersistencyFileStorageInterface(
        shortName);
    }

    public virtual IPersistencyKeyValueDataTypeMapping CreatePersistencyKeyValueDataTypeMapping() => (IPersistencyKeyValueDataTypeMapping) new PersistencyKeyValueDataTypeMapping();

        public virtual IPersistencyKeyValuePair CreatePersistencyKeyValuePair(
      string shortName = null)
    {
      return (IPersistencyKeyValuePair) new PersistencyKeyValuePair(shortName);
    }

    public virtual IPersistencyKeyValueStorage CreatePersistencyKeyValueStorage(
      string shortName = null)
    {
      return (IPersistencyKeyValueStorage) new PersistencyKeyValueStorage(shortName);
    }

    public virtual IPersistencyKeyValueStorageInterface CreatePersistencyKeyValueStorageInterface(
      string shortName = null)
    {
      return (IPersistencyKeyValueStorageInterface) new PersistencyKeyValueStorageInterface(
        shortName);
    }

    public virtual IPersistencyPortPrototypeToFileStorageMapping CreatePersistencyPortPrototypeToFileStorageMapping(
      string shortName = null)
    {
      return (IPersistencyPortPrototypeToFileStorageMapping) new PersistencyPortPrototypeToFileStorageMapping(
        shortName);
    }

    public virtual IPersistencyPortPrototypeToKeyValueStorageMapping CreatePersistencyPortPrototypeToKeyValueStorageMapping(
      string shortName = null)
    {
      return (IPersistencyPortPrototypeToKeyValueStorageMapping) new PersistencyPortPrototypeToKeyValueStorageMapping(
        shortName);
    }

    /// <summary>
    /// The Crc, Hash and MOutOfN redundancy creators each build an unnamed object. The factory has
    /// no shared creator that chooses among them, so the caller picks one.
    /// </summary>
    public virtual IPersistencyRedundancyCrc CreatePersistencyRedundancyCrc() => (IPersistencyRedundancyCrc) new PersistencyRedundancyCrc();

        public virtual IPersistencyRedundancyHash CreatePersistencyRedundancyHash() => (IPersistencyRedundancyHash) new PersistencyRedundancyHash();

        public virtual IPersistencyRedundancyMOutOfN CreatePersistencyRedundancyMOutOfN() => (IPersistencyRedundancyMOutOfN) new PersistencyRedundancyMOutOfN();

        /// <summary>
        /// `PhmCheckpoint` and every later Phm creator except
        /// `PhmCheckpointInExecutableInstanceRef` forward `shortName`. The instance ref follows the
        /// parameterless rule for InstanceRef creators.
        /// </summary>
        public virtual IPhmCheckpoint CreatePhmCheckpoint(string shortName = null) => (IPhmCheckpoint) new PhmCheckpoint(shortName);

        public virtual IPhmCheckpointInExecutableInstanceRef CreatePhmCheckpointInExecutableInstanceRef() => (IPhmCheckpointInExecutableInstanceRef) new PhmCheckpointInExecutableInstanceRef();

        public virtual IPhmContributionToMachineMapping CreatePhmContributionToMachineMapping(
      string shortName = null)
    {
      return (IPhmContributionToMachineMapping) new PhmContributionToMachineMapping(
        shortName);
    }

    public virtual IPhmHealthChannelInterface CreatePhmHealthChannelInterface(
      string shortName = null)
    {
      return (IPhmHealthChannelInterface) new PhmHealthChannelInterface(shortName);
    }

    public virtual IPhmHealthChannelRecoveryNotificationInterface CreatePhmHealthChannelRecoveryNotificationInterface(
      string shortName = null)
    {
      return (IPhmHealthChannelRecoveryNotificationInterface) new PhmHealthChannelRecoveryNotificationInterface(
        shortName);
    }

    public virtual IPhmHealthChannelStatus CreatePhmHealthChannelStatus(
      string shortName = null)
    {
      return (IPhmHealthChannelStatus) new PhmHealthChannelStatus(shortName);
    }

    public virtual IPhmRecoveryActionInterface CreatePhmRecoveryActionInterface(
      string shortName = null)
    {
      return (IPhmRecoveryActionInterface) new PhmRecoveryActionInterface(shortName);
    }

    public virtual IPhmSupervisedEntityInterface CreatePhmSupervisedEntityInterface(
      string shortName = null)
    {
      return (IPhmSupervisedEntityInterface) new PhmSupervisedEntityInterface(shortName);
    }

    public virtual IPhmSupervisionRecoveryNotificationInterface CreatePhmSupervisionRecoveryNotificationInterface(
      string shortName = null)
    {
      return (IPhmSupervisionRecoveryNotificationInterface) new PhmSupervisionRecoveryNotificationInterface(
        shortName);
    }

    /// <summary>
    /// `PhysConstrs` is parameterless.
    /// </summary>
    public virtual IPhysConstrs CreatePhysConstrs() => (IPhysConstrs) new PhysConstrs();

        /// <summary>
        /// `PhysicalChannelRefConditional` is unnamed like the other RefConditional creators in
        /// this file: `ModeDeclarationGroupPrototypeRefConditional`,
        /// `NetworkEndpointRefConditional`, `NmPduRefConditional` and
        /// `PduTriggeringRefConditional`.
        /// </summary>
        public virtual IPhysicalChannelRefConditional CreatePhysicalChannelRefConditional() => (IPhysicalChannelRefConditional) new PhysicalChannelRefConditional();
    }
}
