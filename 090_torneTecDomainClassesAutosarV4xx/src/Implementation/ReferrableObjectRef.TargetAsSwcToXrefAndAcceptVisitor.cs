/*
 * Gives one reference object many typed views of its single Target. Each TargetAs property reads
 * Target and returns it only when it is of the property's type, otherwise null, and each setter
 * hands its value straight back to Target. None of these properties keeps state of its own, so
 * they all read and write the same Target, and assigning through any one of them changes what
 * every other view sees. No call order is needed between them. AcceptVisitor handles traversal: it
 * passes the reference itself, not its target, to a visitor unless the reference is marked
 * deleted.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class ReferrableObjectRef : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, global::torneTec.DomainClasses.Autosar.V4xx.IReferrableObjectRef
    {

        /// <summary>
        /// Typed view of Target for ISwcToImplMapping. Like every TargetAs property here, it is a
        /// thin cast over Target: a read costs one type test, and a write is the same as assigning
        /// Target directly with a value of this type.
        /// </summary>
        public ISwcToImplMapping TargetAsSwcToImplMapping
        {
            // Returns null both when Target is null and when Target holds an object that does not
            // implement ISwcToImplMapping. The result alone can't tell these two cases apart, so
            // read Target itself when the difference matters.
            get
            {
                // Unlike a cast, the as operator never throws on a mismatch. The value returned is
                // the very object Target holds, not a copy, so changes made through it are seen
                // through Target and through every other view it matches.
                return Target as ISwcToImplMapping;
            }
            // Accepts null, which goes on to Target. A null written through any view therefore
            // clears the reference for all views at once, not only for this one.
            set
            {
                // The value goes to Target's setter with no type check here, so whatever that
                // setter keeps is what every view then tests. For example, if Target then holds an
                // object implementing only ISwcToImplMapping, this getter returns it and
                // TargetAsSwitchFlowMeteringEntry returns null.
                Target = value;
            }
        }

        /// <summary>
        /// Views are independent tests of one object. An object implementing several of these
        /// interfaces is returned by each matching getter. The view a caller picks decides only the
        /// static type of the result, not whether the underlying object is found.
        /// </summary>
        public ISwitchAsynchronousTrafficShaperGroupEntry TargetAsSwitchAsynchronousTrafficShaperGroupEntry
        {
            get
            {
                return Target as ISwitchAsynchronousTrafficShaperGroupEntry;
            }
            set
            {
                Target = value;
            }
        }

        public ISwitchFlowMeteringEntry TargetAsSwitchFlowMeteringEntry
        {
            get
            {
                return Target as ISwitchFlowMeteringEntry;
            }
            set
            {
                Target = value;
            }
        }

        public ISwitchStreamFilterActionDestPortModification TargetAsSwitchStreamFilterActionDestPortModification
        {
            get
            {
                return Target as ISwitchStreamFilterActionDestPortModification;
            }
            set
            {
                Target = value;
            }
        }

        public ISwitchStreamFilterEntry TargetAsSwitchStreamFilterEntry
        {
            get
            {
                // When a caller probes several views in turn and keeps the first non-null result,
                // probe order changes the outcome only for objects that match more than one
                // interface. For an object matching exactly one of them, every order gives the
                // same answer.
                return Target as ISwitchStreamFilterEntry;
            }
            set
            {
                Target = value;
            }
        }

        public ISwitchStreamFilterRule TargetAsSwitchStreamFilterRule
        {
            get
            {
                return Target as ISwitchStreamFilterRule;
            }
            set
            {
                Target = value;
            }
        }

        public ISwitchStreamGateEntry TargetAsSwitchStreamGateEntry
        {
            get
            {
                return Target as ISwitchStreamGateEntry;
            }
            set
            {
                Target = value;
            }
        }

        public ISwitchStreamIdentification TargetAsSwitchStreamIdentification
        {
            get
            {
                return Target as ISwitchStreamIdentification;
            }
            set
            {
                Target = value;
            }
        }

        public ISymbolProps TargetAsSymbolProps
        {
            get
            {
                // Each read evaluates Target afresh and nothing is cached. A result fetched before
                // Target is reassigned keeps pointing at the old object, and the next read of this
                // property reflects the new one.
                return Target as ISymbolProps;
            }
            set
            {
                Target = value;
            }
        }

        public ISymbolicNameProps TargetAsSymbolicNameProps
        {
            get
            {
                return Target as ISymbolicNameProps;
            }
            set
            {
                Target = value;
            }
        }

        public ISyncTimeBaseMgrUserNeeds TargetAsSyncTimeBaseMgrUserNeeds
        {
            get
            {
                return Target as ISyncTimeBaseMgrUserNeeds;
            }
            set
            {
                Target = value;
            }
        }

        public ISynchronizationPointConstraint TargetAsSynchronizationPointConstraint
        {
            get
            {
                return Target as ISynchronizationPointConstraint;
            }
            set
            {
                Target = value;
            }
        }

        public ISynchronizationTimingConstraint TargetAsSynchronizationTimingConstraint
        {
            get
            {
                return Target as ISynchronizationTimingConstraint;
            }
            set
            {
                Target = value;
            }
        }

        public ISynchronizedTimeBaseConsumer TargetAsSynchronizedTimeBaseConsumer
        {
            get
            {
                // Two reads of a view can differ if Target is changed between them. Code that
                // checks the result for null and then uses it should keep the first result in a
                // local rather than reading the property a second time.
                return Target as ISynchronizedTimeBaseConsumer;
            }
            set
            {
                Target = value;
            }
        }

        public ISynchronizedTimeBaseConsumerInterface TargetAsSynchronizedTimeBaseConsumerInterface
        {
            get
            {
                return Target as ISynchronizedTimeBaseConsumerInterface;
            }
            set
            {
                Target = value;
            }
        }

        public ISynchronizedTimeBaseProvider TargetAsSynchronizedTimeBaseProvider
        {
            get
            {
                return Target as ISynchronizedTimeBaseProvider;
            }
            set
            {
                Target = value;
            }
        }

        public ISynchronizedTimeBaseProviderInterface TargetAsSynchronizedTimeBaseProviderInterface
        {
            get
            {
                return Target as ISynchronizedTimeBaseProviderInterface;
            }
            set
            {
                Target = value;
            }
        }

        public ISynchronousServerCallPoint TargetAsSynchronousServerCallPoint
        {
            get
            {
                return Target as ISynchronousServerCallPoint;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Unlike the other views here, this one tests for GalroDorSystem rather than an I-prefixed
        /// type, and the property name does not repeat the type name. A search for a property named
        /// after GalroDorSystem will therefore not find it.
        /// </summary>
        public GalroDorSystem TargetAsArSystem
        {
            get
            {
                // As with any as test, this matches an object whose run-time type is
                // GalroDorSystem or derives from it. Any other object, or a null Target, gives
                // null.
                return Target as GalroDorSystem;
            }
            set
            {
                // A derived GalroDorSystem instance may be assigned here. If Target keeps the
                // object it was given, that instance also passes this getter's test afterwards.
                Target = value;
            }
        }

        public ISystemMapping TargetAsSystemMapping
        {
            get
            {
                return Target as ISystemMapping;
            }
            set
            {
                Target = value;
            }
        }

        public ISystemSignal TargetAsSystemSignal
        {
            get
            {
                return Target as ISystemSignal;
            }
            set
            {
                Target = value;
            }
        }

        public ISystemSignalGroup TargetAsSystemSignalGroup
        {
            get
            {
                return Target as ISystemSignalGroup;
            }
            set
            {
                Target = value;
            }
        }

        public ISystemSignalGroupToCommunicationResourceMapping TargetAsSystemSignalGroupToCommunicationResourceMapping
        {
            get
            {
                return Target as ISystemSignalGroupToCommunicationResourceMapping;
            }
            set
            {
                Target = value;
            }
        }

        public ISystemSignalToCommunicationResourceMapping TargetAsSystemSignalToCommunicationResourceMapping
        {
            get
            {
                return Target as ISystemSignalToCommunicationResourceMapping;
            }
            set
            {
                Target = value;
            }
        }

        public ISystemTiming TargetAsSystemTiming
        {
            get
            {
                return Target as ISystemTiming;
            }
            set
            {
                // Writing through a view does not look at the previous target. A reference that
                // held an ISystemSignal is silently repointed to the ISystemTiming given here.
                // TargetAsSystemSignal then returns null unless the new object also implements
                // ISystemSignal.
                Target = value;
            }
        }

        public ITcpOptionFilterList TargetAsTcpOptionFilterList
        {
            get
            {
                return Target as ITcpOptionFilterList;
            }
            set
            {
                Target = value;
            }
        }

        public ITcpOptionFilterSet TargetAsTcpOptionFilterSet
        {
            get
            {
                return Target as ITcpOptionFilterSet;
            }
            set
            {
                Target = value;
            }
        }

        public ITdCpSoftwareClusterMapping TargetAsTdCpSoftwareClusterMapping
        {
            get
            {
                return Target as ITdCpSoftwareClusterMapping;
            }
            set
            {
                Target = value;
            }
        }

        public ITdCpSoftwareClusterMappingSet TargetAsTdCpSoftwareClusterMappingSet
        {
            get
            {
                return Target as ITdCpSoftwareClusterMappingSet;
            }
            set
            {
                Target = value;
            }
        }

        public ITdCpSoftwareClusterResourceMapping TargetAsTdCpSoftwareClusterResourceMapping
        {
            get
            {
                return Target as ITdCpSoftwareClusterResourceMapping;
            }
            set
            {
                Target = value;
            }
        }

        public ITdEventBswInternalBehavior TargetAsTdEventBswInternalBehavior
        {
            get
            {
                return Target as ITdEventBswInternalBehavior;
            }
            set
            {
                Target = value;
            }
        }

        public ITdEventBswModeDeclaration TargetAsTdEventBswModeDeclaration
        {
            get
            {
                return Target as ITdEventBswModeDeclaration;
            }
            set
            {
                Target = value;
            }
        }

        public ITdEventBswModule TargetAsTdEventBswModule
        {
            get
            {
                return Target as ITdEventBswModule;
            }
            set
            {
                Target = value;
            }
        }

        public ITdEventComplex TargetAsTdEventComplex
        {
            get
            {
                return Target as ITdEventComplex;
            }
            set
            {
                Target = value;
            }
        }

        public ITdEventFrClusterCycleStart TargetAsTdEventFrClusterCycleStart
        {
            get
            {
                return Target as ITdEventFrClusterCycleStart;
            }
            set
            {
                Target = value;
            }
        }

        public ITdEventFrame TargetAsTdEventFrame
        {
            get
            {
                // If the object in Target implements both ITdEventFrame and ITdEventFrameEthernet,
                // this getter and TargetAsTdEventFrameEthernet both return it. If it implements
                // only one of them, the other getter gives null.
                return Target as ITdEventFrame;
            }
            set
            {
                Target = value;
            }
        }

        public ITdEventFrameEthernet TargetAsTdEventFrameEthernet
        {
            get
            {
                return Target as ITdEventFrameEthernet;
            }
            set
            {
                Target = value;
            }
        }

        public ITdEventIPdu TargetAsTdEventIPdu
        {
            get
            {
                return Target as ITdEventIPdu;
            }
            set
            {
                Target = value;
            }
        }

        public ITdEventISignal TargetAsTdEventISignal
        {
            get
            {
                return Target as ITdEventISignal;
            }
            set
            {
                Target = value;
            }
        }

        public ITdEventModeDeclaration TargetAsTdEventModeDeclaration
        {
            get
            {
                return Target as ITdEventModeDeclaration;
            }
            set
            {
                Target = value;
            }
        }

        public ITdEventOperation TargetAsTdEventOperation
        {
            get
            {
                return Target as ITdEventOperation;
            }
            set
            {
                Target = value;
            }
        }

        public ITdEventServiceInstanceDiscovery TargetAsTdEventServiceInstanceDiscovery
        {
            get
            {
                return Target as ITdEventServiceInstanceDiscovery;
            }
            set
            {
                Target = value;
            }
        }

        public ITdEventServiceInstanceEvent TargetAsTdEventServiceInstanceEvent
        {
            get
            {
                return Target as ITdEventServiceInstanceEvent;
            }
            set
            {
                Target = value;
            }
        }

        public ITdEventServiceInstanceField TargetAsTdEventServiceInstanceField
        {
            get
            {
                return Target as ITdEventServiceInstanceField;
            }
            set
            {
                Target = value;
            }
        }

        public ITdEventServiceInstanceMethod TargetAsTdEventServiceInstanceMethod
        {
            get
            {
                return Target as ITdEventServiceInstanceMethod;
            }
            set
            {
                Target = value;
            }
        }

        public ITdEventSwcInternalBehavior TargetAsTdEventSwcInternalBehavior
        {
            get
            {
                return Target as ITdEventSwcInternalBehavior;
            }
            set
            {
                Target = value;
            }
        }

        public ITdEventSwcInternalBehaviorReference TargetAsTdEventSwcInternalBehaviorReference
        {
            get
            {
                return Target as ITdEventSwcInternalBehaviorReference;
            }
            set
            {
                Target = value;
            }
        }

        public ITdEventTrigger TargetAsTdEventTrigger
        {
            get
            {
                return Target as ITdEventTrigger;
            }
            set
            {
                // The parameter type is the only guard on writes: the compiler lets only
                // ITdEventTrigger values, or null, in through this property. Reads are filtered at
                // run time by the as test instead.
                Target = value;
            }
        }

        public ITdEventTtCanCycleStart TargetAsTdEventTtCanCycleStart
        {
            get
            {
                return Target as ITdEventTtCanCycleStart;
            }
            set
            {
                Target = value;
            }
        }

        public ITdEventVariableDataPrototype TargetAsTdEventVariableDataPrototype
        {
            get
            {
                return Target as ITdEventVariableDataPrototype;
            }
            set
            {
                Target = value;
            }
        }

        public ITdEventVfbPortGroup TargetAsTdEventVfbPortGroup
        {
            get
            {
                return Target as ITdEventVfbPortGroup;
            }
            set
            {
                Target = value;
            }
        }

        public ITdEventVfbReference TargetAsTdEventVfbReference
        {
            get
            {
                return Target as ITdEventVfbReference;
            }
            set
            {
                Target = value;
            }
        }

        public ITdletZoneClock TargetAsTdletZoneClock
        {
            get
            {
                return Target as ITdletZoneClock;
            }
            set
            {
                Target = value;
            }
        }

        public ITimeBaseProviderToPersistencyMapping TargetAsTimeBaseProviderToPersistencyMapping
        {
            get
            {
                return Target as ITimeBaseProviderToPersistencyMapping;
            }
            set
            {
                Target = value;
            }
        }

        public ITimeSyncModuleInstantiation TargetAsTimeSyncModuleInstantiation
        {
            get
            {
                return Target as ITimeSyncModuleInstantiation;
            }
            set
            {
                Target = value;
            }
        }

        public ITimeSyncPortPrototypeToTimeBaseMapping TargetAsTimeSyncPortPrototypeToTimeBaseMapping
        {
            get
            {
                return Target as ITimeSyncPortPrototypeToTimeBaseMapping;
            }
            set
            {
                Target = value;
            }
        }

        public ITimeSyncServerConfiguration TargetAsTimeSyncServerConfiguration
        {
            get
            {
                return Target as ITimeSyncServerConfiguration;
            }
            set
            {
                Target = value;
            }
        }

        public ITimingClockSyncAccuracy TargetAsTimingClockSyncAccuracy
        {
            get
            {
                return Target as ITimingClockSyncAccuracy;
            }
            set
            {
                Target = value;
            }
        }

        public ITimingCondition TargetAsTimingCondition
        {
            get
            {
                return Target as ITimingCondition;
            }
            set
            {
                Target = value;
            }
        }

        public ITimingDescriptionEventChain TargetAsTimingDescriptionEventChain
        {
            get
            {
                return Target as ITimingDescriptionEventChain;
            }
            set
            {
                Target = value;
            }
        }

        public ITimingEvent TargetAsTimingEvent
        {
            get
            {
                return Target as ITimingEvent;
            }
            set
            {
                Target = value;
            }
        }

        public ITimingExtensionResource TargetAsTimingExtensionResource
        {
            get
            {
                return Target as ITimingExtensionResource;
            }
            set
            {
                Target = value;
            }
        }

        public ITimingModeInstance TargetAsTimingModeInstance
        {
            get
            {
                return Target as ITimingModeInstance;
            }
            set
            {
                Target = value;
            }
        }

        public ITlsConnectionGroup TargetAsTlsConnectionGroup
        {
            get
            {
                return Target as ITlsConnectionGroup;
            }
            set
            {
                Target = value;
            }
        }

        public ITlsCryptoCipherSuite TargetAsTlsCryptoCipherSuite
        {
            get
            {
                return Target as ITlsCryptoCipherSuite;
            }
            set
            {
                Target = value;
            }
        }

        public ITlsCryptoCipherSuiteProps TargetAsTlsCryptoCipherSuiteProps
        {
            get
            {
                return Target as ITlsCryptoCipherSuiteProps;
            }
            set
            {
                Target = value;
            }
        }

        public ITlsCryptoServiceMapping TargetAsTlsCryptoServiceMapping
        {
            get
            {
                return Target as ITlsCryptoServiceMapping;
            }
            set
            {
                Target = value;
            }
        }

        public ITlsDeployment TargetAsTlsDeployment
        {
            get
            {
                return Target as ITlsDeployment;
            }
            set
            {
                Target = value;
            }
        }

        public ITlsIamRemoteSubject TargetAsTlsIamRemoteSubject
        {
            get
            {
                return Target as ITlsIamRemoteSubject;
            }
            set
            {
                Target = value;
            }
        }

        public ITlsJobMapping TargetAsTlsJobMapping
        {
            get
            {
                return Target as ITlsJobMapping;
            }
            set
            {
                Target = value;
            }
        }

        public ITlsSecureComProps TargetAsTlsSecureComProps
        {
            get
            {
                return Target as ITlsSecureComProps;
            }
            set
            {
                Target = value;
            }
        }

        public ITlvDataIdDefinitionSet TargetAsTlvDataIdDefinitionSet
        {
            get
            {
                return Target as ITlvDataIdDefinitionSet;
            }
            set
            {
                Target = value;
            }
        }

        public ITopic1 TargetAsTopic1
        {
            get
            {
                return Target as ITopic1;
            }
            set
            {
                Target = value;
            }
        }

        public ITpAddress TargetAsTpAddress
        {
            get
            {
                return Target as ITpAddress;
            }
            set
            {
                Target = value;
            }
        }

        public ITpConnectionIdent TargetAsTpConnectionIdent
        {
            get
            {
                return Target as ITpConnectionIdent;
            }
            set
            {
                Target = value;
            }
        }

        public ITraceableTable TargetAsTraceableTable
        {
            get
            {
                return Target as ITraceableTable;
            }
            set
            {
                Target = value;
            }
        }

        public ITraceableText TargetAsTraceableText
        {
            get
            {
                return Target as ITraceableText;
            }
            set
            {
                Target = value;
            }
        }

        public ITransformationISignalPropsIdent TargetAsTransformationISignalPropsIdent
        {
            get
            {
                return Target as ITransformationISignalPropsIdent;
            }
            set
            {
                Target = value;
            }
        }

        public ITransformationPropsSet TargetAsTransformationPropsSet
        {
            get
            {
                return Target as ITransformationPropsSet;
            }
            set
            {
                Target = value;
            }
        }

        public ITransformationPropsToServiceInterfaceElementMapping TargetAsTransformationPropsToServiceInterfaceElementMapping
        {
            get
            {
                return Target as ITransformationPropsToServiceInterfaceElementMapping;
            }
            set
            {
                Target = value;
            }
        }

        public ITransformationTechnology TargetAsTransformationTechnology
        {
            get
            {
                return Target as ITransformationTechnology;
            }
            set
            {
                Target = value;
            }
        }

        public ITransformerHardErrorEvent TargetAsTransformerHardErrorEvent
        {
            get
            {
                return Target as ITransformerHardErrorEvent;
            }
            set
            {
                Target = value;
            }
        }

        public ITransientFault TargetAsTransientFault
        {
            get
            {
                return Target as ITransientFault;
            }
            set
            {
                Target = value;
            }
        }

        public ITrigger TargetAsTrigger
        {
            get
            {
                // ITrigger and ITdEventTrigger are separate types here. A Target matching one is
                // returned by the other getter only if its object implements both.
                return Target as ITrigger;
            }
            set
            {
                Target = value;
            }
        }

        public ITriggerInterface TargetAsTriggerInterface
        {
            get
            {
                return Target as ITriggerInterface;
            }
            set
            {
                Target = value;
            }
        }

        public ITriggerInterfaceMapping TargetAsTriggerInterfaceMapping
        {
            get
            {
                return Target as ITriggerInterfaceMapping;
            }
            set
            {
                Target = value;
            }
        }

        public ITtcanCluster TargetAsTtcanCluster
        {
            get
            {
                return Target as ITtcanCluster;
            }
            set
            {
                Target = value;
            }
        }

        public ITtcanCommunicationConnector TargetAsTtcanCommunicationConnector
        {
            get
            {
                return Target as ITtcanCommunicationConnector;
            }
            set
            {
                Target = value;
            }
        }

        public ITtcanCommunicationController TargetAsTtcanCommunicationController
        {
            get
            {
                return Target as ITtcanCommunicationController;
            }
            set
            {
                Target = value;
            }
        }

        public ITtcanPhysicalChannel TargetAsTtcanPhysicalChannel
        {
            get
            {
                return Target as ITtcanPhysicalChannel;
            }
            set
            {
                Target = value;
            }
        }

        public IUcmDescription TargetAsUcmDescription
        {
            get
            {
                return Target as IUcmDescription;
            }
            set
            {
                Target = value;
            }
        }

        public IUcmMasterModuleInstantiation TargetAsUcmMasterModuleInstantiation
        {
            get
            {
                return Target as IUcmMasterModuleInstantiation;
            }
            set
            {
                Target = value;
            }
        }

        public IUcmRetryStrategy TargetAsUcmRetryStrategy
        {
            get
            {
                return Target as IUcmRetryStrategy;
            }
            set
            {
                Target = value;
            }
        }

        public IUcmStep TargetAsUcmStep
        {
            get
            {
                return Target as IUcmStep;
            }
            set
            {
                // A self-assignment such as r.TargetAsUcmStep = r.TargetAsUcmStep is not a no-op.
                // It leaves Target in place when Target is an IUcmStep, but passes null on to
                // Target when it is anything else.
                Target = value;
            }
        }

        public IUcmSubordinateModuleInstantiation TargetAsUcmSubordinateModuleInstantiation
        {
            get
            {
                return Target as IUcmSubordinateModuleInstantiation;
            }
            set
            {
                Target = value;
            }
        }

        public IUcmToTimeBaseResourceMapping TargetAsUcmToTimeBaseResourceMapping
        {
            get
            {
                return Target as IUcmToTimeBaseResourceMapping;
            }
            set
            {
                Target = value;
            }
        }

        public IUdpNmCluster TargetAsUdpNmCluster
        {
            get
            {
                return Target as IUdpNmCluster;
            }
            set
            {
                Target = value;
            }
        }

        public IUdpNmNode TargetAsUdpNmNode
        {
            get
            {
                return Target as IUdpNmNode;
            }
            set
            {
                Target = value;
            }
        }

        public IUnit TargetAsUnit
        {
            get
            {
                return Target as IUnit;
            }
            set
            {
                // Copying a view between references filters as it goes. a.TargetAsUnit =
                // b.TargetAsUnit gives a the target of b when that target is an IUnit, and hands
                // null to a's Target when b's target is of another kind.
                Target = value;
            }
        }

        public IUnitGroup TargetAsUnitGroup
        {
            get
            {
                return Target as IUnitGroup;
            }
            set
            {
                Target = value;
            }
        }

        public IUserDefinedCluster TargetAsUserDefinedCluster
        {
            get
            {
                return Target as IUserDefinedCluster;
            }
            set
            {
                Target = value;
            }
        }

        public IUserDefinedCommunicationConnector TargetAsUserDefinedCommunicationConnector
        {
            get
            {
                return Target as IUserDefinedCommunicationConnector;
            }
            set
            {
                Target = value;
            }
        }

        public IUserDefinedCommunicationController TargetAsUserDefinedCommunicationController
        {
            get
            {
                return Target as IUserDefinedCommunicationController;
            }
            set
            {
                Target = value;
            }
        }

        public IUserDefinedEthernetFrame TargetAsUserDefinedEthernetFrame
        {
            get
            {
                return Target as IUserDefinedEthernetFrame;
            }
            set
            {
                Target = value;
            }
        }

        public IUserDefinedEventDeployment TargetAsUserDefinedEventDeployment
        {
            get
            {
                return Target as IUserDefinedEventDeployment;
            }
            set
            {
                Target = value;
            }
        }

        public IUserDefinedFieldDeployment TargetAsUserDefinedFieldDeployment
        {
            get
            {
                return Target as IUserDefinedFieldDeployment;
            }
            set
            {
                Target = value;
            }
        }

        public IUserDefinedGlobalTimeMaster TargetAsUserDefinedGlobalTimeMaster
        {
            get
            {
                return Target as IUserDefinedGlobalTimeMaster;
            }
            set
            {
                Target = value;
            }
        }

        public IUserDefinedGlobalTimeSlave TargetAsUserDefinedGlobalTimeSlave
        {
            get
            {
                return Target as IUserDefinedGlobalTimeSlave;
            }
            set
            {
                Target = value;
            }
        }

        public IUserDefinedIPdu TargetAsUserDefinedIPdu
        {
            get
            {
                // To learn whether a target is set at all, check Target itself. A null from this
                // view while Target is non-null means the reference points at an element that is
                // not an IUserDefinedIPdu.
                return Target as IUserDefinedIPdu;
            }
            set
            {
                Target = value;
            }
        }

        public IUserDefinedMethodDeployment TargetAsUserDefinedMethodDeployment
        {
            get
            {
                return Target as IUserDefinedMethodDeployment;
            }
            set
            {
                Target = value;
            }
        }

        public IUserDefinedPdu TargetAsUserDefinedPdu
        {
            get
            {
                return Target as IUserDefinedPdu;
            }
            set
            {
                Target = value;
            }
        }

        public IUserDefinedPhysicalChannel TargetAsUserDefinedPhysicalChannel
        {
            get
            {
                return Target as IUserDefinedPhysicalChannel;
            }
            set
            {
                Target = value;
            }
        }

        public IUserDefinedServiceInstanceToMachineMapping TargetAsUserDefinedServiceInstanceToMachineMapping
        {
            get
            {
                return Target as IUserDefinedServiceInstanceToMachineMapping;
            }
            set
            {
                Target = value;
            }
        }

        public IUserDefinedServiceInterfaceDeployment TargetAsUserDefinedServiceInterfaceDeployment
        {
            get
            {
                return Target as IUserDefinedServiceInterfaceDeployment;
            }
            set
            {
                Target = value;
            }
        }

        public IUserDefinedTransformationProps TargetAsUserDefinedTransformationProps
        {
            get
            {
                return Target as IUserDefinedTransformationProps;
            }
            set
            {
                Target = value;
            }
        }

        public IV2XDataManagerNeeds TargetAsV2XDataManagerNeeds
        {
            get
            {
                return Target as IV2XDataManagerNeeds;
            }
            set
            {
                Target = value;
            }
        }

        public IV2XFacUserNeeds TargetAsV2XFacUserNeeds
        {
            get
            {
                return Target as IV2XFacUserNeeds;
            }
            set
            {
                Target = value;
            }
        }

        public IV2XMUserNeeds TargetAsV2XMUserNeeds
        {
            get
            {
                return Target as IV2XMUserNeeds;
            }
            set
            {
                Target = value;
            }
        }

        public IVariableAccess TargetAsVariableAccess
        {
            get
            {
                return Target as IVariableAccess;
            }
            set
            {
                Target = value;
            }
        }

        public IVariableAndParameterInterfaceMapping TargetAsVariableAndParameterInterfaceMapping
        {
            get
            {
                return Target as IVariableAndParameterInterfaceMapping;
            }
            set
            {
                Target = value;
            }
        }

        public IVariableDataPrototype TargetAsVariableDataPrototype
        {
            get
            {
                // The typed views add nothing beyond narrowing. Reading Target gives the same
                // object under its base declared type, and this view gives it as
                // IVariableDataPrototype only when the run-time type allows.
                return Target as IVariableDataPrototype;
            }
            set
            {
                Target = value;
            }
        }

        public IVariationPointProxy TargetAsVariationPointProxy
        {
            get
            {
                return Target as IVariationPointProxy;
            }
            set
            {
                Target = value;
            }
        }

        public IVehiclePackage TargetAsVehiclePackage
        {
            get
            {
                return Target as IVehiclePackage;
            }
            set
            {
                Target = value;
            }
        }

        public IVehicleRolloutStep TargetAsVehicleRolloutStep
        {
            get
            {
                return Target as IVehicleRolloutStep;
            }
            set
            {
                Target = value;
            }
        }

        public IVendorSpecificServiceNeeds TargetAsVendorSpecificServiceNeeds
        {
            get
            {
                return Target as IVendorSpecificServiceNeeds;
            }
            set
            {
                Target = value;
            }
        }

        public IVfbTiming TargetAsVfbTiming
        {
            get
            {
                return Target as IVfbTiming;
            }
            set
            {
                Target = value;
            }
        }

        public IViewMap TargetAsViewMap
        {
            get
            {
                return Target as IViewMap;
            }
            set
            {
                Target = value;
            }
        }

        public IViewMapSet TargetAsViewMapSet
        {
            get
            {
                return Target as IViewMapSet;
            }
            set
            {
                Target = value;
            }
        }

        public IVlanConfig TargetAsVlanConfig
        {
            get
            {
                return Target as IVlanConfig;
            }
            set
            {
                Target = value;
            }
        }

        public IWaitPoint TargetAsWaitPoint
        {
            get
            {
                // The typed views do not consult IsDeleted. A reference that AcceptVisitor skips
                // as deleted still reports its target through this getter and every other view.
                return Target as IWaitPoint;
            }
            set
            {
                Target = value;
            }
        }

        public IWarningIndicatorRequestedBitNeeds TargetAsWarningIndicatorRequestedBitNeeds
        {
            get
            {
                return Target as IWarningIndicatorRequestedBitNeeds;
            }
            set
            {
                Target = value;
            }
        }

        public IWorstCaseHeapUsage TargetAsWorstCaseHeapUsage
        {
            get
            {
                return Target as IWorstCaseHeapUsage;
            }
            set
            {
                Target = value;
            }
        }

        public IWorstCaseStackUsage TargetAsWorstCaseStackUsage
        {
            get
            {
                return Target as IWorstCaseStackUsage;
            }
            set
            {
                Target = value;
            }
        }

        public IXcpPdu TargetAsXcpPdu
        {
            get
            {
                // Works like testing Target is IXcpPdu and then casting, but in one step, so
                // Target is read only once per call and cannot change between the test and the
                // conversion.
                return Target as IXcpPdu;
            }
            set
            {
                Target = value;
            }
        }

        public IXdoc TargetAsXdoc
        {
            get
            {
                return Target as IXdoc;
            }
            set
            {
                Target = value;
            }
        }

        public IXfile TargetAsXfile
        {
            get
            {
                return Target as IXfile;
            }
            set
            {
                Target = value;
            }
        }

        public IXrefTarget TargetAsXrefTarget
        {
            get
            {
                // IXrefTarget is matched like every other view. A Target implementing it together
                // with any of the interfaces above is returned by each of those getters as well.
                return Target as IXrefTarget;
            }
            set
            {
                // The last of the typed setters. Like the others, it writes only through Target,
                // so nothing further has to be updated to keep the views consistent with one
                // another.
                Target = value;
            }
        }

        /// <summary>
        /// Overrides the base entry point so that a reference enters a visitor walk as a single
        /// node. The visitor receives this reference and a role, and any visit of the referenced
        /// object is left to the visitor to make.
        /// </summary>
        public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // This check runs before the visitor is touched, so a deleted reference produces no
            // Visit call and the visitor never sees it. Because it comes first, a null visitor
            // passes unnoticed for deleted references, while for a live one the call below throws
            // NullReferenceException.
            if (IsDeleted)
            {
                return;
            }

            // The role is forwarded unchanged, so when the caller omits it the visitor receives
            // null. The overload of Visit is chosen at compile time for the static type
            // ReferrableObjectRef, not for the type of whatever Target holds.
            visitor.Visit(this, role);
        }
    }
}
