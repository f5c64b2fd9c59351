namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of <see cref="IReferrableObjectRef"/>.
    /// </summary>
    public partial class ReferrableObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IRef, ISdg_ChoiceItem, ISdgContents_ChoiceItem, IReferrableObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        #region Properties
        #endregion
        #region Polymorphic Access
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IJ1939RmIncomingRequestServiceNeeds"/>.
        /// </summary>
        public IJ1939RmIncomingRequestServiceNeeds TargetAsJ1939RmIncomingRequestServiceNeeds
        {
            // All of these typed views read and write the single Target field; none keeps its own
            // storage. Setting Target through any one of them changes what every other view
            // returns.
            get
            {
                // The 'as' cast never throws. It returns null when Target is null, and also when
                // Target holds an element of another kind, so null here cannot tell "unset" apart
                // from "different kind".
                return Target as IJ1939RmIncomingRequestServiceNeeds;
            }
            // The setter does no kind check beyond the compile-time type. It replaces Target
            // whatever kind was held before, so assigning through this view drops a previously set
            // element of any other kind.
            set
            {
                // Assigning null through any typed view clears Target for every view, not only for
                // this kind. This compiles only because the view's interface converts implicitly
                // to IReferrable.
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IJ1939RmOutgoingRequestServiceNeeds"/>.
        /// </summary>
        public IJ1939RmOutgoingRequestServiceNeeds TargetAsJ1939RmOutgoingRequestServiceNeeds
        {
            get
            {
                // An element that implements several of these interfaces is returned by each
                // matching view. A non-null result from one view therefore does not make the
                // others return null.
                return Target as IJ1939RmOutgoingRequestServiceNeeds;
            }
            set
            {
                // The value is stored as given, so a later read through a different view casts the
                // same object again and may yield null.
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IJ1939SharedAddressCluster"/>.
        /// </summary>
        public IJ1939SharedAddressCluster TargetAsJ1939SharedAddressCluster
        {
            get
            {
                // Reading is side-effect free: a mismatched kind leaves Target untouched and only
                // yields null.
                return Target as IJ1939SharedAddressCluster;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IJ1939TpConfig"/>.
        /// </summary>
        public IJ1939TpConfig TargetAsJ1939TpConfig
        {
            get
            {
                // Callers that need the kind should test this result for null rather than assume
                // it matches Target's declared kind.
                return Target as IJ1939TpConfig;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IJ1939TpNode"/>.
        /// </summary>
        public IJ1939TpNode TargetAsJ1939TpNode
        {
            get
            {
                return Target as IJ1939TpNode;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IKeyword"/>.
        /// </summary>
        public IKeyword TargetAsKeyword
        {
            get
            {
                // Target may be of a kind that has no view in this list. It is still held and
                // returned by Target itself, while every typed view yields null.
                return Target as IKeyword;
            }
            set
            {
                // Writing here and then reading TargetAsKeywordSet returns null unless the same
                // object also implements that interface.
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IKeywordSet"/>.
        /// </summary>
        public IKeywordSet TargetAsKeywordSet
        {
            get
            {
                return Target as IKeywordSet;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILatencyTimingConstraint"/>.
        /// </summary>
        public ILatencyTimingConstraint TargetAsLatencyTimingConstraint
        {
            get
            {
                return Target as ILatencyTimingConstraint;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILifeCycleInfoSet"/>.
        /// </summary>
        public ILifeCycleInfoSet TargetAsLifeCycleInfoSet
        {
            get
            {
                return Target as ILifeCycleInfoSet;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILifeCycleState"/>.
        /// </summary>
        public ILifeCycleState TargetAsLifeCycleState
        {
            get
            {
                return Target as ILifeCycleState;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILifeCycleStateDefinitionGroup"/>.
        /// </summary>
        public ILifeCycleStateDefinitionGroup TargetAsLifeCycleStateDefinitionGroup
        {
            get
            {
                return Target as ILifeCycleStateDefinitionGroup;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILinCluster"/>.
        /// </summary>
        public ILinCluster TargetAsLinCluster
        {
            get
            {
                return Target as ILinCluster;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILinCommunicationConnector"/>.
        /// </summary>
        public ILinCommunicationConnector TargetAsLinCommunicationConnector
        {
            get
            {
                return Target as ILinCommunicationConnector;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILinEventTriggeredFrame"/>.
        /// </summary>
        public ILinEventTriggeredFrame TargetAsLinEventTriggeredFrame
        {
            get
            {
                return Target as ILinEventTriggeredFrame;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILinFrameTriggering"/>.
        /// </summary>
        public ILinFrameTriggering TargetAsLinFrameTriggering
        {
            get
            {
                return Target as ILinFrameTriggering;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILinMaster"/>.
        /// </summary>
        public ILinMaster TargetAsLinMaster
        {
            get
            {
                return Target as ILinMaster;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILinNmCluster"/>.
        /// </summary>
        public ILinNmCluster TargetAsLinNmCluster
        {
            get
            {
                return Target as ILinNmCluster;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILinPhysicalChannel"/>.
        /// </summary>
        public ILinPhysicalChannel TargetAsLinPhysicalChannel
        {
            get
            {
                return Target as ILinPhysicalChannel;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILinScheduleTable"/>.
        /// </summary>
        public ILinScheduleTable TargetAsLinScheduleTable
        {
            get
            {
                return Target as ILinScheduleTable;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILinSlave"/>.
        /// </summary>
        public ILinSlave TargetAsLinSlave
        {
            get
            {
                return Target as ILinSlave;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILinSlaveConfigIdent"/>.
        /// </summary>
        public ILinSlaveConfigIdent TargetAsLinSlaveConfigIdent
        {
            get
            {
                return Target as ILinSlaveConfigIdent;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILinSporadicFrame"/>.
        /// </summary>
        public ILinSporadicFrame TargetAsLinSporadicFrame
        {
            get
            {
                return Target as ILinSporadicFrame;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILinTpConfig"/>.
        /// </summary>
        public ILinTpConfig TargetAsLinTpConfig
        {
            get
            {
                return Target as ILinTpConfig;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILinTpNode"/>.
        /// </summary>
        public ILinTpNode TargetAsLinTpNode
        {
            get
            {
                return Target as ILinTpNode;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILinUnconditionalFrame"/>.
        /// </summary>
        public ILinUnconditionalFrame TargetAsLinUnconditionalFrame
        {
            get
            {
                return Target as ILinUnconditionalFrame;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILinker"/>.
        /// </summary>
        public ILinker TargetAsLinker
        {
            get
            {
                return Target as ILinker;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILogAndTraceInstantiation"/>.
        /// </summary>
        public ILogAndTraceInstantiation TargetAsLogAndTraceInstantiation
        {
            get
            {
                return Target as ILogAndTraceInstantiation;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILogAndTraceInterface"/>.
        /// </summary>
        public ILogAndTraceInterface TargetAsLogAndTraceInterface
        {
            get
            {
                return Target as ILogAndTraceInterface;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILogAndTraceMessageCollectionSet"/>.
        /// </summary>
        public ILogAndTraceMessageCollectionSet TargetAsLogAndTraceMessageCollectionSet
        {
            get
            {
                return Target as ILogAndTraceMessageCollectionSet;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILogicAddress"/>.
        /// </summary>
        public ILogicAddress TargetAsLogicAddress
        {
            get
            {
                return Target as ILogicAddress;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILogicalSupervision"/>.
        /// </summary>
        public ILogicalSupervision TargetAsLogicalSupervision
        {
            get
            {
                return Target as ILogicalSupervision;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="ILtMessageCollectionToPortPrototypeMapping"/>.
        /// </summary>
        public ILtMessageCollectionToPortPrototypeMapping TargetAsLtMessageCollectionToPortPrototypeMapping
        {
            get
            {
                return Target as ILtMessageCollectionToPortPrototypeMapping;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IMacAddressVlanMembership"/>.
        /// </summary>
        public IMacAddressVlanMembership TargetAsMacAddressVlanMembership
        {
            get
            {
                return Target as IMacAddressVlanMembership;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IMacMulticastGroup"/>.
        /// </summary>
        public IMacMulticastGroup TargetAsMacMulticastGroup
        {
            get
            {
                return Target as IMacMulticastGroup;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IMacSecGlobalKayProps"/>.
        /// </summary>
        public IMacSecGlobalKayProps TargetAsMacSecGlobalKayProps
        {
            get
            {
                return Target as IMacSecGlobalKayProps;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IMacSecKayParticipant"/>.
        /// </summary>
        public IMacSecKayParticipant TargetAsMacSecKayParticipant
        {
            get
            {
                return Target as IMacSecKayParticipant;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IMacSecParticipantSet"/>.
        /// </summary>
        public IMacSecParticipantSet TargetAsMacSecParticipantSet
        {
            get
            {
                return Target as IMacSecParticipantSet;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IMachine"/>.
        /// </summary>
        public IMachine TargetAsMachine
        {
            get
            {
                // A design-level element and its runtime counterpart are separate interfaces. A
                // Target set through TargetAsMachineDesign is visible here only if the object
                // implements both.
                return Target as IMachine;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IMachineDesign"/>.
        /// </summary>
        public IMachineDesign TargetAsMachineDesign
        {
            get
            {
                return Target as IMachineDesign;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IMachineTiming"/>.
        /// </summary>
        public IMachineTiming TargetAsMachineTiming
        {
            get
            {
                return Target as IMachineTiming;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IMcDataInstance"/>.
        /// </summary>
        public IMcDataInstance TargetAsMcDataInstance
        {
            get
            {
                return Target as IMcDataInstance;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IMcFunction"/>.
        /// </summary>
        public IMcFunction TargetAsMcFunction
        {
            get
            {
                return Target as IMcFunction;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IMcGroup"/>.
        /// </summary>
        public IMcGroup TargetAsMcGroup
        {
            get
            {
                return Target as IMcGroup;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IMeasuredExecutionTime"/>.
        /// </summary>
        public IMeasuredExecutionTime TargetAsMeasuredExecutionTime
        {
            get
            {
                return Target as IMeasuredExecutionTime;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IMeasuredHeapUsage"/>.
        /// </summary>
        public IMeasuredHeapUsage TargetAsMeasuredHeapUsage
        {
            get
            {
                return Target as IMeasuredHeapUsage;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IMeasuredStackUsage"/>.
        /// </summary>
        public IMeasuredStackUsage TargetAsMeasuredStackUsage
        {
            get
            {
                return Target as IMeasuredStackUsage;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IMemorySection"/>.
        /// </summary>
        public IMemorySection TargetAsMemorySection
        {
            get
            {
                return Target as IMemorySection;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IMemoryUsage"/>.
        /// </summary>
        public IMemoryUsage TargetAsMemoryUsage
        {
            get
            {
                return Target as IMemoryUsage;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IMethodMapping"/>.
        /// </summary>
        public IMethodMapping TargetAsMethodMapping
        {
            get
            {
                return Target as IMethodMapping;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IModeAccessPointIdent"/>.
        /// </summary>
        public IModeAccessPointIdent TargetAsModeAccessPointIdent
        {
            get
            {
                return Target as IModeAccessPointIdent;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IModeDeclaration"/>.
        /// </summary>
        public IModeDeclaration TargetAsModeDeclaration
        {
            get
            {
                return Target as IModeDeclaration;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IModeDeclarationGroup"/>.
        /// </summary>
        public IModeDeclarationGroup TargetAsModeDeclarationGroup
        {
            get
            {
                return Target as IModeDeclarationGroup;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IModeDeclarationGroupPrototype"/>.
        /// </summary>
        public IModeDeclarationGroupPrototype TargetAsModeDeclarationGroupPrototype
        {
            get
            {
                return Target as IModeDeclarationGroupPrototype;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IModeDeclarationMapping"/>.
        /// </summary>
        public IModeDeclarationMapping TargetAsModeDeclarationMapping
        {
            get
            {
                return Target as IModeDeclarationMapping;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IModeDeclarationMappingSet"/>.
        /// </summary>
        public IModeDeclarationMappingSet TargetAsModeDeclarationMappingSet
        {
            get
            {
                return Target as IModeDeclarationMappingSet;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IModeInterfaceMapping"/>.
        /// </summary>
        public IModeInterfaceMapping TargetAsModeInterfaceMapping
        {
            get
            {
                return Target as IModeInterfaceMapping;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IModeSwitchInterface"/>.
        /// </summary>
        public IModeSwitchInterface TargetAsModeSwitchInterface
        {
            get
            {
                return Target as IModeSwitchInterface;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IModeSwitchPoint"/>.
        /// </summary>
        public IModeSwitchPoint TargetAsModeSwitchPoint
        {
            get
            {
                return Target as IModeSwitchPoint;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IModeSwitchedAckEvent"/>.
        /// </summary>
        public IModeSwitchedAckEvent TargetAsModeSwitchedAckEvent
        {
            get
            {
                return Target as IModeSwitchedAckEvent;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IModeTransition"/>.
        /// </summary>
        public IModeTransition TargetAsModeTransition
        {
            get
            {
                return Target as IModeTransition;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IMultiplexedIPdu"/>.
        /// </summary>
        public IMultiplexedIPdu TargetAsMultiplexedIPdu
        {
            get
            {
                return Target as IMultiplexedIPdu;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="INPdu"/>.
        /// </summary>
        public INPdu TargetAsNPdu
        {
            get
            {
                return Target as INPdu;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="INetworkEndpoint"/>.
        /// </summary>
        public INetworkEndpoint TargetAsNetworkEndpoint
        {
            get
            {
                return Target as INetworkEndpoint;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="INetworkHandlePortMapping"/>.
        /// </summary>
        public INetworkHandlePortMapping TargetAsNetworkHandlePortMapping
        {
            get
            {
                return Target as INetworkHandlePortMapping;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="INetworkManagementPortInterface"/>.
        /// </summary>
        public INetworkManagementPortInterface TargetAsNetworkManagementPortInterface
        {
            get
            {
                return Target as INetworkManagementPortInterface;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="INmConfig"/>.
        /// </summary>
        public INmConfig TargetAsNmConfig
        {
            get
            {
                return Target as INmConfig;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="INmEcu"/>.
        /// </summary>
        public INmEcu TargetAsNmEcu
        {
            get
            {
                return Target as INmEcu;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="INmHandleToFunctionGroupStateMapping"/>.
        /// </summary>
        public INmHandleToFunctionGroupStateMapping TargetAsNmHandleToFunctionGroupStateMapping
        {
            get
            {
                return Target as INmHandleToFunctionGroupStateMapping;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="INmInstantiation"/>.
        /// </summary>
        public INmInstantiation TargetAsNmInstantiation
        {
            get
            {
                return Target as INmInstantiation;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="INmInteractsWithSmMapping"/>.
        /// </summary>
        public INmInteractsWithSmMapping TargetAsNmInteractsWithSmMapping
        {
            get
            {
                return Target as INmInteractsWithSmMapping;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="INmNetworkHandle"/>.
        /// </summary>
        public INmNetworkHandle TargetAsNmNetworkHandle
        {
            get
            {
                return Target as INmNetworkHandle;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="INmPdu"/>.
        /// </summary>
        public INmPdu TargetAsNmPdu
        {
            get
            {
                return Target as INmPdu;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="INoCheckpointSupervision"/>.
        /// </summary>
        public INoCheckpointSupervision TargetAsNoCheckpointSupervision
        {
            get
            {
                return Target as INoCheckpointSupervision;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="INoSupervision"/>.
        /// </summary>
        public INoSupervision TargetAsNoSupervision
        {
            get
            {
                return Target as INoSupervision;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="INvBlockDescriptor"/>.
        /// </summary>
        public INvBlockDescriptor TargetAsNvBlockDescriptor
        {
            get
            {
                return Target as INvBlockDescriptor;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="INvBlockNeeds"/>.
        /// </summary>
        public INvBlockNeeds TargetAsNvBlockNeeds
        {
            get
            {
                return Target as INvBlockNeeds;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="INvBlockSwComponentType"/>.
        /// </summary>
        public INvBlockSwComponentType TargetAsNvBlockSwComponentType
        {
            get
            {
                return Target as INvBlockSwComponentType;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="INvDataInterface"/>.
        /// </summary>
        public INvDataInterface TargetAsNvDataInterface
        {
            get
            {
                return Target as INvDataInterface;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IObdControlServiceNeeds"/>.
        /// </summary>
        public IObdControlServiceNeeds TargetAsObdControlServiceNeeds
        {
            get
            {
                return Target as IObdControlServiceNeeds;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IObdInfoServiceNeeds"/>.
        /// </summary>
        public IObdInfoServiceNeeds TargetAsObdInfoServiceNeeds
        {
            get
            {
                return Target as IObdInfoServiceNeeds;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IObdMonitorServiceNeeds"/>.
        /// </summary>
        public IObdMonitorServiceNeeds TargetAsObdMonitorServiceNeeds
        {
            get
            {
                return Target as IObdMonitorServiceNeeds;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IObdPidServiceNeeds"/>.
        /// </summary>
        public IObdPidServiceNeeds TargetAsObdPidServiceNeeds
        {
            get
            {
                return Target as IObdPidServiceNeeds;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IObdRatioDenominatorNeeds"/>.
        /// </summary>
        public IObdRatioDenominatorNeeds TargetAsObdRatioDenominatorNeeds
        {
            get
            {
                return Target as IObdRatioDenominatorNeeds;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IObdRatioServiceNeeds"/>.
        /// </summary>
        public IObdRatioServiceNeeds TargetAsObdRatioServiceNeeds
        {
            get
            {
                return Target as IObdRatioServiceNeeds;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IOffsetTimingConstraint"/>.
        /// </summary>
        public IOffsetTimingConstraint TargetAsOffsetTimingConstraint
        {
            get
            {
                return Target as IOffsetTimingConstraint;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IOperationInvokedEvent"/>.
        /// </summary>
        public IOperationInvokedEvent TargetAsOperationInvokedEvent
        {
            get
            {
                return Target as IOperationInvokedEvent;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IOsModuleInstantiation"/>.
        /// </summary>
        public IOsModuleInstantiation TargetAsOsModuleInstantiation
        {
            get
            {
                return Target as IOsModuleInstantiation;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IOsTaskExecutionEvent"/>.
        /// </summary>
        public IOsTaskExecutionEvent TargetAsOsTaskExecutionEvent
        {
            get
            {
                return Target as IOsTaskExecutionEvent;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IOsTaskProxy"/>.
        /// </summary>
        public IOsTaskProxy TargetAsOsTaskProxy
        {
            get
            {
                return Target as IOsTaskProxy;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPPortPrototype"/>.
        /// </summary>
        public IPPortPrototype TargetAsPPortPrototype
        {
            get
            {
                // Port prototype views are independent casts. An element implementing the combined
                // port interface appears through each port view whose interface it also
                // implements.
                return Target as IPPortPrototype;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IParameterAccess"/>.
        /// </summary>
        public IParameterAccess TargetAsParameterAccess
        {
            get
            {
                return Target as IParameterAccess;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IParameterDataPrototype"/>.
        /// </summary>
        public IParameterDataPrototype TargetAsParameterDataPrototype
        {
            get
            {
                return Target as IParameterDataPrototype;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IParameterInterface"/>.
        /// </summary>
        public IParameterInterface TargetAsParameterInterface
        {
            get
            {
                return Target as IParameterInterface;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IParameterSwComponentType"/>.
        /// </summary>
        public IParameterSwComponentType TargetAsParameterSwComponentType
        {
            get
            {
                return Target as IParameterSwComponentType;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPassThroughSwConnector"/>.
        /// </summary>
        public IPassThroughSwConnector TargetAsPassThroughSwConnector
        {
            get
            {
                return Target as IPassThroughSwConnector;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPduActivationRoutingGroup"/>.
        /// </summary>
        public IPduActivationRoutingGroup TargetAsPduActivationRoutingGroup
        {
            get
            {
                return Target as IPduActivationRoutingGroup;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPduToFrameMapping"/>.
        /// </summary>
        public IPduToFrameMapping TargetAsPduToFrameMapping
        {
            get
            {
                return Target as IPduToFrameMapping;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPduTriggering"/>.
        /// </summary>
        public IPduTriggering TargetAsPduTriggering
        {
            get
            {
                return Target as IPduTriggering;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPdurIPduGroup"/>.
        /// </summary>
        public IPdurIPduGroup TargetAsPdurIPduGroup
        {
            get
            {
                return Target as IPdurIPduGroup;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPerInstanceMemory"/>.
        /// </summary>
        public IPerInstanceMemory TargetAsPerInstanceMemory
        {
            get
            {
                return Target as IPerInstanceMemory;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPeriodicEventTriggering"/>.
        /// </summary>
        public IPeriodicEventTriggering TargetAsPeriodicEventTriggering
        {
            get
            {
                return Target as IPeriodicEventTriggering;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPersistencyDataElement"/>.
        /// </summary>
        public IPersistencyDataElement TargetAsPersistencyDataElement
        {
            get
            {
                return Target as IPersistencyDataElement;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPersistencyDeploymentElementToCryptoKeySlotMapping"/>.
        /// </summary>
        public IPersistencyDeploymentElementToCryptoKeySlotMapping TargetAsPersistencyDeploymentElementToCryptoKeySlotMapping
        {
            get
            {
                return Target as IPersistencyDeploymentElementToCryptoKeySlotMapping;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPersistencyDeploymentToCryptoKeySlotMapping"/>.
        /// </summary>
        public IPersistencyDeploymentToCryptoKeySlotMapping TargetAsPersistencyDeploymentToCryptoKeySlotMapping
        {
            get
            {
                return Target as IPersistencyDeploymentToCryptoKeySlotMapping;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPersistencyDeploymentToDltLogSinkMapping"/>.
        /// </summary>
        public IPersistencyDeploymentToDltLogSinkMapping TargetAsPersistencyDeploymentToDltLogSinkMapping
        {
            get
            {
                return Target as IPersistencyDeploymentToDltLogSinkMapping;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPersistencyFile"/>.
        /// </summary>
        public IPersistencyFile TargetAsPersistencyFile
        {
            get
            {
                return Target as IPersistencyFile;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPersistencyFileElement"/>.
        /// </summary>
        public IPersistencyFileElement TargetAsPersistencyFileElement
        {
            get
            {
                return Target as IPersistencyFileElement;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPersistencyFileStorage"/>.
        /// </summary>
        public IPersistencyFileStorage TargetAsPersistencyFileStorage
        {
            get
            {
                return Target as IPersistencyFileStorage;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPersistencyFileStorageInterface"/>.
        /// </summary>
        public IPersistencyFileStorageInterface TargetAsPersistencyFileStorageInterface
        {
            get
            {
                return Target as IPersistencyFileStorageInterface;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPersistencyKeyValuePair"/>.
        /// </summary>
        public IPersistencyKeyValuePair TargetAsPersistencyKeyValuePair
        {
            get
            {
                return Target as IPersistencyKeyValuePair;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPersistencyKeyValueStorage"/>.
        /// </summary>
        public IPersistencyKeyValueStorage TargetAsPersistencyKeyValueStorage
        {
            get
            {
                return Target as IPersistencyKeyValueStorage;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPersistencyKeyValueStorageInterface"/>.
        /// </summary>
        public IPersistencyKeyValueStorageInterface TargetAsPersistencyKeyValueStorageInterface
        {
            get
            {
                return Target as IPersistencyKeyValueStorageInterface;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPersistencyPortPrototypeToFileStorageMapping"/>.
        /// </summary>
        public IPersistencyPortPrototypeToFileStorageMapping TargetAsPersistencyPortPrototypeToFileStorageMapping
        {
            get
            {
                return Target as IPersistencyPortPrototypeToFileStorageMapping;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPersistencyPortPrototypeToKeyValueStorageMapping"/>.
        /// </summary>
        public IPersistencyPortPrototypeToKeyValueStorageMapping TargetAsPersistencyPortPrototypeToKeyValueStorageMapping
        {
            get
            {
                return Target as IPersistencyPortPrototypeToKeyValueStorageMapping;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPhmCheckpoint"/>.
        /// </summary>
        public IPhmCheckpoint TargetAsPhmCheckpoint
        {
            get
            {
                return Target as IPhmCheckpoint;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPhmContributionToMachineMapping"/>.
        /// </summary>
        public IPhmContributionToMachineMapping TargetAsPhmContributionToMachineMapping
        {
            get
            {
                return Target as IPhmContributionToMachineMapping;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPhmHealthChannelInterface"/>.
        /// </summary>
        public IPhmHealthChannelInterface TargetAsPhmHealthChannelInterface
        {
            get
            {
                return Target as IPhmHealthChannelInterface;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPhmHealthChannelRecoveryNotificationInterface"/>.
        /// </summary>
        public IPhmHealthChannelRecoveryNotificationInterface TargetAsPhmHealthChannelRecoveryNotificationInterface
        {
            get
            {
                return Target as IPhmHealthChannelRecoveryNotificationInterface;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPhmHealthChannelStatus"/>.
        /// </summary>
        public IPhmHealthChannelStatus TargetAsPhmHealthChannelStatus
        {
            get
            {
                return Target as IPhmHealthChannelStatus;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPhmRecoveryActionInterface"/>.
        /// </summary>
        public IPhmRecoveryActionInterface TargetAsPhmRecoveryActionInterface
        {
            get
            {
                return Target as IPhmRecoveryActionInterface;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPhmSupervisedEntityInterface"/>.
        /// </summary>
        public IPhmSupervisedEntityInterface TargetAsPhmSupervisedEntityInterface
        {
            get
            {
                return Target as IPhmSupervisedEntityInterface;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPhmSupervisionRecoveryNotificationInterface"/>.
        /// </summary>
        public IPhmSupervisionRecoveryNotificationInterface TargetAsPhmSupervisionRecoveryNotificationInterface
        {
            get
            {
                return Target as IPhmSupervisionRecoveryNotificationInterface;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPhysicalDimension"/>.
        /// </summary>
        public IPhysicalDimension TargetAsPhysicalDimension
        {
            get
            {
                return Target as IPhysicalDimension;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPhysicalDimensionMappingSet"/>.
        /// </summary>
        public IPhysicalDimensionMappingSet TargetAsPhysicalDimensionMappingSet
        {
            get
            {
                return Target as IPhysicalDimensionMappingSet;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPlatformHealthManagementContribution"/>.
        /// </summary>
        public IPlatformHealthManagementContribution TargetAsPlatformHealthManagementContribution
        {
            get
            {
                return Target as IPlatformHealthManagementContribution;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPlatformModuleEthernetEndpointConfiguration"/>.
        /// </summary>
        public IPlatformModuleEthernetEndpointConfiguration TargetAsPlatformModuleEthernetEndpointConfiguration
        {
            get
            {
                return Target as IPlatformModuleEthernetEndpointConfiguration;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPncMappingIdent"/>.
        /// </summary>
        public IPncMappingIdent TargetAsPncMappingIdent
        {
            get
            {
                return Target as IPncMappingIdent;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPortElementToCommunicationResourceMapping"/>.
        /// </summary>
        public IPortElementToCommunicationResourceMapping TargetAsPortElementToCommunicationResourceMapping
        {
            get
            {
                return Target as IPortElementToCommunicationResourceMapping;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPortGroup"/>.
        /// </summary>
        public IPortGroup TargetAsPortGroup
        {
            get
            {
                return Target as IPortGroup;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPortInterfaceMappingSet"/>.
        /// </summary>
        public IPortInterfaceMappingSet TargetAsPortInterfaceMappingSet
        {
            get
            {
                return Target as IPortInterfaceMappingSet;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPortInterfaceToDataTypeMapping"/>.
        /// </summary>
        public IPortInterfaceToDataTypeMapping TargetAsPortInterfaceToDataTypeMapping
        {
            get
            {
                return Target as IPortInterfaceToDataTypeMapping;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPortPrototypeBlueprint"/>.
        /// </summary>
        public IPortPrototypeBlueprint TargetAsPortPrototypeBlueprint
        {
            get
            {
                return Target as IPortPrototypeBlueprint;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPossibleErrorReaction"/>.
        /// </summary>
        public IPossibleErrorReaction TargetAsPossibleErrorReaction
        {
            get
            {
                return Target as IPossibleErrorReaction;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPostBuildVariantCriterion"/>.
        /// </summary>
        public IPostBuildVariantCriterion TargetAsPostBuildVariantCriterion
        {
            get
            {
                return Target as IPostBuildVariantCriterion;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPostBuildVariantCriterionValueSet"/>.
        /// </summary>
        public IPostBuildVariantCriterionValueSet TargetAsPostBuildVariantCriterionValueSet
        {
            get
            {
                return Target as IPostBuildVariantCriterionValueSet;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPrPortPrototype"/>.
        /// </summary>
        public IPrPortPrototype TargetAsPrPortPrototype
        {
            get
            {
                // A combined port element is reachable through this view only if its type
                // implements this interface. Setting it here overwrites any provided or required
                // port held before.
                return Target as IPrPortPrototype;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPredefinedVariant"/>.
        /// </summary>
        public IPredefinedVariant TargetAsPredefinedVariant
        {
            get
            {
                return Target as IPredefinedVariant;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPrimitiveAttributeTailoring"/>.
        /// </summary>
        public IPrimitiveAttributeTailoring TargetAsPrimitiveAttributeTailoring
        {
            get
            {
                return Target as IPrimitiveAttributeTailoring;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IProcess"/>.
        /// </summary>
        public IProcess TargetAsProcess
        {
            get
            {
                // The runtime and design variants of a process are distinct interfaces, so this
                // view and TargetAsProcessDesign usually differ in which of them returns null.
                return Target as IProcess;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IProcessDesign"/>.
        /// </summary>
        public IProcessDesign TargetAsProcessDesign
        {
            get
            {
                return Target as IProcessDesign;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IProcessDesignToMachineDesignMapping"/>.
        /// </summary>
        public IProcessDesignToMachineDesignMapping TargetAsProcessDesignToMachineDesignMapping
        {
            get
            {
                return Target as IProcessDesignToMachineDesignMapping;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IProcessExecutionError"/>.
        /// </summary>
        public IProcessExecutionError TargetAsProcessExecutionError
        {
            get
            {
                return Target as IProcessExecutionError;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IProcessToMachineMapping"/>.
        /// </summary>
        public IProcessToMachineMapping TargetAsProcessToMachineMapping
        {
            get
            {
                return Target as IProcessToMachineMapping;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IProcessToMachineMappingSet"/>.
        /// </summary>
        public IProcessToMachineMappingSet TargetAsProcessToMachineMappingSet
        {
            get
            {
                return Target as IProcessToMachineMappingSet;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IProcessor"/>.
        /// </summary>
        public IProcessor TargetAsProcessor
        {
            get
            {
                return Target as IProcessor;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IProcessorCore"/>.
        /// </summary>
        public IProcessorCore TargetAsProcessorCore
        {
            get
            {
                return Target as IProcessorCore;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IProvidedServiceInstance"/>.
        /// </summary>
        public IProvidedServiceInstance TargetAsProvidedServiceInstance
        {
            get
            {
                return Target as IProvidedServiceInstance;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping"/>.
        /// </summary>
        public IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping TargetAsProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping
        {
            get
            {
                return Target as IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IProvidedSomeipServiceInstance"/>.
        /// </summary>
        public IProvidedSomeipServiceInstance TargetAsProvidedSomeipServiceInstance
        {
            get
            {
                return Target as IProvidedSomeipServiceInstance;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IProvidedUserDefinedServiceInstance"/>.
        /// </summary>
        public IProvidedUserDefinedServiceInstance TargetAsProvidedUserDefinedServiceInstance
        {
            get
            {
                return Target as IProvidedUserDefinedServiceInstance;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IPskIdentityToKeySlotMapping"/>.
        /// </summary>
        public IPskIdentityToKeySlotMapping TargetAsPskIdentityToKeySlotMapping
        {
            get
            {
                return Target as IPskIdentityToKeySlotMapping;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IRPortPrototype"/>.
        /// </summary>
        public IRPortPrototype TargetAsRPortPrototype
        {
            get
            {
                return Target as IRPortPrototype;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IRapidPrototypingScenario"/>.
        /// </summary>
        public IRapidPrototypingScenario TargetAsRapidPrototypingScenario
        {
            get
            {
                return Target as IRapidPrototypingScenario;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IRawDataStreamClientInterface"/>.
        /// </summary>
        public IRawDataStreamClientInterface TargetAsRawDataStreamClientInterface
        {
            get
            {
                return Target as IRawDataStreamClientInterface;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IRawDataStreamDeployment"/>.
        /// </summary>
        public IRawDataStreamDeployment TargetAsRawDataStreamDeployment
        {
            get
            {
                return Target as IRawDataStreamDeployment;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IRawDataStreamGrantDesign"/>.
        /// </summary>
        public IRawDataStreamGrantDesign TargetAsRawDataStreamGrantDesign
        {
            get
            {
                return Target as IRawDataStreamGrantDesign;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IRawDataStreamServerInterface"/>.
        /// </summary>
        public IRawDataStreamServerInterface TargetAsRawDataStreamServerInterface
        {
            get
            {
                return Target as IRawDataStreamServerInterface;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IRecoveryNotification"/>.
        /// </summary>
        public IRecoveryNotification TargetAsRecoveryNotification
        {
            get
            {
                return Target as IRecoveryNotification;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IRecoveryNotificationToPPortPrototypeMapping"/>.
        /// </summary>
        public IRecoveryNotificationToPPortPrototypeMapping TargetAsRecoveryNotificationToPPortPrototypeMapping
        {
            get
            {
                return Target as IRecoveryNotificationToPPortPrototypeMapping;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IReferenceTailoring"/>.
        /// </summary>
        public IReferenceTailoring TargetAsReferenceTailoring
        {
            get
            {
                return Target as IReferenceTailoring;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping"/>.
        /// </summary>
        public IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping TargetAsRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping
        {
            get
            {
                return Target as IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IRequiredSomeipServiceInstance"/>.
        /// </summary>
        public IRequiredSomeipServiceInstance TargetAsRequiredSomeipServiceInstance
        {
            get
            {
                return Target as IRequiredSomeipServiceInstance;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IRequiredUserDefinedServiceInstance"/>.
        /// </summary>
        public IRequiredUserDefinedServiceInstance TargetAsRequiredUserDefinedServiceInstance
        {
            get
            {
                return Target as IRequiredUserDefinedServiceInstance;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IResourceConsumption"/>.
        /// </summary>
        public IResourceConsumption TargetAsResourceConsumption
        {
            get
            {
                return Target as IResourceConsumption;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IResourceGroup"/>.
        /// </summary>
        public IResourceGroup TargetAsResourceGroup
        {
            get
            {
                return Target as IResourceGroup;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IRootSwClusterDesignComponentPrototype"/>.
        /// </summary>
        public IRootSwClusterDesignComponentPrototype TargetAsRootSwClusterDesignComponentPrototype
        {
            get
            {
                return Target as IRootSwClusterDesignComponentPrototype;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IRootSwComponentPrototype"/>.
        /// </summary>
        public IRootSwComponentPrototype TargetAsRootSwComponentPrototype
        {
            get
            {
                return Target as IRootSwComponentPrototype;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Gets or sets <see cref="Target"/> as <see cref="IRootSwCompositionPrototype"/>.
        /// </summary>
        public IRootSwCompositionPrototype TargetAsRootSwCompositionPrototype
        {
            get
            {
                // The last view follows the same rule as all others: one shared Target, a
                // null-returning cast on read, and an unconditional overwrite on write.
                return Target as IRootSwCompositionPrototype;
            }
            set
            {
                Target = value;
            }
        }
        #endregion
    }
}
