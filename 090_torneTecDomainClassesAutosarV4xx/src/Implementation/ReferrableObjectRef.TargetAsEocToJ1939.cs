using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Describes the target of an XML reference.
    /// </summary>
    public partial class ReferrableObjectRef : AutosarObjectRef, IReferrableObjectRef
    {

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IEocExecutableEntityRefGroup"/>.</summary>
        public IEocExecutableEntityRefGroup TargetAsEocExecutableEntityRefGroup 
        { 
            get
            {
                // The "as" cast yields null when the target is of another kind, and also when no
                // target is set. Callers cannot tell those two cases apart from this property
                // alone.
                return Target as IEocExecutableEntityRefGroup;
            }
            set
            {
                // Storing through Target means a later read through a different TargetAs property
                // returns null unless the stored object also implements that interface.
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IErrorTracerNeeds"/>.</summary>
        public IErrorTracerNeeds TargetAsErrorTracerNeeds 
        { 
            get
            {
                // One object may implement several of these interfaces. In that case more than one
                // TargetAs property returns the same non-null instance.
                return Target as IErrorTracerNeeds;
            }
            set
            {
                // Assigning null here goes to Target as null. What that does to the reference is
                // decided by SetTarget, not by this property.
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IEthIpProps"/>.</summary>
        public IEthIpProps TargetAsEthIpProps 
        { 
            get
            {
                // Returns null instead of throwing when the kinds do not match. Code that reads
                // this must check for null before using the result.
                return Target as IEthIpProps;
            }
            set
            {
                // Only an IEthIpProps can be passed in here. The stored value still replaces any
                // previous target of any kind.
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IEthTcpIpIcmpProps"/>.</summary>
        public IEthTcpIpIcmpProps TargetAsEthTcpIpIcmpProps 
        { 
            get
            {
                return Target as IEthTcpIpIcmpProps;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IEthTcpIpProps"/>.</summary>
        public IEthTcpIpProps TargetAsEthTcpIpProps 
        { 
            get
            {
                return Target as IEthTcpIpProps;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IEthTpConfig"/>.</summary>
        public IEthTpConfig TargetAsEthTpConfig 
        { 
            get
            {
                return Target as IEthTpConfig;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IEthernetCluster"/>.</summary>
        public IEthernetCluster TargetAsEthernetCluster 
        { 
            get
            {
                // A frame, channel or connector stored through another property makes this return
                // null, even though they belong to the same network.
                return Target as IEthernetCluster;
            }
            set
            {
                // Replaces the whole target. No separate cluster slot exists beside the general
                // one.
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IEthernetCommunicationConnector"/>.</summary>
        public IEthernetCommunicationConnector TargetAsEthernetCommunicationConnector 
        { 
            get
            {
                return Target as IEthernetCommunicationConnector;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IEthernetCommunicationController"/>.</summary>
        public IEthernetCommunicationController TargetAsEthernetCommunicationController 
        { 
            get
            {
                return Target as IEthernetCommunicationController;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IEthernetFrame"/>.</summary>
        public IEthernetFrame TargetAsEthernetFrame 
        { 
            get
            {
                // The Ethernet, FlexRay and IEEE 1722 frame kinds are separate interfaces. A
                // target is returned here only if it implements IEthernetFrame itself.
                return Target as IEthernetFrame;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IEthernetFrameTriggering"/>.</summary>
        public IEthernetFrameTriggering TargetAsEthernetFrameTriggering 
        { 
            get
            {
                return Target as IEthernetFrameTriggering;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IEthernetPhysicalChannel"/>.</summary>
        public IEthernetPhysicalChannel TargetAsEthernetPhysicalChannel 
        { 
            get
            {
                return Target as IEthernetPhysicalChannel;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IEthernetPriorityRegeneration"/>.</summary>
        public IEthernetPriorityRegeneration TargetAsEthernetPriorityRegeneration 
        { 
            get
            {
                return Target as IEthernetPriorityRegeneration;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IEthernetRawDataStreamClientMapping"/>.</summary>
        public IEthernetRawDataStreamClientMapping TargetAsEthernetRawDataStreamClientMapping 
        { 
            get
            {
                return Target as IEthernetRawDataStreamClientMapping;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IEthernetRawDataStreamGrant"/>.</summary>
        public IEthernetRawDataStreamGrant TargetAsEthernetRawDataStreamGrant 
        { 
            get
            {
                return Target as IEthernetRawDataStreamGrant;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IEthernetRawDataStreamServerMapping"/>.</summary>
        public IEthernetRawDataStreamServerMapping TargetAsEthernetRawDataStreamServerMapping 
        { 
            get
            {
                return Target as IEthernetRawDataStreamServerMapping;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IEthernetWakeupSleepOnDatalineConfig"/>.</summary>
        public IEthernetWakeupSleepOnDatalineConfig TargetAsEthernetWakeupSleepOnDatalineConfig 
        { 
            get
            {
                return Target as IEthernetWakeupSleepOnDatalineConfig;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IEthernetWakeupSleepOnDatalineConfigSet"/>.</summary>
        public IEthernetWakeupSleepOnDatalineConfigSet TargetAsEthernetWakeupSleepOnDatalineConfigSet 
        { 
            get
            {
                return Target as IEthernetWakeupSleepOnDatalineConfigSet;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IEvaluatedVariantSet"/>.</summary>
        public IEvaluatedVariantSet TargetAsEvaluatedVariantSet 
        { 
            get
            {
                return Target as IEvaluatedVariantSet;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IEventHandler"/>.</summary>
        public IEventHandler TargetAsEventHandler 
        { 
            get
            {
                return Target as IEventHandler;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IEventMapping"/>.</summary>
        public IEventMapping TargetAsEventMapping 
        { 
            get
            {
                return Target as IEventMapping;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IExclusiveArea"/>.</summary>
        public IExclusiveArea TargetAsExclusiveArea 
        { 
            get
            {
                return Target as IExclusiveArea;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IExclusiveAreaNestingOrder"/>.</summary>
        public IExclusiveAreaNestingOrder TargetAsExclusiveAreaNestingOrder 
        { 
            get
            {
                return Target as IExclusiveAreaNestingOrder;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IExecutable"/>.</summary>
        public IExecutable TargetAsExecutable 
        { 
            get
            {
                return Target as IExecutable;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IExecutableEntityActivationReason"/>.</summary>
        public IExecutableEntityActivationReason TargetAsExecutableEntityActivationReason 
        { 
            get
            {
                return Target as IExecutableEntityActivationReason;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IExecutableTiming"/>.</summary>
        public IExecutableTiming TargetAsExecutableTiming 
        { 
            get
            {
                return Target as IExecutableTiming;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IExecutionOrderConstraint"/>.</summary>
        public IExecutionOrderConstraint TargetAsExecutionOrderConstraint 
        { 
            get
            {
                return Target as IExecutionOrderConstraint;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IExecutionTimeConstraint"/>.</summary>
        public IExecutionTimeConstraint TargetAsExecutionTimeConstraint 
        { 
            get
            {
                return Target as IExecutionTimeConstraint;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IExternalTriggerOccurredEvent"/>.</summary>
        public IExternalTriggerOccurredEvent TargetAsExternalTriggerOccurredEvent 
        { 
            get
            {
                return Target as IExternalTriggerOccurredEvent;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IExternalTriggeringPointIdent"/>.</summary>
        public IExternalTriggeringPointIdent TargetAsExternalTriggeringPointIdent 
        { 
            get
            {
                return Target as IExternalTriggeringPointIdent;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IField"/>.</summary>
        public IField TargetAsField 
        { 
            get
            {
                return Target as IField;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFieldMapping"/>.</summary>
        public IFieldMapping TargetAsFieldMapping 
        { 
            get
            {
                return Target as IFieldMapping;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFireAndForgetMethodMapping"/>.</summary>
        public IFireAndForgetMethodMapping TargetAsFireAndForgetMethodMapping 
        { 
            get
            {
                return Target as IFireAndForgetMethodMapping;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFirewallRule"/>.</summary>
        public IFirewallRule TargetAsFirewallRule 
        { 
            get
            {
                return Target as IFirewallRule;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFirewallStateSwitchInterface"/>.</summary>
        public IFirewallStateSwitchInterface TargetAsFirewallStateSwitchInterface 
        { 
            get
            {
                return Target as IFirewallStateSwitchInterface;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFlatInstanceDescriptor"/>.</summary>
        public IFlatInstanceDescriptor TargetAsFlatInstanceDescriptor 
        { 
            get
            {
                return Target as IFlatInstanceDescriptor;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFlatMap"/>.</summary>
        public IFlatMap TargetAsFlatMap 
        { 
            get
            {
                return Target as IFlatMap;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFlexrayArTpConfig"/>.</summary>
        public IFlexrayArTpConfig TargetAsFlexrayArTpConfig 
        { 
            get
            {
                return Target as IFlexrayArTpConfig;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFlexrayArTpNode"/>.</summary>
        public IFlexrayArTpNode TargetAsFlexrayArTpNode 
        { 
            get
            {
                return Target as IFlexrayArTpNode;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFlexrayCluster"/>.</summary>
        public IFlexrayCluster TargetAsFlexrayCluster 
        { 
            get
            {
                // A FlexRay cluster target makes every Ethernet or J1939 cluster property return
                // null, because all of them read the same single target.
                return Target as IFlexrayCluster;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFlexrayCommunicationConnector"/>.</summary>
        public IFlexrayCommunicationConnector TargetAsFlexrayCommunicationConnector 
        { 
            get
            {
                return Target as IFlexrayCommunicationConnector;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFlexrayCommunicationController"/>.</summary>
        public IFlexrayCommunicationController TargetAsFlexrayCommunicationController 
        { 
            get
            {
                return Target as IFlexrayCommunicationController;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFlexrayFrame"/>.</summary>
        public IFlexrayFrame TargetAsFlexrayFrame 
        { 
            get
            {
                return Target as IFlexrayFrame;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFlexrayFrameTriggering"/>.</summary>
        public IFlexrayFrameTriggering TargetAsFlexrayFrameTriggering 
        { 
            get
            {
                return Target as IFlexrayFrameTriggering;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFlexrayNmCluster"/>.</summary>
        public IFlexrayNmCluster TargetAsFlexrayNmCluster 
        { 
            get
            {
                return Target as IFlexrayNmCluster;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFlexrayNmNode"/>.</summary>
        public IFlexrayNmNode TargetAsFlexrayNmNode 
        { 
            get
            {
                return Target as IFlexrayNmNode;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFlexrayPhysicalChannel"/>.</summary>
        public IFlexrayPhysicalChannel TargetAsFlexrayPhysicalChannel 
        { 
            get
            {
                return Target as IFlexrayPhysicalChannel;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFlexrayTpConfig"/>.</summary>
        public IFlexrayTpConfig TargetAsFlexrayTpConfig 
        { 
            get
            {
                return Target as IFlexrayTpConfig;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFlexrayTpConnectionControl"/>.</summary>
        public IFlexrayTpConnectionControl TargetAsFlexrayTpConnectionControl 
        { 
            get
            {
                return Target as IFlexrayTpConnectionControl;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFlexrayTpNode"/>.</summary>
        public IFlexrayTpNode TargetAsFlexrayTpNode 
        { 
            get
            {
                return Target as IFlexrayTpNode;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFlexrayTpPduPool"/>.</summary>
        public IFlexrayTpPduPool TargetAsFlexrayTpPduPool 
        { 
            get
            {
                return Target as IFlexrayTpPduPool;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFmAttributeDef"/>.</summary>
        public IFmAttributeDef TargetAsFmAttributeDef 
        { 
            get
            {
                return Target as IFmAttributeDef;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFmFeature"/>.</summary>
        public IFmFeature TargetAsFmFeature 
        { 
            get
            {
                return Target as IFmFeature;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFmFeatureMap"/>.</summary>
        public IFmFeatureMap TargetAsFmFeatureMap 
        { 
            get
            {
                return Target as IFmFeatureMap;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFmFeatureMapAssertion"/>.</summary>
        public IFmFeatureMapAssertion TargetAsFmFeatureMapAssertion 
        { 
            get
            {
                return Target as IFmFeatureMapAssertion;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFmFeatureMapCondition"/>.</summary>
        public IFmFeatureMapCondition TargetAsFmFeatureMapCondition 
        { 
            get
            {
                return Target as IFmFeatureMapCondition;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFmFeatureMapElement"/>.</summary>
        public IFmFeatureMapElement TargetAsFmFeatureMapElement 
        { 
            get
            {
                return Target as IFmFeatureMapElement;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFmFeatureModel"/>.</summary>
        public IFmFeatureModel TargetAsFmFeatureModel 
        { 
            get
            {
                return Target as IFmFeatureModel;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFmFeatureRelation"/>.</summary>
        public IFmFeatureRelation TargetAsFmFeatureRelation 
        { 
            get
            {
                return Target as IFmFeatureRelation;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFmFeatureRestriction"/>.</summary>
        public IFmFeatureRestriction TargetAsFmFeatureRestriction 
        { 
            get
            {
                return Target as IFmFeatureRestriction;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFmFeatureSelection"/>.</summary>
        public IFmFeatureSelection TargetAsFmFeatureSelection 
        { 
            get
            {
                return Target as IFmFeatureSelection;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFmFeatureSelectionSet"/>.</summary>
        public IFmFeatureSelectionSet TargetAsFmFeatureSelectionSet 
        { 
            get
            {
                return Target as IFmFeatureSelectionSet;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFramePort"/>.</summary>
        public IFramePort TargetAsFramePort 
        { 
            get
            {
                return Target as IFramePort;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFunctionGroupPortMapping"/>.</summary>
        public IFunctionGroupPortMapping TargetAsFunctionGroupPortMapping 
        { 
            get
            {
                return Target as IFunctionGroupPortMapping;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFunctionGroupSet"/>.</summary>
        public IFunctionGroupSet TargetAsFunctionGroupSet 
        { 
            get
            {
                return Target as IFunctionGroupSet;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFunctionInhibitionAvailabilityNeeds"/>.</summary>
        public IFunctionInhibitionAvailabilityNeeds TargetAsFunctionInhibitionAvailabilityNeeds 
        { 
            get
            {
                return Target as IFunctionInhibitionAvailabilityNeeds;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFunctionInhibitionNeeds"/>.</summary>
        public IFunctionInhibitionNeeds TargetAsFunctionInhibitionNeeds 
        { 
            get
            {
                return Target as IFunctionInhibitionNeeds;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFunctionalClusterInteractsWithDiagnosticEventMapping"/>.</summary>
        public IFunctionalClusterInteractsWithDiagnosticEventMapping TargetAsFunctionalClusterInteractsWithDiagnosticEventMapping 
        { 
            get
            {
                return Target as IFunctionalClusterInteractsWithDiagnosticEventMapping;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFunctionalClusterInteractsWithPersistencyDeploymentMapping"/>.</summary>
        public IFunctionalClusterInteractsWithPersistencyDeploymentMapping TargetAsFunctionalClusterInteractsWithPersistencyDeploymentMapping 
        { 
            get
            {
                return Target as IFunctionalClusterInteractsWithPersistencyDeploymentMapping;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFunctionalClusterToSecurityEventDefinitionMapping"/>.</summary>
        public IFunctionalClusterToSecurityEventDefinitionMapping TargetAsFunctionalClusterToSecurityEventDefinitionMapping 
        { 
            get
            {
                return Target as IFunctionalClusterToSecurityEventDefinitionMapping;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IFurtherActionByteNeeds"/>.</summary>
        public IFurtherActionByteNeeds TargetAsFurtherActionByteNeeds 
        { 
            get
            {
                return Target as IFurtherActionByteNeeds;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IGateway"/>.</summary>
        public IGateway TargetAsGateway 
        { 
            get
            {
                return Target as IGateway;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IGeneralParameter"/>.</summary>
        public IGeneralParameter TargetAsGeneralParameter 
        { 
            get
            {
                return Target as IGeneralParameter;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IGeneralPurposeConnection"/>.</summary>
        public IGeneralPurposeConnection TargetAsGeneralPurposeConnection 
        { 
            get
            {
                return Target as IGeneralPurposeConnection;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IGeneralPurposeIPdu"/>.</summary>
        public IGeneralPurposeIPdu TargetAsGeneralPurposeIPdu 
        { 
            get
            {
                return Target as IGeneralPurposeIPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IGeneralPurposePdu"/>.</summary>
        public IGeneralPurposePdu TargetAsGeneralPurposePdu 
        { 
            get
            {
                return Target as IGeneralPurposePdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IGeneralPurposeTimerServiceNeeds"/>.</summary>
        public IGeneralPurposeTimerServiceNeeds TargetAsGeneralPurposeTimerServiceNeeds 
        { 
            get
            {
                return Target as IGeneralPurposeTimerServiceNeeds;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IGenericDiagnosticTransportInstantiation"/>.</summary>
        public IGenericDiagnosticTransportInstantiation TargetAsGenericDiagnosticTransportInstantiation 
        { 
            get
            {
                return Target as IGenericDiagnosticTransportInstantiation;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IGenericEthernetFrame"/>.</summary>
        public IGenericEthernetFrame TargetAsGenericEthernetFrame 
        { 
            get
            {
                return Target as IGenericEthernetFrame;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IGenericModuleInstantiation"/>.</summary>
        public IGenericModuleInstantiation TargetAsGenericModuleInstantiation 
        { 
            get
            {
                return Target as IGenericModuleInstantiation;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IGenericTpConnection"/>.</summary>
        public IGenericTpConnection TargetAsGenericTpConnection 
        { 
            get
            {
                return Target as IGenericTpConnection;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IGlobalSupervision"/>.</summary>
        public IGlobalSupervision TargetAsGlobalSupervision 
        { 
            get
            {
                return Target as IGlobalSupervision;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IGlobalSupervisionNeeds"/>.</summary>
        public IGlobalSupervisionNeeds TargetAsGlobalSupervisionNeeds 
        { 
            get
            {
                return Target as IGlobalSupervisionNeeds;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IGlobalTimeCanMaster"/>.</summary>
        public IGlobalTimeCanMaster TargetAsGlobalTimeCanMaster 
        { 
            get
            {
                return Target as IGlobalTimeCanMaster;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IGlobalTimeCanSlave"/>.</summary>
        public IGlobalTimeCanSlave TargetAsGlobalTimeCanSlave 
        { 
            get
            {
                return Target as IGlobalTimeCanSlave;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IGlobalTimeDomain"/>.</summary>
        public IGlobalTimeDomain TargetAsGlobalTimeDomain 
        { 
            get
            {
                return Target as IGlobalTimeDomain;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IGlobalTimeEthMaster"/>.</summary>
        public IGlobalTimeEthMaster TargetAsGlobalTimeEthMaster 
        { 
            get
            {
                return Target as IGlobalTimeEthMaster;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IGlobalTimeEthSlave"/>.</summary>
        public IGlobalTimeEthSlave TargetAsGlobalTimeEthSlave 
        { 
            get
            {
                return Target as IGlobalTimeEthSlave;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IGlobalTimeFrMaster"/>.</summary>
        public IGlobalTimeFrMaster TargetAsGlobalTimeFrMaster 
        { 
            get
            {
                return Target as IGlobalTimeFrMaster;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IGlobalTimeFrSlave"/>.</summary>
        public IGlobalTimeFrSlave TargetAsGlobalTimeFrSlave 
        { 
            get
            {
                return Target as IGlobalTimeFrSlave;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IGlobalTimeGateway"/>.</summary>
        public IGlobalTimeGateway TargetAsGlobalTimeGateway 
        { 
            get
            {
                return Target as IGlobalTimeGateway;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IHardwareTestNeeds"/>.</summary>
        public IHardwareTestNeeds TargetAsHardwareTestNeeds 
        { 
            get
            {
                return Target as IHardwareTestNeeds;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IHealthChannelExternalStatus"/>.</summary>
        public IHealthChannelExternalStatus TargetAsHealthChannelExternalStatus 
        { 
            get
            {
                return Target as IHealthChannelExternalStatus;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IHealthChannelSupervision"/>.</summary>
        public IHealthChannelSupervision TargetAsHealthChannelSupervision 
        { 
            get
            {
                return Target as IHealthChannelSupervision;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IHwAttributeDef"/>.</summary>
        public IHwAttributeDef TargetAsHwAttributeDef 
        { 
            get
            {
                return Target as IHwAttributeDef;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IHwAttributeLiteralDef"/>.</summary>
        public IHwAttributeLiteralDef TargetAsHwAttributeLiteralDef 
        { 
            get
            {
                return Target as IHwAttributeLiteralDef;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IHwCategory"/>.</summary>
        public IHwCategory TargetAsHwCategory 
        { 
            get
            {
                return Target as IHwCategory;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IHwElement"/>.</summary>
        public IHwElement TargetAsHwElement 
        { 
            get
            {
                return Target as IHwElement;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IHwPin"/>.</summary>
        public IHwPin TargetAsHwPin 
        { 
            get
            {
                return Target as IHwPin;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IHwPinGroup"/>.</summary>
        public IHwPinGroup TargetAsHwPinGroup 
        { 
            get
            {
                return Target as IHwPinGroup;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IHwType"/>.</summary>
        public IHwType TargetAsHwType 
        { 
            get
            {
                return Target as IHwType;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIPduPort"/>.</summary>
        public IIPduPort TargetAsIPduPort 
        { 
            get
            {
                return Target as IIPduPort;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIPv6ExtHeaderFilterList"/>.</summary>
        public IIPv6ExtHeaderFilterList TargetAsIPv6ExtHeaderFilterList 
        { 
            get
            {
                return Target as IIPv6ExtHeaderFilterList;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIPv6ExtHeaderFilterSet"/>.</summary>
        public IIPv6ExtHeaderFilterSet TargetAsIPv6ExtHeaderFilterSet 
        { 
            get
            {
                return Target as IIPv6ExtHeaderFilterSet;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IISignal"/>.</summary>
        public IISignal TargetAsISignal 
        { 
            get
            {
                // The name keeps the interface's doubled "I", so this property is TargetAsISignal,
                // not TargetAsSignal.
                return Target as IISignal;
            }
            set
            {
                // Setting a signal here discards a signal group or PDU stored earlier through its
                // own property, since they all share one target.
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IISignalGroup"/>.</summary>
        public IISignalGroup TargetAsISignalGroup 
        { 
            get
            {
                return Target as IISignalGroup;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IISignalIPdu"/>.</summary>
        public IISignalIPdu TargetAsISignalIPdu 
        { 
            get
            {
                // Returns non-null only for targets implementing IISignalIPdu. Other PDU kinds,
                // such as general-purpose or J1939 PDUs, give null here.
                return Target as IISignalIPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IISignalIPduGroup"/>.</summary>
        public IISignalIPduGroup TargetAsISignalIPduGroup 
        { 
            get
            {
                return Target as IISignalIPduGroup;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IISignalPort"/>.</summary>
        public IISignalPort TargetAsISignalPort 
        { 
            get
            {
                return Target as IISignalPort;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IISignalToIPduMapping"/>.</summary>
        public IISignalToIPduMapping TargetAsISignalToIPduMapping 
        { 
            get
            {
                return Target as IISignalToIPduMapping;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IISignalTriggering"/>.</summary>
        public IISignalTriggering TargetAsISignalTriggering 
        { 
            get
            {
                return Target as IISignalTriggering;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIamModuleInstantiation"/>.</summary>
        public IIamModuleInstantiation TargetAsIamModuleInstantiation 
        { 
            get
            {
                return Target as IIamModuleInstantiation;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIdsDesign"/>.</summary>
        public IIdsDesign TargetAsIdsDesign 
        { 
            get
            {
                return Target as IIdsDesign;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIdsMgrCustomTimestampNeeds"/>.</summary>
        public IIdsMgrCustomTimestampNeeds TargetAsIdsMgrCustomTimestampNeeds 
        { 
            get
            {
                return Target as IIdsMgrCustomTimestampNeeds;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIdsMgrNeeds"/>.</summary>
        public IIdsMgrNeeds TargetAsIdsMgrNeeds 
        { 
            get
            {
                return Target as IIdsMgrNeeds;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIdsmContextProviderInterface"/>.</summary>
        public IIdsmContextProviderInterface TargetAsIdsmContextProviderInterface 
        { 
            get
            {
                return Target as IIdsmContextProviderInterface;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIdsmContextProviderMapping"/>.</summary>
        public IIdsmContextProviderMapping TargetAsIdsmContextProviderMapping 
        { 
            get
            {
                return Target as IIdsmContextProviderMapping;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIdsmInstance"/>.</summary>
        public IIdsmInstance TargetAsIdsmInstance 
        { 
            get
            {
                return Target as IIdsmInstance;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIdsmModuleInstantiation"/>.</summary>
        public IIdsmModuleInstantiation TargetAsIdsmModuleInstantiation 
        { 
            get
            {
                return Target as IIdsmModuleInstantiation;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIdsmProperties"/>.</summary>
        public IIdsmProperties TargetAsIdsmProperties 
        { 
            get
            {
                return Target as IIdsmProperties;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIdsmQualifiedEventReceiverInterface"/>.</summary>
        public IIdsmQualifiedEventReceiverInterface TargetAsIdsmQualifiedEventReceiverInterface 
        { 
            get
            {
                return Target as IIdsmQualifiedEventReceiverInterface;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIdsmQualifiedEventReceiverMapping"/>.</summary>
        public IIdsmQualifiedEventReceiverMapping TargetAsIdsmQualifiedEventReceiverMapping 
        { 
            get
            {
                return Target as IIdsmQualifiedEventReceiverMapping;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIdsmRateLimitation"/>.</summary>
        public IIdsmRateLimitation TargetAsIdsmRateLimitation 
        { 
            get
            {
                return Target as IIdsmRateLimitation;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIdsmReportingModeProviderInterface"/>.</summary>
        public IIdsmReportingModeProviderInterface TargetAsIdsmReportingModeProviderInterface 
        { 
            get
            {
                return Target as IIdsmReportingModeProviderInterface;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIdsmReportingModeProviderMapping"/>.</summary>
        public IIdsmReportingModeProviderMapping TargetAsIdsmReportingModeProviderMapping 
        { 
            get
            {
                return Target as IIdsmReportingModeProviderMapping;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIdsmTimestampProviderInterface"/>.</summary>
        public IIdsmTimestampProviderInterface TargetAsIdsmTimestampProviderInterface 
        { 
            get
            {
                return Target as IIdsmTimestampProviderInterface;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIdsmTimestampProviderMapping"/>.</summary>
        public IIdsmTimestampProviderMapping TargetAsIdsmTimestampProviderMapping 
        { 
            get
            {
                return Target as IIdsmTimestampProviderMapping;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIdsmTrafficLimitation"/>.</summary>
        public IIdsmTrafficLimitation TargetAsIdsmTrafficLimitation 
        { 
            get
            {
                return Target as IIdsmTrafficLimitation;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIeee1722AcfBusPartRawDataStreamConsumerMapping"/>.</summary>
        public IIeee1722AcfBusPartRawDataStreamConsumerMapping TargetAsIeee1722AcfBusPartRawDataStreamConsumerMapping 
        { 
            get
            {
                return Target as IIeee1722AcfBusPartRawDataStreamConsumerMapping;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIeee1722AcfBusRawDataStreamConsumerMapping"/>.</summary>
        public IIeee1722AcfBusRawDataStreamConsumerMapping TargetAsIeee1722AcfBusRawDataStreamConsumerMapping 
        { 
            get
            {
                return Target as IIeee1722AcfBusRawDataStreamConsumerMapping;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIeee1722RawDataStreamConsumerInterface"/>.</summary>
        public IIeee1722RawDataStreamConsumerInterface TargetAsIeee1722RawDataStreamConsumerInterface 
        { 
            get
            {
                return Target as IIeee1722RawDataStreamConsumerInterface;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIeee1722RawDataStreamConsumerMapping"/>.</summary>
        public IIeee1722RawDataStreamConsumerMapping TargetAsIeee1722RawDataStreamConsumerMapping 
        { 
            get
            {
                return Target as IIeee1722RawDataStreamConsumerMapping;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIeee1722RawDataStreamProducerInterface"/>.</summary>
        public IIeee1722RawDataStreamProducerInterface TargetAsIeee1722RawDataStreamProducerInterface 
        { 
            get
            {
                return Target as IIeee1722RawDataStreamProducerInterface;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIeee1722RawDataStreamProducerMapping"/>.</summary>
        public IIeee1722RawDataStreamProducerMapping TargetAsIeee1722RawDataStreamProducerMapping 
        { 
            get
            {
                return Target as IIeee1722RawDataStreamProducerMapping;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIeee1722TpAafConnection"/>.</summary>
        public IIeee1722TpAafConnection TargetAsIeee1722TpAafConnection 
        { 
            get
            {
                return Target as IIeee1722TpAafConnection;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIeee1722TpAcfCan"/>.</summary>
        public IIeee1722TpAcfCan TargetAsIeee1722TpAcfCan 
        { 
            get
            {
                return Target as IIeee1722TpAcfCan;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIeee1722TpAcfCanPart"/>.</summary>
        public IIeee1722TpAcfCanPart TargetAsIeee1722TpAcfCanPart 
        { 
            get
            {
                return Target as IIeee1722TpAcfCanPart;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIeee1722TpAcfConnection"/>.</summary>
        public IIeee1722TpAcfConnection TargetAsIeee1722TpAcfConnection 
        { 
            get
            {
                return Target as IIeee1722TpAcfConnection;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIeee1722TpAcfLin"/>.</summary>
        public IIeee1722TpAcfLin TargetAsIeee1722TpAcfLin 
        { 
            get
            {
                return Target as IIeee1722TpAcfLin;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIeee1722TpAcfLinPart"/>.</summary>
        public IIeee1722TpAcfLinPart TargetAsIeee1722TpAcfLinPart 
        { 
            get
            {
                return Target as IIeee1722TpAcfLinPart;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIeee1722TpConfig"/>.</summary>
        public IIeee1722TpConfig TargetAsIeee1722TpConfig 
        { 
            get
            {
                return Target as IIeee1722TpConfig;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIeee1722TpCrfConnection"/>.</summary>
        public IIeee1722TpCrfConnection TargetAsIeee1722TpCrfConnection 
        { 
            get
            {
                return Target as IIeee1722TpCrfConnection;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIeee1722TpEthernetFrame"/>.</summary>
        public IIeee1722TpEthernetFrame TargetAsIeee1722TpEthernetFrame 
        { 
            get
            {
                return Target as IIeee1722TpEthernetFrame;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIeee1722TpIidcConnection"/>.</summary>
        public IIeee1722TpIidcConnection TargetAsIeee1722TpIidcConnection 
        { 
            get
            {
                return Target as IIeee1722TpIidcConnection;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIeee1722TpRvfConnection"/>.</summary>
        public IIeee1722TpRvfConnection TargetAsIeee1722TpRvfConnection 
        { 
            get
            {
                return Target as IIeee1722TpRvfConnection;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IImplementationDataType"/>.</summary>
        public IImplementationDataType TargetAsImplementationDataType 
        { 
            get
            {
                return Target as IImplementationDataType;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IImplementationDataTypeElement"/>.</summary>
        public IImplementationDataTypeElement TargetAsImplementationDataTypeElement 
        { 
            get
            {
                return Target as IImplementationDataTypeElement;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IImpositionTime"/>.</summary>
        public IImpositionTime TargetAsImpositionTime 
        { 
            get
            {
                return Target as IImpositionTime;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IImpositionTimeDefinitionGroup"/>.</summary>
        public IImpositionTimeDefinitionGroup TargetAsImpositionTimeDefinitionGroup 
        { 
            get
            {
                return Target as IImpositionTimeDefinitionGroup;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIndicatorStatusNeeds"/>.</summary>
        public IIndicatorStatusNeeds TargetAsIndicatorStatusNeeds 
        { 
            get
            {
                return Target as IIndicatorStatusNeeds;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IInitEvent"/>.</summary>
        public IInitEvent TargetAsInitEvent 
        { 
            get
            {
                return Target as IInitEvent;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IInterfaceMapping"/>.</summary>
        public IInterfaceMapping TargetAsInterfaceMapping 
        { 
            get
            {
                return Target as IInterfaceMapping;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IInternalTriggerOccurredEvent"/>.</summary>
        public IInternalTriggerOccurredEvent TargetAsInternalTriggerOccurredEvent 
        { 
            get
            {
                return Target as IInternalTriggerOccurredEvent;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IInternalTriggeringPoint"/>.</summary>
        public IInternalTriggeringPoint TargetAsInternalTriggeringPoint 
        { 
            get
            {
                return Target as IInternalTriggeringPoint;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IInterpolationRoutineMappingSet"/>.</summary>
        public IInterpolationRoutineMappingSet TargetAsInterpolationRoutineMappingSet 
        { 
            get
            {
                return Target as IInterpolationRoutineMappingSet;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIpIamRemoteSubject"/>.</summary>
        public IIpIamRemoteSubject TargetAsIpIamRemoteSubject 
        { 
            get
            {
                return Target as IIpIamRemoteSubject;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIpSecConfigProps"/>.</summary>
        public IIpSecConfigProps TargetAsIpSecConfigProps 
        { 
            get
            {
                return Target as IIpSecConfigProps;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIpSecIamRemoteSubject"/>.</summary>
        public IIpSecIamRemoteSubject TargetAsIpSecIamRemoteSubject 
        { 
            get
            {
                return Target as IIpSecIamRemoteSubject;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IIpSecRule"/>.</summary>
        public IIpSecRule TargetAsIpSecRule 
        { 
            get
            {
                return Target as IIpSecRule;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IJ1939Cluster"/>.</summary>
        public IJ1939Cluster TargetAsJ1939Cluster 
        { 
            get
            {
                // A J1939 cluster target is not returned by the CAN-related properties unless the
                // object also implements those interfaces.
                return Target as IJ1939Cluster;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IJ1939ControllerApplication"/>.</summary>
        public IJ1939ControllerApplication TargetAsJ1939ControllerApplication 
        { 
            get
            {
                return Target as IJ1939ControllerApplication;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IJ1939DcmDm19Support"/>.</summary>
        public IJ1939DcmDm19Support TargetAsJ1939DcmDm19Support 
        { 
            get
            {
                return Target as IJ1939DcmDm19Support;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IJ1939DcmIPdu"/>.</summary>
        public IJ1939DcmIPdu TargetAsJ1939DcmIPdu 
        { 
            get
            {
                return Target as IJ1939DcmIPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IJ1939NmCluster"/>.</summary>
        public IJ1939NmCluster TargetAsJ1939NmCluster 
        { 
            get
            {
                return Target as IJ1939NmCluster;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IJ1939NmNode"/>.</summary>
        public IJ1939NmNode TargetAsJ1939NmNode 
        { 
            get
            {
                return Target as IJ1939NmNode;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>Gets or sets <see cref = "Target" path="Target"/> as <see cref="IJ1939ProtectedIPdu"/>.</summary>
        public IJ1939ProtectedIPdu TargetAsJ1939ProtectedIPdu 
        { 
            get
            {
                // Same narrowing rule as every other property: null on a kind mismatch or when no
                // target is set.
                return Target as IJ1939ProtectedIPdu;
            }
            set
            {
                // The last typed setter, with the same shared-target effect as the rest. Adding a
                // new kind means adding another pair that reads and writes Target the same way.
                Target = value;
            }
        }
    }
}
