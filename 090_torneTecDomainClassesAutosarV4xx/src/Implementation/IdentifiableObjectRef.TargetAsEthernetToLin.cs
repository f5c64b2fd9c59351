/*
 * Exposes one shared reference, Target, through a long run of strongly typed views, one property
 * per interface type. Each getter reads Target afresh and applies an as conversion, so it yields
 * the stored object when that object implements the named interface and null otherwise, including
 * when Target itself is null. Each setter writes its argument straight into Target, the same
 * member every view reads, so all views share one slot and the last assignment through any of them
 * is what every getter then tests. No view keeps state of its own, so no call order is required
 * beyond that.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class IdentifiableObjectRef
    {

        /// <summary>
        /// Reading yields Target only when its runtime type implements
        /// IEthernetWakeupSleepOnDatalineConfigSet; any other object gives null rather than an
        /// InvalidCastException, so callers must test the result before using it. For example, if
        /// Target holds an object implementing IEvaluatedVariantSet but not this interface, this
        /// property returns null while TargetAsEvaluatedVariantSet returns the object.
        /// </summary>
        public IEthernetWakeupSleepOnDatalineConfigSet TargetAsEthernetWakeupSleepOnDatalineConfigSet
        {
            // The type test runs against the current Target on every call and nothing is cached,
            // so a write made through any other TargetAs property shows up here at the very next
            // read.
            get { return Target as IEthernetWakeupSleepOnDatalineConfigSet; }
            // This writes into Target, which every other TargetAs view reads, so it replaces what
            // all of them see. Assigning null empties the shared slot, after which every getter in
            // this class returns null, since as on a null reference gives null.
            set { Target = value; }
        }

        public IEvaluatedVariantSet TargetAsEvaluatedVariantSet
        {
            get { return Target as IEvaluatedVariantSet; }
            set { Target = value; }
        }

        /// <summary>
        /// An object implementing several of these interfaces makes several views non-null at once:
        /// one implementing both IEventHandler and IEventMapping is returned by this property and
        /// by TargetAsEventMapping. Both hand back the same instance, because an as conversion to
        /// an interface keeps the reference and makes no copy.
        /// </summary>
        public IEventHandler TargetAsEventHandler
        {
            get { return Target as IEventHandler; }
            // The setter's parameter type limits only what can be passed through this property;
            // any other view, or a direct write to Target, can store an unrelated object, which is
            // why the getter re-checks the type instead of trusting that this setter was used.
            set { Target = value; }
        }

        public IEventMapping TargetAsEventMapping
        {
            get { return Target as IEventMapping; }
            set { Target = value; }
        }

        /// <summary>
        /// The getter pattern depends only on the interface named, so a new view is added by
        /// copying one of these properties and changing the interface in all three places: the
        /// property type, the as target and the name.
        /// </summary>
        public IExclusiveArea TargetAsExclusiveArea
        {
            get { return Target as IExclusiveArea; }
            set { Target = value; }
        }

        /// <summary>
        /// Setting an object through this view and then reading TargetAsExecutableTiming gives the
        /// object back only if it also implements IExecutableTiming; sharing a name prefix gives no
        /// type relation between two views.
        /// </summary>
        public IExecutable TargetAsExecutable
        {
            get { return Target as IExecutable; }
            set { Target = value; }
        }

        /// <summary>
        /// A Target whose class implements IExecutableTiming through a base class, or through an
        /// interface that inherits IExecutableTiming, also passes the as test, because as accepts
        /// any implicit reference conversion and not only an exact type match.
        /// </summary>
        public IExecutableTiming TargetAsExecutableTiming
        {
            get { return Target as IExecutableTiming; }
            set { Target = value; }
        }

        public IExecutionOrderConstraint TargetAsExecutionOrderConstraint
        {
            get { return Target as IExecutionOrderConstraint; }
            set { Target = value; }
        }

        /// <summary>
        /// Each call reads Target on its own, so checking one view and then reading another sees
        /// any write made in between; reading a view once into a local keeps later checks on the
        /// same object.
        /// </summary>
        public IExecutionTimeConstraint TargetAsExecutionTimeConstraint
        {
            get { return Target as IExecutionTimeConstraint; }
            set { Target = value; }
        }

        /// <summary>
        /// Property names are TargetAs followed by the interface name without its first letter, so
        /// IExternalTriggerOccurredEvent becomes TargetAsExternalTriggerOccurredEvent; tools or
        /// code looking a view up by name depend on that spelling.
        /// </summary>
        public IExternalTriggerOccurredEvent TargetAsExternalTriggerOccurredEvent
        {
            get { return Target as IExternalTriggerOccurredEvent; }
            set { Target = value; }
        }

        /// <summary>
        /// Listing follows ordinal, case-sensitive order of the interface names, so
        /// IExternalTriggerOccurredEvent comes before IExternalTriggeringPointIdent: after the
        /// common prefix, uppercase O (79) sorts below lowercase i (105).
        /// </summary>
        public IExternalTriggeringPointIdent TargetAsExternalTriggeringPointIdent
        {
            get { return Target as IExternalTriggeringPointIdent; }
            set { Target = value; }
        }

        public IField TargetAsField
        {
            get { return Target as IField; }
            // Each set compiles only because IField converts implicitly to the declared type of
            // Target; a new view whose interface lacks such a conversion fails at the assignment
            // in its setter.
            set { Target = value; }
        }

        public IFieldMapping TargetAsFieldMapping
        {
            get { return Target as IFieldMapping; }
            set { Target = value; }
        }

        public IFireAndForgetMethodMapping TargetAsFireAndForgetMethodMapping
        {
            get { return Target as IFireAndForgetMethodMapping; }
            set { Target = value; }
        }

        /// <summary>
        /// Reading TargetAsFirewallRule while Target holds an IFirewallStateSwitchInterface gives
        /// null, and the other way round, unless one object implements both; the two share the
        /// Firewall prefix only.
        /// </summary>
        public IFirewallRule TargetAsFirewallRule
        {
            get { return Target as IFirewallRule; }
            set { Target = value; }
        }

        public IFirewallStateSwitchInterface TargetAsFirewallStateSwitchInterface
        {
            get { return Target as IFirewallStateSwitchInterface; }
            set { Target = value; }
        }

        public IFlatInstanceDescriptor TargetAsFlatInstanceDescriptor
        {
            get { return Target as IFlatInstanceDescriptor; }
            set { Target = value; }
        }

        public IFlatMap TargetAsFlatMap
        {
            get { return Target as IFlatMap; }
            set { Target = value; }
        }

        public IFlexrayArTpConfig TargetAsFlexrayArTpConfig
        {
            get { return Target as IFlexrayArTpConfig; }
            set { Target = value; }
        }

        public IFlexrayArTpNode TargetAsFlexrayArTpNode
        {
            get { return Target as IFlexrayArTpNode; }
            set { Target = value; }
        }

        /// <summary>
        /// Typical reading code checks one view for null and uses it, falling through to other
        /// views when it is null; with a Target implementing IFlexrayCluster, this property returns
        /// it and, for example, TargetAsFlexrayFrame returns null unless the same object implements
        /// IFlexrayFrame too.
        /// </summary>
        public IFlexrayCluster TargetAsFlexrayCluster
        {
            get { return Target as IFlexrayCluster; }
            set { Target = value; }
        }

        public IFlexrayCommunicationConnector TargetAsFlexrayCommunicationConnector
        {
            get { return Target as IFlexrayCommunicationConnector; }
            set { Target = value; }
        }

        public IFlexrayCommunicationController TargetAsFlexrayCommunicationController
        {
            get { return Target as IFlexrayCommunicationController; }
            set { Target = value; }
        }

        public IFlexrayFrame TargetAsFlexrayFrame
        {
            get { return Target as IFlexrayFrame; }
            set { Target = value; }
        }

        public IFlexrayFrameTriggering TargetAsFlexrayFrameTriggering
        {
            get { return Target as IFlexrayFrameTriggering; }
            // Passing null through this setter is accepted like any other value and empties Target
            // for all views, not only for TargetAsFlexrayFrameTriggering.
            set { Target = value; }
        }

        public IFlexrayNmCluster TargetAsFlexrayNmCluster
        {
            get { return Target as IFlexrayNmCluster; }
            set { Target = value; }
        }

        public IFlexrayNmNode TargetAsFlexrayNmNode
        {
            get { return Target as IFlexrayNmNode; }
            set { Target = value; }
        }

        public IFlexrayPhysicalChannel TargetAsFlexrayPhysicalChannel
        {
            get { return Target as IFlexrayPhysicalChannel; }
            set { Target = value; }
        }

        public IFlexrayTpConfig TargetAsFlexrayTpConfig
        {
            get { return Target as IFlexrayTpConfig; }
            set { Target = value; }
        }

        /// <summary>
        /// IFlexrayTpConfig comes before IFlexrayTpConnectionControl because after the common Con
        /// the letter f (102) sorts below n (110).
        /// </summary>
        public IFlexrayTpConnectionControl TargetAsFlexrayTpConnectionControl
        {
            get { return Target as IFlexrayTpConnectionControl; }
            set { Target = value; }
        }

        public IFlexrayTpNode TargetAsFlexrayTpNode
        {
            get { return Target as IFlexrayTpNode; }
            set { Target = value; }
        }

        public IFlexrayTpPduPool TargetAsFlexrayTpPduPool
        {
            get { return Target as IFlexrayTpPduPool; }
            set { Target = value; }
        }

        public IFmAttributeDef TargetAsFmAttributeDef
        {
            get { return Target as IFmAttributeDef; }
            set { Target = value; }
        }

        public IFmFeature TargetAsFmFeature
        {
            get { return Target as IFmFeature; }
            set { Target = value; }
        }

        /// <summary>
        /// Several IFmFeatureMap views follow one another; each tests its own interface, so an
        /// object implementing IFmFeatureMapElement is not returned by TargetAsFmFeatureMap unless
        /// its type also implements IFmFeatureMap.
        /// </summary>
        public IFmFeatureMap TargetAsFmFeatureMap
        {
            get { return Target as IFmFeatureMap; }
            set { Target = value; }
        }

        public IFmFeatureMapAssertion TargetAsFmFeatureMapAssertion
        {
            get { return Target as IFmFeatureMapAssertion; }
            set { Target = value; }
        }

        public IFmFeatureMapCondition TargetAsFmFeatureMapCondition
        {
            get { return Target as IFmFeatureMapCondition; }
            set { Target = value; }
        }

        public IFmFeatureMapElement TargetAsFmFeatureMapElement
        {
            get { return Target as IFmFeatureMapElement; }
            set { Target = value; }
        }

        public IFmFeatureModel TargetAsFmFeatureModel
        {
            get { return Target as IFmFeatureModel; }
            set { Target = value; }
        }

        public IFmFeatureRelation TargetAsFmFeatureRelation
        {
            get { return Target as IFmFeatureRelation; }
            set { Target = value; }
        }

        public IFmFeatureRestriction TargetAsFmFeatureRestriction
        {
            get { return Target as IFmFeatureRestriction; }
            set { Target = value; }
        }

        public IFmFeatureSelection TargetAsFmFeatureSelection
        {
            get { return Target as IFmFeatureSelection; }
            set { Target = value; }
        }

        public IFmFeatureSelectionSet TargetAsFmFeatureSelectionSet
        {
            get { return Target as IFmFeatureSelectionSet; }
            set { Target = value; }
        }

        /// <summary>
        /// IFramePort sorts after every IFm name, since m (109) is below r (114) as the third
        /// letter.
        /// </summary>
        public IFramePort TargetAsFramePort
        {
            get { return Target as IFramePort; }
            set { Target = value; }
        }

        public IFunctionGroupPortMapping TargetAsFunctionGroupPortMapping
        {
            get { return Target as IFunctionGroupPortMapping; }
            set { Target = value; }
        }

        public IFunctionGroupSet TargetAsFunctionGroupSet
        {
            get { return Target as IFunctionGroupSet; }
            set { Target = value; }
        }

        public IFunctionInhibitionAvailabilityNeeds TargetAsFunctionInhibitionAvailabilityNeeds
        {
            get { return Target as IFunctionInhibitionAvailabilityNeeds; }
            set { Target = value; }
        }

        public IFunctionInhibitionNeeds TargetAsFunctionInhibitionNeeds
        {
            get { return Target as IFunctionInhibitionNeeds; }
            set { Target = value; }
        }

        /// <summary>
        /// IFunctionInhibitionNeeds sorts before this IFunctionalCluster entry because uppercase I
        /// (73) is below lowercase a (97) under ordinal comparison; a case-insensitive sort would
        /// reverse the two, so adding entries that way would break the order used here.
        /// </summary>
        public IFunctionalClusterInteractsWithDiagnosticEventMapping TargetAsFunctionalClusterInteractsWithDiagnosticEventMapping
        {
            get { return Target as IFunctionalClusterInteractsWithDiagnosticEventMapping; }
            set { Target = value; }
        }

        public IFunctionalClusterInteractsWithPersistencyDeploymentMapping TargetAsFunctionalClusterInteractsWithPersistencyDeploymentMapping
        {
            get { return Target as IFunctionalClusterInteractsWithPersistencyDeploymentMapping; }
            set { Target = value; }
        }

        public IFunctionalClusterToSecurityEventDefinitionMapping TargetAsFunctionalClusterToSecurityEventDefinitionMapping
        {
            get { return Target as IFunctionalClusterToSecurityEventDefinitionMapping; }
            set { Target = value; }
        }

        /// <summary>
        /// IFurtherActionByteNeeds follows the IFunction entries because after Fu the letter n
        /// (110) is below r (114).
        /// </summary>
        public IFurtherActionByteNeeds TargetAsFurtherActionByteNeeds
        {
            get { return Target as IFurtherActionByteNeeds; }
            set { Target = value; }
        }

        public IGateway TargetAsGateway
        {
            get { return Target as IGateway; }
            set { Target = value; }
        }

        public IGeneralParameter TargetAsGeneralParameter
        {
            get { return Target as IGeneralParameter; }
            set { Target = value; }
        }

        public IGeneralPurposeConnection TargetAsGeneralPurposeConnection
        {
            get { return Target as IGeneralPurposeConnection; }
            set { Target = value; }
        }

        public IGeneralPurposeIPdu TargetAsGeneralPurposeIPdu
        {
            get { return Target as IGeneralPurposeIPdu; }
            set { Target = value; }
        }

        /// <summary>
        /// Three IGeneralPurpose views come one after another, and each tests only its own
        /// interface: an object implementing IGeneralPurposeIPdu is not returned here unless its
        /// type also implements IGeneralPurposePdu.
        /// </summary>
        public IGeneralPurposePdu TargetAsGeneralPurposePdu
        {
            get { return Target as IGeneralPurposePdu; }
            set { Target = value; }
        }

        public IGeneralPurposeTimerServiceNeeds TargetAsGeneralPurposeTimerServiceNeeds
        {
            get { return Target as IGeneralPurposeTimerServiceNeeds; }
            set { Target = value; }
        }

        public IGenericDiagnosticTransportInstantiation TargetAsGenericDiagnosticTransportInstantiation
        {
            get { return Target as IGenericDiagnosticTransportInstantiation; }
            set { Target = value; }
        }

        public IGenericEthernetFrame TargetAsGenericEthernetFrame
        {
            get { return Target as IGenericEthernetFrame; }
            set { Target = value; }
        }

        public IGenericModuleInstantiation TargetAsGenericModuleInstantiation
        {
            get { return Target as IGenericModuleInstantiation; }
            set { Target = value; }
        }

        public IGenericTpConnection TargetAsGenericTpConnection
        {
            get { return Target as IGenericTpConnection; }
            set { Target = value; }
        }

        public IGlobalSupervision TargetAsGlobalSupervision
        {
            get { return Target as IGlobalSupervision; }
            set { Target = value; }
        }

        public IGlobalSupervisionNeeds TargetAsGlobalSupervisionNeeds
        {
            get { return Target as IGlobalSupervisionNeeds; }
            set { Target = value; }
        }

        /// <summary>
        /// The IGlobalTime master and slave views form matched pairs, yet each getter tests a
        /// single interface, so a Target found through TargetAsGlobalTimeCanMaster gives null from
        /// TargetAsGlobalTimeCanSlave unless it implements both.
        /// </summary>
        public IGlobalTimeCanMaster TargetAsGlobalTimeCanMaster
        {
            get { return Target as IGlobalTimeCanMaster; }
            set { Target = value; }
        }

        public IGlobalTimeCanSlave TargetAsGlobalTimeCanSlave
        {
            get { return Target as IGlobalTimeCanSlave; }
            set { Target = value; }
        }

        public IGlobalTimeDomain TargetAsGlobalTimeDomain
        {
            get { return Target as IGlobalTimeDomain; }
            set { Target = value; }
        }

        public IGlobalTimeEthMaster TargetAsGlobalTimeEthMaster
        {
            get { return Target as IGlobalTimeEthMaster; }
            set { Target = value; }
        }

        public IGlobalTimeEthSlave TargetAsGlobalTimeEthSlave
        {
            get { return Target as IGlobalTimeEthSlave; }
            set { Target = value; }
        }

        public IGlobalTimeFrMaster TargetAsGlobalTimeFrMaster
        {
            get { return Target as IGlobalTimeFrMaster; }
            set { Target = value; }
        }

        public IGlobalTimeFrSlave TargetAsGlobalTimeFrSlave
        {
            get { return Target as IGlobalTimeFrSlave; }
            set { Target = value; }
        }

        public IGlobalTimeGateway TargetAsGlobalTimeGateway
        {
            get { return Target as IGlobalTimeGateway; }
            set { Target = value; }
        }

        public IHardwareTestNeeds TargetAsHardwareTestNeeds
        {
            get { return Target as IHardwareTestNeeds; }
            set { Target = value; }
        }

        public IHealthChannelExternalStatus TargetAsHealthChannelExternalStatus
        {
            get { return Target as IHealthChannelExternalStatus; }
            set { Target = value; }
        }

        public IHealthChannelSupervision TargetAsHealthChannelSupervision
        {
            get { return Target as IHealthChannelSupervision; }
            set { Target = value; }
        }

        public IHwAttributeDef TargetAsHwAttributeDef
        {
            get { return Target as IHwAttributeDef; }
            set { Target = value; }
        }

        public IHwAttributeLiteralDef TargetAsHwAttributeLiteralDef
        {
            get { return Target as IHwAttributeLiteralDef; }
            set { Target = value; }
        }

        public IHwCategory TargetAsHwCategory
        {
            get { return Target as IHwCategory; }
            set { Target = value; }
        }

        public IHwElement TargetAsHwElement
        {
            get { return Target as IHwElement; }
            set { Target = value; }
        }

        public IHwPin TargetAsHwPin
        {
            get { return Target as IHwPin; }
            set { Target = value; }
        }

        public IHwPinGroup TargetAsHwPinGroup
        {
            get { return Target as IHwPinGroup; }
            set { Target = value; }
        }

        public IHwType TargetAsHwType
        {
            get { return Target as IHwType; }
            set { Target = value; }
        }

        /// <summary>
        /// IIPduPort comes before the IIPv6 entries because d (100) is below v (118), and the whole
        /// IIP and IIS group comes before IIamModuleInstantiation because uppercase P and S sort
        /// below lowercase a.
        /// </summary>
        public IIPduPort TargetAsIPduPort
        {
            get { return Target as IIPduPort; }
            set { Target = value; }
        }

        public IIPv6ExtHeaderFilterList TargetAsIPv6ExtHeaderFilterList
        {
            get { return Target as IIPv6ExtHeaderFilterList; }
            set { Target = value; }
        }

        public IIPv6ExtHeaderFilterSet TargetAsIPv6ExtHeaderFilterSet
        {
            get { return Target as IIPv6ExtHeaderFilterSet; }
            set { Target = value; }
        }

        /// <summary>
        /// The interface name begins with two capitals, and the view name drops only the first,
        /// giving TargetAsISignal; the same holds for every IISignal view that follows.
        /// </summary>
        public IISignal TargetAsISignal
        {
            get { return Target as IISignal; }
            set { Target = value; }
        }

        public IISignalGroup TargetAsISignalGroup
        {
            get { return Target as IISignalGroup; }
            set { Target = value; }
        }

        public IISignalIPdu TargetAsISignalIPdu
        {
            get { return Target as IISignalIPdu; }
            set { Target = value; }
        }

        public IISignalIPduGroup TargetAsISignalIPduGroup
        {
            get { return Target as IISignalIPduGroup; }
            set { Target = value; }
        }

        public IISignalPort TargetAsISignalPort
        {
            get { return Target as IISignalPort; }
            set { Target = value; }
        }

        public IISignalToIPduMapping TargetAsISignalToIPduMapping
        {
            get { return Target as IISignalToIPduMapping; }
            set { Target = value; }
        }

        public IISignalTriggering TargetAsISignalTriggering
        {
            get { return Target as IISignalTriggering; }
            set { Target = value; }
        }

        public IIamModuleInstantiation TargetAsIamModuleInstantiation
        {
            get { return Target as IIamModuleInstantiation; }
            set { Target = value; }
        }

        public IIdsDesign TargetAsIdsDesign
        {
            get { return Target as IIdsDesign; }
            set { Target = value; }
        }

        public IIdsMgrCustomTimestampNeeds TargetAsIdsMgrCustomTimestampNeeds
        {
            get { return Target as IIdsMgrCustomTimestampNeeds; }
            set { Target = value; }
        }

        /// <summary>
        /// IIdsMgrNeeds comes before every IIdsm entry because uppercase M (77) is below lowercase
        /// m (109) under ordinal comparison.
        /// </summary>
        public IIdsMgrNeeds TargetAsIdsMgrNeeds
        {
            get { return Target as IIdsMgrNeeds; }
            set { Target = value; }
        }

        public IIdsmContextProviderInterface TargetAsIdsmContextProviderInterface
        {
            get { return Target as IIdsmContextProviderInterface; }
            set { Target = value; }
        }

        public IIdsmContextProviderMapping TargetAsIdsmContextProviderMapping
        {
            get { return Target as IIdsmContextProviderMapping; }
            set { Target = value; }
        }

        public IIdsmInstance TargetAsIdsmInstance
        {
            get { return Target as IIdsmInstance; }
            set { Target = value; }
        }

        public IIdsmModuleInstantiation TargetAsIdsmModuleInstantiation
        {
            get { return Target as IIdsmModuleInstantiation; }
            set { Target = value; }
        }

        public IIdsmProperties TargetAsIdsmProperties
        {
            get { return Target as IIdsmProperties; }
            set { Target = value; }
        }

        public IIdsmQualifiedEventReceiverInterface TargetAsIdsmQualifiedEventReceiverInterface
        {
            get { return Target as IIdsmQualifiedEventReceiverInterface; }
            set { Target = value; }
        }

        public IIdsmQualifiedEventReceiverMapping TargetAsIdsmQualifiedEventReceiverMapping
        {
            get { return Target as IIdsmQualifiedEventReceiverMapping; }
            set { Target = value; }
        }

        public IIdsmRateLimitation TargetAsIdsmRateLimitation
        {
            get { return Target as IIdsmRateLimitation; }
            set { Target = value; }
        }

        public IIdsmReportingModeProviderInterface TargetAsIdsmReportingModeProviderInterface
        {
            get { return Target as IIdsmReportingModeProviderInterface; }
            set { Target = value; }
        }

        public IIdsmReportingModeProviderMapping TargetAsIdsmReportingModeProviderMapping
        {
            get { return Target as IIdsmReportingModeProviderMapping; }
            set { Target = value; }
        }

        public IIdsmTimestampProviderInterface TargetAsIdsmTimestampProviderInterface
        {
            get { return Target as IIdsmTimestampProviderInterface; }
            set { Target = value; }
        }

        public IIdsmTimestampProviderMapping TargetAsIdsmTimestampProviderMapping
        {
            get { return Target as IIdsmTimestampProviderMapping; }
            set { Target = value; }
        }

        public IIdsmTrafficLimitation TargetAsIdsmTrafficLimitation
        {
            get { return Target as IIdsmTrafficLimitation; }
            set { Target = value; }
        }

        public IIeee1722AcfBusPartRawDataStreamConsumerMapping TargetAsIeee1722AcfBusPartRawDataStreamConsumerMapping
        {
            get { return Target as IIeee1722AcfBusPartRawDataStreamConsumerMapping; }
            set { Target = value; }
        }

        public IIeee1722AcfBusRawDataStreamConsumerMapping TargetAsIeee1722AcfBusRawDataStreamConsumerMapping
        {
            get { return Target as IIeee1722AcfBusRawDataStreamConsumerMapping; }
            set { Target = value; }
        }

        public IIeee1722RawDataStreamConsumerInterface TargetAsIeee1722RawDataStreamConsumerInterface
        {
            get { return Target as IIeee1722RawDataStreamConsumerInterface; }
            set { Target = value; }
        }

        public IIeee1722RawDataStreamConsumerMapping TargetAsIeee1722RawDataStreamConsumerMapping
        {
            get { return Target as IIeee1722RawDataStreamConsumerMapping; }
            set { Target = value; }
        }

        public IIeee1722RawDataStreamProducerInterface TargetAsIeee1722RawDataStreamProducerInterface
        {
            get { return Target as IIeee1722RawDataStreamProducerInterface; }
            set { Target = value; }
        }

        public IIeee1722RawDataStreamProducerMapping TargetAsIeee1722RawDataStreamProducerMapping
        {
            get { return Target as IIeee1722RawDataStreamProducerMapping; }
            set { Target = value; }
        }

        public IIeee1722TpAafConnection TargetAsIeee1722TpAafConnection
        {
            get { return Target as IIeee1722TpAafConnection; }
            set { Target = value; }
        }

        public IIeee1722TpAcfCan TargetAsIeee1722TpAcfCan
        {
            get { return Target as IIeee1722TpAcfCan; }
            set { Target = value; }
        }

        /// <summary>
        /// Each Part view tests a separate interface from its base name, so a Target implementing
        /// IIeee1722TpAcfCan gives null from TargetAsIeee1722TpAcfCanPart unless it implements that
        /// interface as well.
        /// </summary>
        public IIeee1722TpAcfCanPart TargetAsIeee1722TpAcfCanPart
        {
            get { return Target as IIeee1722TpAcfCanPart; }
            set { Target = value; }
        }

        public IIeee1722TpAcfConnection TargetAsIeee1722TpAcfConnection
        {
            get { return Target as IIeee1722TpAcfConnection; }
            set { Target = value; }
        }

        public IIeee1722TpAcfLin TargetAsIeee1722TpAcfLin
        {
            get { return Target as IIeee1722TpAcfLin; }
            set { Target = value; }
        }

        public IIeee1722TpAcfLinPart TargetAsIeee1722TpAcfLinPart
        {
            get { return Target as IIeee1722TpAcfLinPart; }
            set { Target = value; }
        }

        public IIeee1722TpConfig TargetAsIeee1722TpConfig
        {
            get { return Target as IIeee1722TpConfig; }
            set { Target = value; }
        }

        public IIeee1722TpCrfConnection TargetAsIeee1722TpCrfConnection
        {
            get { return Target as IIeee1722TpCrfConnection; }
            set { Target = value; }
        }

        public IIeee1722TpEthernetFrame TargetAsIeee1722TpEthernetFrame
        {
            get { return Target as IIeee1722TpEthernetFrame; }
            set { Target = value; }
        }

        public IIeee1722TpIidcConnection TargetAsIeee1722TpIidcConnection
        {
            get { return Target as IIeee1722TpIidcConnection; }
            set { Target = value; }
        }

        public IIeee1722TpRvfConnection TargetAsIeee1722TpRvfConnection
        {
            get { return Target as IIeee1722TpRvfConnection; }
            set { Target = value; }
        }

        /// <summary>
        /// A null Target yields null here just as a Target of another type does, so a null result
        /// does not tell an empty reference apart from a mismatched one; reading Target directly is
        /// the way to tell them apart.
        /// </summary>
        public IImplementationDataType TargetAsImplementationDataType
        {
            get { return Target as IImplementationDataType; }
            set { Target = value; }
        }

        public IImplementationDataTypeElement TargetAsImplementationDataTypeElement
        {
            get { return Target as IImplementationDataTypeElement; }
            set { Target = value; }
        }

        public IImpositionTime TargetAsImpositionTime
        {
            get { return Target as IImpositionTime; }
            set { Target = value; }
        }

        public IImpositionTimeDefinitionGroup TargetAsImpositionTimeDefinitionGroup
        {
            get { return Target as IImpositionTimeDefinitionGroup; }
            set { Target = value; }
        }

        public IIndicatorStatusNeeds TargetAsIndicatorStatusNeeds
        {
            get { return Target as IIndicatorStatusNeeds; }
            set { Target = value; }
        }

        public IInitEvent TargetAsInitEvent
        {
            get { return Target as IInitEvent; }
            set { Target = value; }
        }

        public IInterfaceMapping TargetAsInterfaceMapping
        {
            get { return Target as IInterfaceMapping; }
            set { Target = value; }
        }

        public IInternalTriggerOccurredEvent TargetAsInternalTriggerOccurredEvent
        {
            get { return Target as IInternalTriggerOccurredEvent; }
            set { Target = value; }
        }

        /// <summary>
        /// IInternalTriggeringPoint comes between IInternalTriggerOccurredEvent and
        /// IInterpolationRoutineMappingSet: Intern sorts below Interp because n (110) is below p
        /// (112).
        /// </summary>
        public IInternalTriggeringPoint TargetAsInternalTriggeringPoint
        {
            get { return Target as IInternalTriggeringPoint; }
            set { Target = value; }
        }

        public IInterpolationRoutineMappingSet TargetAsInterpolationRoutineMappingSet
        {
            get { return Target as IInterpolationRoutineMappingSet; }
            set { Target = value; }
        }

        public IIpIamRemoteSubject TargetAsIpIamRemoteSubject
        {
            get { return Target as IIpIamRemoteSubject; }
            set { Target = value; }
        }

        public IIpSecConfigProps TargetAsIpSecConfigProps
        {
            get { return Target as IIpSecConfigProps; }
            set { Target = value; }
        }

        public IIpSecIamRemoteSubject TargetAsIpSecIamRemoteSubject
        {
            get { return Target as IIpSecIamRemoteSubject; }
            set { Target = value; }
        }

        public IIpSecRule TargetAsIpSecRule
        {
            get { return Target as IIpSecRule; }
            set { Target = value; }
        }

        /// <summary>
        /// J1939 views keep the same shared-slot rule: assigning an IJ1939Cluster here replaces any
        /// Lin, Flexray or other target stored earlier through its own view.
        /// </summary>
        public IJ1939Cluster TargetAsJ1939Cluster
        {
            get { return Target as IJ1939Cluster; }
            set { Target = value; }
        }

        public IJ1939ControllerApplication TargetAsJ1939ControllerApplication
        {
            get { return Target as IJ1939ControllerApplication; }
            set { Target = value; }
        }

        public IJ1939DcmDm19Support TargetAsJ1939DcmDm19Support
        {
            get { return Target as IJ1939DcmDm19Support; }
            set { Target = value; }
        }

        public IJ1939DcmIPdu TargetAsJ1939DcmIPdu
        {
            get { return Target as IJ1939DcmIPdu; }
            set { Target = value; }
        }

        public IJ1939NmCluster TargetAsJ1939NmCluster
        {
            get { return Target as IJ1939NmCluster; }
            set { Target = value; }
        }

        public IJ1939NmNode TargetAsJ1939NmNode
        {
            get { return Target as IJ1939NmNode; }
            set { Target = value; }
        }

        public IJ1939ProtectedIPdu TargetAsJ1939ProtectedIPdu
        {
            get { return Target as IJ1939ProtectedIPdu; }
            set { Target = value; }
        }

        public IJ1939RmIncomingRequestServiceNeeds TargetAsJ1939RmIncomingRequestServiceNeeds
        {
            get { return Target as IJ1939RmIncomingRequestServiceNeeds; }
            set { Target = value; }
        }

        public IJ1939RmOutgoingRequestServiceNeeds TargetAsJ1939RmOutgoingRequestServiceNeeds
        {
            get { return Target as IJ1939RmOutgoingRequestServiceNeeds; }
            set { Target = value; }
        }

        public IJ1939SharedAddressCluster TargetAsJ1939SharedAddressCluster
        {
            get { return Target as IJ1939SharedAddressCluster; }
            set { Target = value; }
        }

        public IJ1939TpConfig TargetAsJ1939TpConfig
        {
            get { return Target as IJ1939TpConfig; }
            set { Target = value; }
        }

        public IJ1939TpNode TargetAsJ1939TpNode
        {
            get { return Target as IJ1939TpNode; }
            set { Target = value; }
        }

        /// <summary>
        /// IKeyword sorts before IKeywordSet because a name that is a prefix of another sorts first
        /// under ordinal comparison.
        /// </summary>
        public IKeyword TargetAsKeyword
        {
            get { return Target as IKeyword; }
            set { Target = value; }
        }

        public IKeywordSet TargetAsKeywordSet
        {
            get { return Target as IKeywordSet; }
            set { Target = value; }
        }

        public ILatencyTimingConstraint TargetAsLatencyTimingConstraint
        {
            get { return Target as ILatencyTimingConstraint; }
            set { Target = value; }
        }

        public ILifeCycleInfoSet TargetAsLifeCycleInfoSet
        {
            get { return Target as ILifeCycleInfoSet; }
            set { Target = value; }
        }

        public ILifeCycleState TargetAsLifeCycleState
        {
            get { return Target as ILifeCycleState; }
            set { Target = value; }
        }

        public ILifeCycleStateDefinitionGroup TargetAsLifeCycleStateDefinitionGroup
        {
            get { return Target as ILifeCycleStateDefinitionGroup; }
            set { Target = value; }
        }

        /// <summary>
        /// ILinCluster follows the ILifeCycle entries because f (102) is below n (110) as the
        /// fourth letter.
        /// </summary>
        public ILinCluster TargetAsLinCluster
        {
            get { return Target as ILinCluster; }
            set { Target = value; }
        }

        public ILinCommunicationConnector TargetAsLinCommunicationConnector
        {
            get { return Target as ILinCommunicationConnector; }
            set { Target = value; }
        }

        public ILinEventTriggeredFrame TargetAsLinEventTriggeredFrame
        {
            get { return Target as ILinEventTriggeredFrame; }
            set { Target = value; }
        }

        public ILinFrameTriggering TargetAsLinFrameTriggering
        {
            get { return Target as ILinFrameTriggering; }
            set { Target = value; }
        }

        public ILinMaster TargetAsLinMaster
        {
            get { return Target as ILinMaster; }
            set { Target = value; }
        }

        public ILinNmCluster TargetAsLinNmCluster
        {
            get { return Target as ILinNmCluster; }
            set { Target = value; }
        }

        public ILinPhysicalChannel TargetAsLinPhysicalChannel
        {
            get { return Target as ILinPhysicalChannel; }
            set { Target = value; }
        }

        public ILinScheduleTable TargetAsLinScheduleTable
        {
            get { return Target as ILinScheduleTable; }
            set { Target = value; }
        }

        public ILinSlave TargetAsLinSlave
        {
            get { return Target as ILinSlave; }
            set { Target = value; }
        }

        /// <summary>
        /// Last view in the list; a new interface whose name sorts after ILinSporadicFrame goes
        /// below it, and one sorting earlier goes where its ordinal position falls.
        /// </summary>
        public ILinSporadicFrame TargetAsLinSporadicFrame
        {
            get { return Target as ILinSporadicFrame; }
            set { Target = value; }
        }
    }
}
