// This file is generated. Changes to this file may cause incorrect behavior and will be lost 
// if the code is regenerated.

using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public partial class V4xxFactory
	{

		#region Methods

		public virtual ISynchronizedTimeBaseConsumer CreateSynchronizedTimeBaseConsumer(string shortName = null)
		{
			return new SynchronizedTimeBaseConsumer(shortName);
		}

		public virtual ISynchronizedTimeBaseConsumerInterface CreateSynchronizedTimeBaseConsumerInterface(string shortName = null)
		{
			return new SynchronizedTimeBaseConsumerInterface(shortName);
		}

		public virtual ISynchronizedTimeBaseProvider CreateSynchronizedTimeBaseProvider(string shortName = null)
		{
			return new SynchronizedTimeBaseProvider(shortName);
		}

		public virtual ISynchronizedTimeBaseProviderInterface CreateSynchronizedTimeBaseProviderInterface(string shortName = null)
		{
			return new SynchronizedTimeBaseProviderInterface(shortName);
		}

		/// <summary>
		/// Every factory method in this region follows one shape: it builds the object with `new`
		/// and returns it through its interface, so callers depend only on the interface. Because
		/// each method is virtual, a subclass can override one entry, such as this one, to return
		/// another class that implements the same interface.
		/// </summary>
		public virtual ISynchronousServerCallPoint CreateSynchronousServerCallPoint(string shortName = null)
		{
			// The `shortName` argument goes straight to the constructor. Null, empty or repeated
			// names are not checked here, so whatever rules apply to them come from the
			// constructor alone.
			return new SynchronousServerCallPoint(shortName);
		}

		/// <summary>
		/// The default of null is compiled into each call site. `CreateSyncTimeBaseMgrUserNeeds()`
		/// and `CreateSyncTimeBaseMgrUserNeeds(null)` are therefore the same call, and a changed
		/// default would only reach callers after they are recompiled.
		/// </summary>
		public virtual ISyncTimeBaseMgrUserNeeds CreateSyncTimeBaseMgrUserNeeds(string shortName = null)
		{
			// Each call runs `new`, so two calls with the same name, for example "A" twice, return
			// two distinct objects, and `ReferenceEquals` on them is false. Nothing here
			// deduplicates by name.
			return new SyncTimeBaseMgrUserNeeds(shortName);
		}

		public virtual ISystemMapping CreateSystemMapping(string shortName = null)
		{
			// No try or catch surrounds the construction. Any exception the SystemMapping
			// constructor throws reaches the caller unchanged, and no partly built object is
			// returned.
			return new SystemMapping(shortName);
		}

		public virtual ISystemSignal CreateSystemSignal(string shortName = null)
		{
			// This method reads and writes no fields; it neither caches nor counts what it
			// creates. Calls to it can come in any order and from any caller without changing the
			// result of a later call.
			return new SystemSignal(shortName);
		}

		public virtual ISystemSignalGroup CreateSystemSignalGroup(string shortName = null)
		{
			return new SystemSignalGroup(shortName);
		}

		/// <summary>
		/// Overriding is the only hook for changing what callers receive. An override must still
		/// return an ISystemSignalGroupToCommunicationResourceMapping, but it may return a subclass
		/// or a different implementing class, and every call made through a V4xxFactory reference
		/// will then get that object.
		/// </summary>
		public virtual ISystemSignalGroupToCommunicationResourceMapping CreateSystemSignalGroupToCommunicationResourceMapping(string shortName = null)
		{
			return new SystemSignalGroupToCommunicationResourceMapping(shortName);
		}

		public virtual ISystemSignalToCommunicationResourceMapping CreateSystemSignalToCommunicationResourceMapping(string shortName = null)
		{
			return new SystemSignalToCommunicationResourceMapping(shortName);
		}

		public virtual ISystemTiming CreateSystemTiming(string shortName = null)
		{
			return new SystemTiming(shortName);
		}

		/// <summary>
		/// Unlike the methods above, this one takes no argument and calls the parameterless
		/// constructor. Each method's parameter list follows the constructor it calls: types built
		/// with a name take `shortName`, the others take nothing.
		/// </summary>
		public virtual ITable CreateTable()
		{
			// No name is passed here, so any naming the caller needs must be done on the returned
			// object, not through this factory.
			return new Table();
		}

		public virtual ITagWithOptionalValue CreateTagWithOptionalValue()
		{
			return new TagWithOptionalValue();
		}

		public virtual ITargetIPduRef CreateTargetIPduRef()
		{
			return new TargetIPduRef();
		}

		public virtual ITbody CreateTbody()
		{
			return new Tbody();
		}

		public virtual ITcpIpIcmpv4Props CreateTcpIpIcmpv4Props()
		{
			return new TcpIpIcmpv4Props();
		}

		public virtual ITcpIpIcmpv6Props CreateTcpIpIcmpv6Props()
		{
			return new TcpIpIcmpv6Props();
		}

		/// <summary>
		/// The `shortName` overload is used again here. Passing a name, for example
		/// `CreateTcpOptionFilterList("L1")`, gives the constructor "L1"; calling with no argument
		/// gives it null.
		/// </summary>
		public virtual ITcpOptionFilterList CreateTcpOptionFilterList(string shortName = null)
		{
			return new TcpOptionFilterList(shortName);
		}

		public virtual ITcpOptionFilterSet CreateTcpOptionFilterSet(string shortName = null)
		{
			return new TcpOptionFilterSet(shortName);
		}

		/// <summary>
		/// The parameterless form again: the constructor gets no name. A caller that tries to pass
		/// a name to this method fails to compile instead of having the name silently ignored.
		/// </summary>
		public virtual ITcpProps CreateTcpProps()
		{
			return new TcpProps();
		}

		public virtual ITcpRule CreateTcpRule()
		{
			return new TcpRule();
		}

		/// <summary>
		/// The result is typed as ITcpTp, not TcpTp. A caller who needs members found only on the
		/// concrete class would have to cast, and such a cast fails if an override returns a
		/// different implementing class.
		/// </summary>
		public virtual ITcpTp CreateTcpTp()
		{
			return new TcpTp();
		}

		public virtual ITdCpSoftwareClusterMapping CreateTdCpSoftwareClusterMapping(string shortName = null)
		{
			return new TdCpSoftwareClusterMapping(shortName);
		}

		public virtual ITdCpSoftwareClusterMappingSet CreateTdCpSoftwareClusterMappingSet(string shortName = null)
		{
			return new TdCpSoftwareClusterMappingSet(shortName);
		}

		public virtual ITdCpSoftwareClusterResourceMapping CreateTdCpSoftwareClusterResourceMapping(string shortName = null)
		{
			return new TdCpSoftwareClusterResourceMapping(shortName);
		}

		/// <summary>
		/// The same pass-through rule holds for all the TdEvent* methods from here on. Each builds
		/// its own class with the given `shortName` and returns it through the matching interface,
		/// and none of them looks at or changes the name.
		/// </summary>
		public virtual ITdEventBswInternalBehavior CreateTdEventBswInternalBehavior(string shortName = null)
		{
			return new TdEventBswInternalBehavior(shortName);
		}

		public virtual ITdEventBswModeDeclaration CreateTdEventBswModeDeclaration(string shortName = null)
		{
			return new TdEventBswModeDeclaration(shortName);
		}

		public virtual ITdEventBswModule CreateTdEventBswModule(string shortName = null)
		{
			return new TdEventBswModule(shortName);
		}

		public virtual ITdEventComplex CreateTdEventComplex(string shortName = null)
		{
			return new TdEventComplex(shortName);
		}

		public virtual ITdEventFrame CreateTdEventFrame(string shortName = null)
		{
			return new TdEventFrame(shortName);
		}

		public virtual ITdEventFrameEthernet CreateTdEventFrameEthernet(string shortName = null)
		{
			return new TdEventFrameEthernet(shortName);
		}

		public virtual ITdEventFrClusterCycleStart CreateTdEventFrClusterCycleStart(string shortName = null)
		{
			return new TdEventFrClusterCycleStart(shortName);
		}

		public virtual ITdEventIPdu CreateTdEventIPdu(string shortName = null)
		{
			return new TdEventIPdu(shortName);
		}

		public virtual ITdEventISignal CreateTdEventISignal(string shortName = null)
		{
			return new TdEventISignal(shortName);
		}

		public virtual ITdEventModeDeclaration CreateTdEventModeDeclaration(string shortName = null)
		{
			return new TdEventModeDeclaration(shortName);
		}

		/// <summary>
		/// The TdEventOccurrenceExpression pair, this method and the next, takes no name, unlike
		/// the surrounding TdEvent* methods, because the constructors called here take no
		/// arguments.
		/// </summary>
		public virtual ITdEventOccurrenceExpression CreateTdEventOccurrenceExpression()
		{
			return new TdEventOccurrenceExpression();
		}

		public virtual ITdEventOccurrenceExpressionFormula CreateTdEventOccurrenceExpressionFormula()
		{
			return new TdEventOccurrenceExpressionFormula();
		}

		public virtual ITdEventOperation CreateTdEventOperation(string shortName = null)
		{
			return new TdEventOperation(shortName);
		}

		public virtual ITdEventServiceInstanceDiscovery CreateTdEventServiceInstanceDiscovery(string shortName = null)
		{
			return new TdEventServiceInstanceDiscovery(shortName);
		}

		public virtual ITdEventServiceInstanceEvent CreateTdEventServiceInstanceEvent(string shortName = null)
		{
			return new TdEventServiceInstanceEvent(shortName);
		}

		public virtual ITdEventServiceInstanceField CreateTdEventServiceInstanceField(string shortName = null)
		{
			return new TdEventServiceInstanceField(shortName);
		}

		public virtual ITdEventServiceInstanceMethod CreateTdEventServiceInstanceMethod(string shortName = null)
		{
			return new TdEventServiceInstanceMethod(shortName);
		}

		public virtual ITdEventSwcInternalBehavior CreateTdEventSwcInternalBehavior(string shortName = null)
		{
			return new TdEventSwcInternalBehavior(shortName);
		}

		public virtual ITdEventSwcInternalBehaviorReference CreateTdEventSwcInternalBehaviorReference(string shortName = null)
		{
			return new TdEventSwcInternalBehaviorReference(shortName);
		}

		public virtual ITdEventTrigger CreateTdEventTrigger(string shortName = null)
		{
			return new TdEventTrigger(shortName);
		}

		public virtual ITdEventTtCanCycleStart CreateTdEventTtCanCycleStart(string shortName = null)
		{
			return new TdEventTtCanCycleStart(shortName);
		}

		public virtual ITdEventVariableDataPrototype CreateTdEventVariableDataPrototype(string shortName = null)
		{
			return new TdEventVariableDataPrototype(shortName);
		}

		public virtual ITdEventVfbPortGroup CreateTdEventVfbPortGroup(string shortName = null)
		{
			return new TdEventVfbPortGroup(shortName);
		}

		public virtual ITdEventVfbReference CreateTdEventVfbReference(string shortName = null)
		{
			return new TdEventVfbReference(shortName);
		}

		/// <summary>
		/// Another parameterless entry among named ones. When adding or moving a method, check
		/// which constructor it calls, not which methods sit next to it.
		/// </summary>
		public virtual ITdHeaderIdRange CreateTdHeaderIdRange()
		{
			return new TdHeaderIdRange();
		}

		/// <summary>
		/// Type names are used exactly as written, so the interface and the class here are
		/// ITdletZoneClock and TdletZoneClock. A typo in either name is a compile error, not a
		/// lookup failure at run time.
		/// </summary>
		public virtual ITdletZoneClock CreateTdletZoneClock(string shortName = null)
		{
			return new TdletZoneClock(shortName);
		}

		public virtual ITextTableMapping CreateTextTableMapping()
		{
			return new TextTableMapping();
		}

		public virtual ITextTableValuePair CreateTextTableValuePair()
		{
			return new TextTableValuePair();
		}

		public virtual ITextualCondition CreateTextualCondition()
		{
			return new TextualCondition();
		}

		public virtual ITextValueSpecification CreateTextValueSpecification()
		{
			return new TextValueSpecification();
		}

		public virtual ITgroup CreateTgroup()
		{
			return new Tgroup();
		}

		/// <summary>
		/// Named overload: the caller's string, or null by default, is handed to the
		/// TimeBaseProviderToPersistencyMapping constructor as it is.
		/// </summary>
		public virtual ITimeBaseProviderToPersistencyMapping CreateTimeBaseProviderToPersistencyMapping(string shortName = null)
		{
			return new TimeBaseProviderToPersistencyMapping(shortName);
		}

		public virtual ITimeBaseResourceRefConditional CreateTimeBaseResourceRefConditional()
		{
			return new TimeBaseResourceRefConditional();
		}

		public virtual ITimeRangeType CreateTimeRangeType()
		{
			return new TimeRangeType();
		}

		public virtual ITimeSyncClientConfiguration CreateTimeSyncClientConfiguration()
		{
			return new TimeSyncClientConfiguration();
		}

		public virtual ITimeSyncCorrection CreateTimeSyncCorrection()
		{
			return new TimeSyncCorrection();
		}

		public virtual ITimeSynchronization CreateTimeSynchronization()
		{
			return new TimeSynchronization();
		}

		/// <summary>
		/// The TimeSync* methods mix both forms. This method and the two after it take `shortName`,
		/// while CreateTimeSyncClientConfiguration, CreateTimeSyncCorrection and
		/// CreateTimeSynchronization above take none. Callers must use the signature each method
		/// actually declares.
		/// </summary>
		public virtual ITimeSyncModuleInstantiation CreateTimeSyncModuleInstantiation(string shortName = null)
		{
			return new TimeSyncModuleInstantiation(shortName);
		}

		public virtual ITimeSyncPortPrototypeToTimeBaseMapping CreateTimeSyncPortPrototypeToTimeBaseMapping(string shortName = null)
		{
			return new TimeSyncPortPrototypeToTimeBaseMapping(shortName);
		}

		public virtual ITimeSyncServerConfiguration CreateTimeSyncServerConfiguration(string shortName = null)
		{
			return new TimeSyncServerConfiguration(shortName);
		}

		/// <summary>
		/// The parameterless constructor is used here, and the method returns a new TimeValueObject
		/// each time it is called.
		/// </summary>
		public virtual ITimeValueObject CreateTimeValueObject()
		{
			return new TimeValueObject();
		}

		public virtual ITimeValueValueVariationPoint CreateTimeValueValueVariationPoint()
		{
			return new TimeValueValueVariationPoint();
		}

		/// <summary>
		/// The Timing* methods are mostly named overloads. CreateTimingConditionFormula, just
		/// below, is the exception and takes no argument.
		/// </summary>
		public virtual ITimingClockSyncAccuracy CreateTimingClockSyncAccuracy(string shortName = null)
		{
			return new TimingClockSyncAccuracy(shortName);
		}

		public virtual ITimingCondition CreateTimingCondition(string shortName = null)
		{
			return new TimingCondition(shortName);
		}

		public virtual ITimingConditionFormula CreateTimingConditionFormula()
		{
			return new TimingConditionFormula();
		}

		public virtual ITimingDescriptionEventChain CreateTimingDescriptionEventChain(string shortName = null)
		{
			return new TimingDescriptionEventChain(shortName);
		}

		public virtual ITimingEvent CreateTimingEvent(string shortName = null)
		{
			return new TimingEvent(shortName);
		}

		public virtual ITimingExtensionResource CreateTimingExtensionResource(string shortName = null)
		{
			return new TimingExtensionResource(shortName);
		}

		public virtual ITimingModeInstance CreateTimingModeInstance(string shortName = null)
		{
			return new TimingModeInstance(shortName);
		}

		/// <summary>
		/// The Tls* methods follow the same pattern. Each returns a new object built with the given
		/// name; CreateTlsPskIdentity, further down, is the one without a name parameter.
		/// </summary>
		public virtual ITlsConnectionGroup CreateTlsConnectionGroup(string shortName = null)
		{
			return new TlsConnectionGroup(shortName);
		}

		public virtual ITlsCryptoCipherSuite CreateTlsCryptoCipherSuite(string shortName = null)
		{
			return new TlsCryptoCipherSuite(shortName);
		}

		public virtual ITlsCryptoCipherSuiteProps CreateTlsCryptoCipherSuiteProps(string shortName = null)
		{
			return new TlsCryptoCipherSuiteProps(shortName);
		}

		public virtual ITlsCryptoServiceMapping CreateTlsCryptoServiceMapping(string shortName = null)
		{
			return new TlsCryptoServiceMapping(shortName);
		}

		public virtual ITlsDeployment CreateTlsDeployment(string shortName = null)
		{
			return new TlsDeployment(shortName);
		}

		public virtual ITlsIamRemoteSubject CreateTlsIamRemoteSubject(string shortName = null)
		{
			return new TlsIamRemoteSubject(shortName);
		}

		public virtual ITlsJobMapping CreateTlsJobMapping(string shortName = null)
		{
			return new TlsJobMapping(shortName);
		}

		/// <summary>
		/// No argument and no name. An override of this method must keep the empty parameter list,
		/// because C# overrides must match the signature exactly.
		/// </summary>
		public virtual ITlsPskIdentity CreateTlsPskIdentity()
		{
			return new TlsPskIdentity();
		}

		public virtual ITlsSecureComProps CreateTlsSecureComProps(string shortName = null)
		{
			return new TlsSecureComProps(shortName);
		}

		/// <summary>
		/// CreateTlvDataIdDefinition takes no name, but CreateTlvDataIdDefinitionSet, next, does.
		/// The two are not interchangeable, even though their names differ only by "Set".
		/// </summary>
		public virtual ITlvDataIdDefinition CreateTlvDataIdDefinition()
		{
			return new TlvDataIdDefinition();
		}

		public virtual ITlvDataIdDefinitionSet CreateTlvDataIdDefinitionSet(string shortName = null)
		{
			return new TlvDataIdDefinitionSet(shortName);
		}

		/// <summary>
		/// The name Topic1, digit included, is used as it stands for both the interface ITopic1 and
		/// the class Topic1. This method passes `shortName` through like the others.
		/// </summary>
		public virtual ITopic1 CreateTopic1(string shortName = null)
		{
			return new Topic1(shortName);
		}

		public virtual ITopicContent CreateTopicContent()
		{
			return new TopicContent();
		}

		public virtual ITopicContentOrMsrQuery CreateTopicContentOrMsrQuery()
		{
			return new TopicContentOrMsrQuery();
		}

		public virtual ITopicOrMsrQuery CreateTopicOrMsrQuery()
		{
			return new TopicOrMsrQuery();
		}

		public virtual ITpAddress CreateTpAddress(string shortName = null)
		{
			return new TpAddress(shortName);
		}

		public virtual ITpConnectionIdent CreateTpConnectionIdent(string shortName = null)
		{
			return new TpConnectionIdent(shortName);
		}

		/// <summary>
		/// Parameterless, unlike CreateTpAddress and CreateTpConnectionIdent just above, which take
		/// a name.
		/// </summary>
		public virtual ITpPort CreateTpPort()
		{
			return new TpPort();
		}

		public virtual ITraceableTable CreateTraceableTable(string shortName = null)
		{
			return new TraceableTable(shortName);
		}

		public virtual ITraceableText CreateTraceableText(string shortName = null)
		{
			return new TraceableText(shortName);
		}

		public virtual ITraceSwitchConfiguration CreateTraceSwitchConfiguration()
		{
			return new TraceSwitchConfiguration();
		}

		/// <summary>
		/// The Transformation* methods all take `shortName` and pass it to the constructor
		/// untouched. Duplicate names across calls are not detected here.
		/// </summary>
		public virtual ITransformationISignalPropsIdent CreateTransformationISignalPropsIdent(string shortName = null)
		{
			return new TransformationISignalPropsIdent(shortName);
		}

		public virtual ITransformationPropsSet CreateTransformationPropsSet(string shortName = null)
		{
			return new TransformationPropsSet(shortName);
		}

		public virtual ITransformationPropsToServiceInterfaceElementMapping CreateTransformationPropsToServiceInterfaceElementMapping(string shortName = null)
		{
			return new TransformationPropsToServiceInterfaceElementMapping(shortName);
		}

		public virtual ITransformationTechnology CreateTransformationTechnology(string shortName = null)
		{
			return new TransformationTechnology(shortName);
		}

		public virtual ITransformerHardErrorEvent CreateTransformerHardErrorEvent(string shortName = null)
		{
			return new TransformerHardErrorEvent(shortName);
		}

		public virtual ITransientFault CreateTransientFault(string shortName = null)
		{
			return new TransientFault(shortName);
		}

		/// <summary>
		/// The TransmissionAcknowledgementRequest and TransmissionModeTiming methods, together with
		/// the TransmissionComSpecProps and TransmissionModeCondition/Declaration methods between
		/// them, call parameterless constructors. Each call returns a fresh object.
		/// </summary>
		public virtual ITransmissionAcknowledgementRequest CreateTransmissionAcknowledgementRequest()
		{
			return new TransmissionAcknowledgementRequest();
		}

		public virtual ITransmissionComSpecProps CreateTransmissionComSpecProps()
		{
			return new TransmissionComSpecProps();
		}

		public virtual ITransmissionModeCondition CreateTransmissionModeCondition()
		{
			return new TransmissionModeCondition();
		}

		public virtual ITransmissionModeDeclaration CreateTransmissionModeDeclaration()
		{
			return new TransmissionModeDeclaration();
		}

		public virtual ITransmissionModeTiming CreateTransmissionModeTiming()
		{
			return new TransmissionModeTiming();
		}

		/// <summary>
		/// Named overload. CreateTrigger("T") and a later CreateTrigger("T") give two separate
		/// Trigger objects with the same name passed in, since there is no lookup of earlier
		/// results.
		/// </summary>
		public virtual ITrigger CreateTrigger(string shortName = null)
		{
			return new Trigger(shortName);
		}

		/// <summary>
		/// The instance-ref, mapping, annotation and conditional methods for Trigger that follow
		/// take no name, while CreateTriggerInterface and CreateTriggerInterfaceMapping do.
		/// </summary>
		public virtual ITriggerInExecutableInstanceRef CreateTriggerInExecutableInstanceRef()
		{
			return new TriggerInExecutableInstanceRef();
		}

		public virtual ITriggerInSystemInstanceRef CreateTriggerInSystemInstanceRef()
		{
			return new TriggerInSystemInstanceRef();
		}

		public virtual ITriggerInterface CreateTriggerInterface(string shortName = null)
		{
			return new TriggerInterface(shortName);
		}

		public virtual ITriggerInterfaceMapping CreateTriggerInterfaceMapping(string shortName = null)
		{
			return new TriggerInterfaceMapping(shortName);
		}

		public virtual ITriggerIPduSendCondition CreateTriggerIPduSendCondition()
		{
			return new TriggerIPduSendCondition();
		}

		public virtual ITriggerMapping CreateTriggerMapping()
		{
			return new TriggerMapping();
		}

		public virtual ITriggerPortAnnotation CreateTriggerPortAnnotation()
		{
			return new TriggerPortAnnotation();
		}

		public virtual ITriggerRefConditional CreateTriggerRefConditional()
		{
			return new TriggerRefConditional();
		}

		public virtual ITriggerToSignalMapping CreateTriggerToSignalMapping()
		{
			return new TriggerToSignalMapping();
		}

		public virtual ITt CreateTt()
		{
			return new Tt();
		}

		public virtual ITtcanAbsolutelyScheduledTiming CreateTtcanAbsolutelyScheduledTiming()
		{
			return new TtcanAbsolutelyScheduledTiming();
		}

		/// <summary>
		/// The Ttcan* methods alternate forms. CreateTtcanCluster,
		/// CreateTtcanCommunicationConnector, CreateTtcanCommunicationController and
		/// CreateTtcanPhysicalChannel take `shortName`, while the Conditional variants and
		/// CreateTtcanAbsolutelyScheduledTiming do not.
		/// </summary>
		public virtual ITtcanCluster CreateTtcanCluster(string shortName = null)
		{
			return new TtcanCluster(shortName);
		}

		public virtual ITtcanClusterConditional CreateTtcanClusterConditional()
		{
			return new TtcanClusterConditional();
		}

		public virtual ITtcanCommunicationConnector CreateTtcanCommunicationConnector(string shortName = null)
		{
			return new TtcanCommunicationConnector(shortName);
		}

		public virtual ITtcanCommunicationController CreateTtcanCommunicationController(string shortName = null)
		{
			return new TtcanCommunicationController(shortName);
		}

		public virtual ITtcanCommunicationControllerConditional CreateTtcanCommunicationControllerConditional()
		{
			return new TtcanCommunicationControllerConditional();
		}

		public virtual ITtcanPhysicalChannel CreateTtcanPhysicalChannel(string shortName = null)
		{
			return new TtcanPhysicalChannel(shortName);
		}

		/// <summary>
		/// Every Ucm* method takes `shortName` and returns a new object built with it. Overriding
		/// any one of them leaves the others unchanged.
		/// </summary>
		public virtual IUcmDescription CreateUcmDescription(string shortName = null)
		{
			return new UcmDescription(shortName);
		}

		public virtual IUcmMasterModuleInstantiation CreateUcmMasterModuleInstantiation(string shortName = null)
		{
			return new UcmMasterModuleInstantiation(shortName);
		}

		public virtual IUcmRetryStrategy CreateUcmRetryStrategy(string shortName = null)
		{
			return new UcmRetryStrategy(shortName);
		}

		public virtual IUcmStep CreateUcmStep(string shortName = null)
		{
			return new UcmStep(shortName);
		}

		public virtual IUcmSubordinateModuleInstantiation CreateUcmSubordinateModuleInstantiation(string shortName = null)
		{
			return new UcmSubordinateModuleInstantiation(shortName);
		}

		public virtual IUcmToTimeBaseResourceMapping CreateUcmToTimeBaseResourceMapping(string shortName = null)
		{
			return new UcmToTimeBaseResourceMapping(shortName);
		}

		/// <summary>
		/// For the UdpNm* methods only CreateUdpNmCluster and CreateUdpNmNode accept a name.
		/// CreateUdpNmClusterCoupling, CreateUdpNmEcu and CreateUdpNmNetworkConfiguration use
		/// parameterless constructors.
		/// </summary>
		public virtual IUdpNmCluster CreateUdpNmCluster(string shortName = null)
		{
			return new UdpNmCluster(shortName);
		}

		public virtual IUdpNmClusterCoupling CreateUdpNmClusterCoupling()
		{
			return new UdpNmClusterCoupling();
		}

		public virtual IUdpNmEcu CreateUdpNmEcu()
		{
			return new UdpNmEcu();
		}

		public virtual IUdpNmNetworkConfiguration CreateUdpNmNetworkConfiguration()
		{
			return new UdpNmNetworkConfiguration();
		}

		public virtual IUdpNmNode CreateUdpNmNode(string shortName = null)
		{
			return new UdpNmNode(shortName);
		}

		public virtual IUdpProps CreateUdpProps()
		{
			return new UdpProps();
		}

		public virtual IUdpRule CreateUdpRule()
		{
			return new UdpRule();
		}

		public virtual IUdpTp CreateUdpTp()
		{
			return new UdpTp();
		}

		public virtual IUnassignFrameId CreateUnassignFrameId()
		{
			return new UnassignFrameId();
		}

		/// <summary>
		/// Named overload returning IUnit. As with every method here, the caller gets the
		/// interface, and a subclass override decides the concrete class.
		/// </summary>
		public virtual IUnit CreateUnit(string shortName = null)
		{
			return new Unit(shortName);
		}

		public virtual IUnitGroup CreateUnitGroup(string shortName = null)
		{
			return new UnitGroup(shortName);
		}

		/// <summary>
		/// The UnlimitedInteger*, UnresolvedReferenceRestrictionWithSeverity, UriStringObject and
		/// Url methods that follow take no arguments and return new objects each call.
		/// </summary>
		public virtual IUnlimitedIntegerObject CreateUnlimitedIntegerObject()
		{
			return new UnlimitedIntegerObject();
		}

		public virtual IUnlimitedIntegerValueVariationPoint CreateUnlimitedIntegerValueVariationPoint()
		{
			return new UnlimitedIntegerValueVariationPoint();
		}

		public virtual IUnresolvedReferenceRestrictionWithSeverity CreateUnresolvedReferenceRestrictionWithSeverity()
		{
			return new UnresolvedReferenceRestrictionWithSeverity();
		}

		public virtual IUriStringObject CreateUriStringObject()
		{
			return new UriStringObject();
		}

		public virtual IUrl CreateUrl()
		{
			return new Url();
		}

		/// <summary>
		/// Most UserDefined* methods take `shortName`. The Conditional, ComSpecProps, Description
		/// and ISignalProps variants do not, and CreateUserDefinedTransformationProps, unlike its
		/// neighbours, does take a name.
		/// </summary>
		public virtual IUserDefinedCluster CreateUserDefinedCluster(string shortName = null)
		{
			return new UserDefinedCluster(shortName);
		}

		public virtual IUserDefinedClusterConditional CreateUserDefinedClusterConditional()
		{
			return new UserDefinedClusterConditional();
		}

		public virtual IUserDefinedCommunicationConnector CreateUserDefinedCommunicationConnector(string shortName = null)
		{
			return new UserDefinedCommunicationConnector(shortName);
		}

		public virtual IUserDefinedCommunicationController CreateUserDefinedCommunicationController(string shortName = null)
		{
			return new UserDefinedCommunicationController(shortName);
		}

		public virtual IUserDefinedCommunicationControllerConditional CreateUserDefinedCommunicationControllerConditional()
		{
			return new UserDefinedCommunicationControllerConditional();
		}

		public virtual IUserDefinedEthernetFrame CreateUserDefinedEthernetFrame(string shortName = null)
		{
			return new UserDefinedEthernetFrame(shortName);
		}

		public virtual IUserDefinedEventDeployment CreateUserDefinedEventDeployment(string shortName = null)
		{
			return new UserDefinedEventDeployment(shortName);
		}

		public virtual IUserDefinedFieldDeployment CreateUserDefinedFieldDeployment(string shortName = null)
		{
			return new UserDefinedFieldDeployment(shortName);
		}

		public virtual IUserDefinedGlobalTimeMaster CreateUserDefinedGlobalTimeMaster(string shortName = null)
		{
			return new UserDefinedGlobalTimeMaster(shortName);
		}

		public virtual IUserDefinedGlobalTimeSlave CreateUserDefinedGlobalTimeSlave(string shortName = null)
		{
			return new UserDefinedGlobalTimeSlave(shortName);
		}

		public virtual IUserDefinedIPdu CreateUserDefinedIPdu(string shortName = null)
		{
			return new UserDefinedIPdu(shortName);
		}

		public virtual IUserDefinedMethodDeployment CreateUserDefinedMethodDeployment(string shortName = null)
		{
			return new UserDefinedMethodDeployment(shortName);
		}

		public virtual IUserDefinedPdu CreateUserDefinedPdu(string shortName = null)
		{
			return new UserDefinedPdu(shortName);
		}

		public virtual IUserDefinedPhysicalChannel CreateUserDefinedPhysicalChannel(string shortName = null)
		{
			return new UserDefinedPhysicalChannel(shortName);
		}

		public virtual IUserDefinedServiceInstanceToMachineMapping CreateUserDefinedServiceInstanceToMachineMapping(string shortName = null)
		{
			return new UserDefinedServiceInstanceToMachineMapping(shortName);
		}

		public virtual IUserDefinedServiceInterfaceDeployment CreateUserDefinedServiceInterfaceDeployment(string shortName = null)
		{
			return new UserDefinedServiceInterfaceDeployment(shortName);
		}

		public virtual IUserDefinedTransformationComSpecProps CreateUserDefinedTransformationComSpecProps()
		{
			return new UserDefinedTransformationComSpecProps();
		}

		public virtual IUserDefinedTransformationDescription CreateUserDefinedTransformationDescription()
		{
			return new UserDefinedTransformationDescription();
		}

		public virtual IUserDefinedTransformationISignalProps CreateUserDefinedTransformationISignalProps()
		{
			return new UserDefinedTransformationISignalProps();
		}

		public virtual IUserDefinedTransformationISignalPropsConditional CreateUserDefinedTransformationISignalPropsConditional()
		{
			return new UserDefinedTransformationISignalPropsConditional();
		}

		public virtual IUserDefinedTransformationProps CreateUserDefinedTransformationProps(string shortName = null)
		{
			return new UserDefinedTransformationProps(shortName);
		}

		/// <summary>
		/// The V2X* methods pass `shortName` through; the name part "V2X" is used as it stands in
		/// both interface and class names.
		/// </summary>
		public virtual IV2XDataManagerNeeds CreateV2XDataManagerNeeds(string shortName = null)
		{
			return new V2XDataManagerNeeds(shortName);
		}

		public virtual IV2XFacUserNeeds CreateV2XFacUserNeeds(string shortName = null)
		{
			return new V2XFacUserNeeds(shortName);
		}

		public virtual IV2XMUserNeeds CreateV2XMUserNeeds(string shortName = null)
		{
			return new V2XMUserNeeds(shortName);
		}

		/// <summary>
		/// ValueGroup, ValueList and ValueRestrictionWithSeverity are built without a name, and
		/// each call returns a distinct instance.
		/// </summary>
		public virtual IValueGroup CreateValueGroup()
		{
			return new ValueGroup();
		}

		public virtual IValueList CreateValueList()
		{
			return new ValueList();
		}

		public virtual IValueRestrictionWithSeverity CreateValueRestrictionWithSeverity()
		{
			return new ValueRestrictionWithSeverity();
		}

		/// <summary>
		/// The Variable* methods mix forms. CreateVariableAccess,
		/// CreateVariableAndParameterInterfaceMapping and CreateVariableDataPrototype take
		/// `shortName`; the InstanceRef variants take nothing.
		/// </summary>
		public virtual IVariableAccess CreateVariableAccess(string shortName = null)
		{
			return new VariableAccess(shortName);
		}

		public virtual IVariableAccessInEcuInstanceRef CreateVariableAccessInEcuInstanceRef()
		{
			return new VariableAccessInEcuInstanceRef();
		}

		public virtual IVariableAndParameterInterfaceMapping CreateVariableAndParameterInterfaceMapping(string shortName = null)
		{
			return new VariableAndParameterInterfaceMapping(shortName);
		}

		public virtual IVariableDataPrototype CreateVariableDataPrototype(string shortName = null)
		{
			return new VariableDataPrototype(shortName);
		}

		public virtual IVariableDataPrototypeInCompositionInstanceRef CreateVariableDataPrototypeInCompositionInstanceRef()
		{
			return new VariableDataPrototypeInCompositionInstanceRef();
		}

		public virtual IVariableDataPrototypeInSystemInstanceRef CreateVariableDataPrototypeInSystemInstanceRef()
		{
			return new VariableDataPrototypeInSystemInstanceRef();
		}

		public virtual IVariableInAtomicSwcTypeInstanceRef CreateVariableInAtomicSwcTypeInstanceRef()
		{
			return new VariableInAtomicSwcTypeInstanceRef();
		}

		public virtual IVariableInComponentInstanceRef CreateVariableInComponentInstanceRef()
		{
			return new VariableInComponentInstanceRef();
		}

		/// <summary>
		/// Parameterless, while CreateVariationPointProxy, next, takes a name. The two build
		/// different classes and return different interfaces.
		/// </summary>
		public virtual IVariationPoint CreateVariationPoint()
		{
			return new VariationPoint();
		}

		public virtual IVariationPointProxy CreateVariationPointProxy(string shortName = null)
		{
			return new VariationPointProxy(shortName);
		}

		public virtual IVariationRestrictionWithSeverity CreateVariationRestrictionWithSeverity()
		{
			return new VariationRestrictionWithSeverity();
		}

		public virtual IVehicleDriverNotification CreateVehicleDriverNotification()
		{
			return new VehicleDriverNotification();
		}

		public virtual IVehiclePackage CreateVehiclePackage(string shortName = null)
		{
			return new VehiclePackage(shortName);
		}

		public virtual IVehicleRolloutStep CreateVehicleRolloutStep(string shortName = null)
		{
			return new VehicleRolloutStep(shortName);
		}

		public virtual IVendorSpecificServiceNeeds CreateVendorSpecificServiceNeeds(string shortName = null)
		{
			return new VendorSpecificServiceNeeds(shortName);
		}

		/// <summary>
		/// The three VerbatimString methods take no argument. Each returns its own interface type,
		/// so a caller asking for IVerbatimStringPlainObject cannot get a VerbatimString from this
		/// factory without an override.
		/// </summary>
		public virtual IVerbatimString CreateVerbatimString()
		{
			return new VerbatimString();
		}

		public virtual IVerbatimStringPlainObject CreateVerbatimStringPlainObject()
		{
			return new VerbatimStringPlainObject();
		}

		public virtual IVerbatimStringSimpleObject CreateVerbatimStringSimpleObject()
		{
			return new VerbatimStringSimpleObject();
		}

		public virtual IVfbTiming CreateVfbTiming(string shortName = null)
		{
			return new VfbTiming(shortName);
		}

		public virtual IViewMap CreateViewMap(string shortName = null)
		{
			return new ViewMap(shortName);
		}

		public virtual IViewMapSet CreateViewMapSet(string shortName = null)
		{
			return new ViewMapSet(shortName);
		}

		/// <summary>
		/// Named overload for VlanConfig; the VlanMembership method just below it takes no name.
		/// </summary>
		public virtual IVlanConfig CreateVlanConfig(string shortName = null)
		{
			return new VlanConfig(shortName);
		}

		public virtual IVlanMembership CreateVlanMembership()
		{
			return new VlanMembership();
		}

		public virtual IWaitPoint CreateWaitPoint(string shortName = null)
		{
			return new WaitPoint(shortName);
		}

		public virtual IWarningIndicatorRequestedBitNeeds CreateWarningIndicatorRequestedBitNeeds(string shortName = null)
		{
			return new WarningIndicatorRequestedBitNeeds(shortName);
		}

		/// <summary>
		/// The WorstCase* pair both take `shortName` and differ only in the class they build,
		/// WorstCaseHeapUsage here and WorstCaseStackUsage next.
		/// </summary>
		public virtual IWorstCaseHeapUsage CreateWorstCaseHeapUsage(string shortName = null)
		{
			return new WorstCaseHeapUsage(shortName);
		}

		public virtual IWorstCaseStackUsage CreateWorstCaseStackUsage(string shortName = null)
		{
			return new WorstCaseStackUsage(shortName);
		}

		public virtual IXcpPdu CreateXcpPdu(string shortName = null)
		{
			return new XcpPdu(shortName);
		}

		public virtual IXdoc CreateXdoc(string shortName = null)
		{
			return new Xdoc(shortName);
		}

		public virtual IXfile CreateXfile(string shortName = null)
		{
			return new Xfile(shortName);
		}

		/// <summary>
		/// CreateXref is the last parameterless method, while CreateXrefTarget, below, takes a
		/// name. As everywhere in this class, the result is new on each call, and any constructor
		/// exception passes straight to the caller.
		/// </summary>
		public virtual IXref CreateXref()
		{
			return new Xref();
		}

		public virtual IXrefTarget CreateXrefTarget(string shortName = null)
		{
			return new XrefTarget(shortName);
		}

		#endregion

	}
}
