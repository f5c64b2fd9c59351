/*
 * Adds typed views of one reference target, plus visitor dispatch, to IdentifiableObjectRef. Every
 * TargetAs getter applies the C# as operator to Target. It returns the target when that object
 * implements the named interface, and null when Target is null or of another type. For example, if
 * Target holds an IUnit, TargetAsUnit returns it, while TargetAsXcpPdu returns null unless the
 * same object also implements IXcpPdu. Every setter writes straight to Target, so all these
 * properties share that one slot: assigning through any of them replaces what every other one
 * reads. AcceptVisitor hands the ref to a visitor only when it is not flagged deleted.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Represents a Ref element of type IIdentifiable.
  /// </summary>

  public partial class IdentifiableObjectRef : AutosarObjectRef, IRef, IIdentifiableObjectRef
  {

    /// <inheritdoc/>
    public ITdCpSoftwareClusterMappingSet TargetAsTdCpSoftwareClusterMappingSet  { get => Target as ITdCpSoftwareClusterMappingSet; set => Target = value; }

    /// <inheritdoc/>
    public ITdCpSoftwareClusterResourceMapping TargetAsTdCpSoftwareClusterResourceMapping  { get => Target as ITdCpSoftwareClusterResourceMapping; set => Target = value; }

    /// <inheritdoc/>
    public ITdEventBswInternalBehavior TargetAsTdEventBswInternalBehavior  { get => Target as ITdEventBswInternalBehavior; set => Target = value; }

    /// <inheritdoc/>
    public ITdEventBswModeDeclaration TargetAsTdEventBswModeDeclaration  { get => Target as ITdEventBswModeDeclaration; set => Target = value; }

    /// <inheritdoc/>
    public ITdEventBswModule TargetAsTdEventBswModule  { get => Target as ITdEventBswModule; set => Target = value; }

    /// <inheritdoc/>
    public ITdEventComplex TargetAsTdEventComplex  { get => Target as ITdEventComplex; set => Target = value; }

    /// <inheritdoc/>
    public ITdEventFrClusterCycleStart TargetAsTdEventFrClusterCycleStart  { get => Target as ITdEventFrClusterCycleStart; set => Target = value; }

    /// <inheritdoc/>
    public ITdEventFrame TargetAsTdEventFrame  { get => Target as ITdEventFrame; set => Target = value; }

    /// <inheritdoc/>
    public ITdEventFrameEthernet TargetAsTdEventFrameEthernet  { get => Target as ITdEventFrameEthernet; set => Target = value; }

    /// <inheritdoc/>
    public ITdEventIPdu TargetAsTdEventIPdu  { get => Target as ITdEventIPdu; set => Target = value; }

    /// <inheritdoc/>
    public ITdEventISignal TargetAsTdEventISignal  { get => Target as ITdEventISignal; set => Target = value; }

    /// <inheritdoc/>
    public ITdEventModeDeclaration TargetAsTdEventModeDeclaration  { get => Target as ITdEventModeDeclaration; set => Target = value; }

    /// <inheritdoc/>
    public ITdEventOperation TargetAsTdEventOperation  { get => Target as ITdEventOperation; set => Target = value; }

    /// <inheritdoc/>
    public ITdEventServiceInstanceDiscovery TargetAsTdEventServiceInstanceDiscovery  { get => Target as ITdEventServiceInstanceDiscovery; set => Target = value; }

    /// <inheritdoc/>
    public ITdEventServiceInstanceEvent TargetAsTdEventServiceInstanceEvent  { get => Target as ITdEventServiceInstanceEvent; set => Target = value; }

    /// <inheritdoc/>
    public ITdEventServiceInstanceField TargetAsTdEventServiceInstanceField  { get => Target as ITdEventServiceInstanceField; set => Target = value; }

    /// <inheritdoc/>
    public ITdEventServiceInstanceMethod TargetAsTdEventServiceInstanceMethod  { get => Target as ITdEventServiceInstanceMethod; set => Target = value; }

    /// <inheritdoc/>
    public ITdEventSwcInternalBehavior TargetAsTdEventSwcInternalBehavior  { get => Target as ITdEventSwcInternalBehavior; set => Target = value; }

    /// <inheritdoc/>
    public ITdEventSwcInternalBehaviorReference TargetAsTdEventSwcInternalBehaviorReference  { get => Target as ITdEventSwcInternalBehaviorReference; set => Target = value; }

    /// <inheritdoc/>
    public ITdEventTrigger TargetAsTdEventTrigger  { get => Target as ITdEventTrigger; set => Target = value; }

    /// <inheritdoc/>
    public ITdEventTtCanCycleStart TargetAsTdEventTtCanCycleStart  { get => Target as ITdEventTtCanCycleStart; set => Target = value; }

    /// <inheritdoc/>
    public ITdEventVariableDataPrototype TargetAsTdEventVariableDataPrototype  { get => Target as ITdEventVariableDataPrototype; set => Target = value; }

    /// <inheritdoc/>
    public ITdEventVfbPortGroup TargetAsTdEventVfbPortGroup  { get => Target as ITdEventVfbPortGroup; set => Target = value; }

    /// <inheritdoc/>
    public ITdEventVfbReference TargetAsTdEventVfbReference  { get => Target as ITdEventVfbReference; set => Target = value; }

    /// <inheritdoc/>
    public ITdletZoneClock TargetAsTdletZoneClock  { get => Target as ITdletZoneClock; set => Target = value; }

    /// <inheritdoc/>
    public ITimeBaseProviderToPersistencyMapping TargetAsTimeBaseProviderToPersistencyMapping  { get => Target as ITimeBaseProviderToPersistencyMapping; set => Target = value; }

    /// <inheritdoc/>
    public ITimeSyncModuleInstantiation TargetAsTimeSyncModuleInstantiation  { get => Target as ITimeSyncModuleInstantiation; set => Target = value; }

    /// <inheritdoc/>
    public ITimeSyncPortPrototypeToTimeBaseMapping TargetAsTimeSyncPortPrototypeToTimeBaseMapping  { get => Target as ITimeSyncPortPrototypeToTimeBaseMapping; set => Target = value; }

    /// <inheritdoc/>
    public ITimingClockSyncAccuracy TargetAsTimingClockSyncAccuracy  { get => Target as ITimingClockSyncAccuracy; set => Target = value; }

    /// <inheritdoc/>
    public ITimingCondition TargetAsTimingCondition  { get => Target as ITimingCondition; set => Target = value; }

    /// <inheritdoc/>
    public ITimingDescriptionEventChain TargetAsTimingDescriptionEventChain  { get => Target as ITimingDescriptionEventChain; set => Target = value; }

    /// <inheritdoc/>
    public ITimingEvent TargetAsTimingEvent  { get => Target as ITimingEvent; set => Target = value; }

    /// <inheritdoc/>
    public ITimingExtensionResource TargetAsTimingExtensionResource  { get => Target as ITimingExtensionResource; set => Target = value; }

    /// <inheritdoc/>
    public ITimingModeInstance TargetAsTimingModeInstance  { get => Target as ITimingModeInstance; set => Target = value; }

    /// <inheritdoc/>
    public ITlsConnectionGroup TargetAsTlsConnectionGroup  { get => Target as ITlsConnectionGroup; set => Target = value; }

    /// <inheritdoc/>
    public ITlsCryptoCipherSuite TargetAsTlsCryptoCipherSuite  { get => Target as ITlsCryptoCipherSuite; set => Target = value; }

    /// <inheritdoc/>
    public ITlsCryptoCipherSuiteProps TargetAsTlsCryptoCipherSuiteProps  { get => Target as ITlsCryptoCipherSuiteProps; set => Target = value; }

    /// <inheritdoc/>
    public ITlsCryptoServiceMapping TargetAsTlsCryptoServiceMapping  { get => Target as ITlsCryptoServiceMapping; set => Target = value; }

    /// <inheritdoc/>
    public ITlsDeployment TargetAsTlsDeployment  { get => Target as ITlsDeployment; set => Target = value; }

    /// <inheritdoc/>
    public ITlsIamRemoteSubject TargetAsTlsIamRemoteSubject  { get => Target as ITlsIamRemoteSubject; set => Target = value; }

    /// <inheritdoc/>
    public ITlsJobMapping TargetAsTlsJobMapping  { get => Target as ITlsJobMapping; set => Target = value; }

    /// <inheritdoc/>
    public ITlsSecureComProps TargetAsTlsSecureComProps  { get => Target as ITlsSecureComProps; set => Target = value; }

    /// <inheritdoc/>
    public ITlvDataIdDefinitionSet TargetAsTlvDataIdDefinitionSet  { get => Target as ITlvDataIdDefinitionSet; set => Target = value; }

    /// <inheritdoc/>
    public ITopic1 TargetAsTopic1  { get => Target as ITopic1; set => Target = value; }

    /// <inheritdoc/>
    public ITpAddress TargetAsTpAddress  { get => Target as ITpAddress; set => Target = value; }

    /// <inheritdoc/>
    public ITraceableTable TargetAsTraceableTable  { get => Target as ITraceableTable; set => Target = value; }

    /// <inheritdoc/>
    public ITraceableText TargetAsTraceableText  { get => Target as ITraceableText; set => Target = value; }

    /// <inheritdoc/>
    public ITransformationISignalPropsIdent TargetAsTransformationISignalPropsIdent  { get => Target as ITransformationISignalPropsIdent; set => Target = value; }

    /// <inheritdoc/>
    public ITransformationPropsSet TargetAsTransformationPropsSet  { get => Target as ITransformationPropsSet; set => Target = value; }

    /// <inheritdoc/>
    public ITransformationPropsToServiceInterfaceElementMapping TargetAsTransformationPropsToServiceInterfaceElementMapping  { get => Target as ITransformationPropsToServiceInterfaceElementMapping; set => Target = value; }

    /// <inheritdoc/>
    public ITransformationTechnology TargetAsTransformationTechnology  { get => Target as ITransformationTechnology; set => Target = value; }

    /// <inheritdoc/>
    public ITransformerHardErrorEvent TargetAsTransformerHardErrorEvent  { get => Target as ITransformerHardErrorEvent; set => Target = value; }

    /// <inheritdoc/>
    public ITransientFault TargetAsTransientFault  { get => Target as ITransientFault; set => Target = value; }

    /// <inheritdoc/>
    public ITrigger TargetAsTrigger  { get => Target as ITrigger; set => Target = value; }

    /// <inheritdoc/>
    public ITriggerInterface TargetAsTriggerInterface  { get => Target as ITriggerInterface; set => Target = value; }

    /// <inheritdoc/>
    public ITriggerInterfaceMapping TargetAsTriggerInterfaceMapping  { get => Target as ITriggerInterfaceMapping; set => Target = value; }

    /// <inheritdoc/>
    public ITtcanCluster TargetAsTtcanCluster  { get => Target as ITtcanCluster; set => Target = value; }

    /// <inheritdoc/>
    public ITtcanCommunicationConnector TargetAsTtcanCommunicationConnector  { get => Target as ITtcanCommunicationConnector; set => Target = value; }

    /// <inheritdoc/>
    public ITtcanCommunicationController TargetAsTtcanCommunicationController  { get => Target as ITtcanCommunicationController; set => Target = value; }

    /// <inheritdoc/>
    public ITtcanPhysicalChannel TargetAsTtcanPhysicalChannel  { get => Target as ITtcanPhysicalChannel; set => Target = value; }

    /// <inheritdoc/>
    public IUcmDescription TargetAsUcmDescription  { get => Target as IUcmDescription; set => Target = value; }

    /// <inheritdoc/>
    public IUcmMasterModuleInstantiation TargetAsUcmMasterModuleInstantiation  { get => Target as IUcmMasterModuleInstantiation; set => Target = value; }

    /// <inheritdoc/>
    public IUcmRetryStrategy TargetAsUcmRetryStrategy  { get => Target as IUcmRetryStrategy; set => Target = value; }

    /// <inheritdoc/>
    public IUcmStep TargetAsUcmStep  { get => Target as IUcmStep; set => Target = value; }

    /// <inheritdoc/>
    public IUcmSubordinateModuleInstantiation TargetAsUcmSubordinateModuleInstantiation  { get => Target as IUcmSubordinateModuleInstantiation; set => Target = value; }

    /// <inheritdoc/>
    public IUcmToTimeBaseResourceMapping TargetAsUcmToTimeBaseResourceMapping  { get => Target as IUcmToTimeBaseResourceMapping; set => Target = value; }

    /// <inheritdoc/>
    public IUdpNmCluster TargetAsUdpNmCluster  { get => Target as IUdpNmCluster; set => Target = value; }

    /// <inheritdoc/>
    public IUdpNmNode TargetAsUdpNmNode  { get => Target as IUdpNmNode; set => Target = value; }

    /// <inheritdoc/>
    public IUnit TargetAsUnit  { get => Target as IUnit; set => Target = value; }

    /// <inheritdoc/>
    public IUnitGroup TargetAsUnitGroup  { get => Target as IUnitGroup; set => Target = value; }

    /// <inheritdoc/>
    public IUserDefinedCluster TargetAsUserDefinedCluster  { get => Target as IUserDefinedCluster; set => Target = value; }

    /// <inheritdoc/>
    public IUserDefinedCommunicationConnector TargetAsUserDefinedCommunicationConnector  { get => Target as IUserDefinedCommunicationConnector; set => Target = value; }

    /// <inheritdoc/>
    public IUserDefinedCommunicationController TargetAsUserDefinedCommunicationController  { get => Target as IUserDefinedCommunicationController; set => Target = value; }

    /// <inheritdoc/>
    public IUserDefinedEthernetFrame TargetAsUserDefinedEthernetFrame  { get => Target as IUserDefinedEthernetFrame; set => Target = value; }

    /// <inheritdoc/>
    public IUserDefinedEventDeployment TargetAsUserDefinedEventDeployment  { get => Target as IUserDefinedEventDeployment; set => Target = value; }

    /// <inheritdoc/>
    public IUserDefinedFieldDeployment TargetAsUserDefinedFieldDeployment  { get => Target as IUserDefinedFieldDeployment; set => Target = value; }

    /// <inheritdoc/>
    public IUserDefinedGlobalTimeMaster TargetAsUserDefinedGlobalTimeMaster  { get => Target as IUserDefinedGlobalTimeMaster; set => Target = value; }

    /// <inheritdoc/>
    public IUserDefinedGlobalTimeSlave TargetAsUserDefinedGlobalTimeSlave  { get => Target as IUserDefinedGlobalTimeSlave; set => Target = value; }

    /// <inheritdoc/>
    public IUserDefinedIPdu TargetAsUserDefinedIPdu  { get => Target as IUserDefinedIPdu; set => Target = value; }

    /// <inheritdoc/>
    public IUserDefinedMethodDeployment TargetAsUserDefinedMethodDeployment  { get => Target as IUserDefinedMethodDeployment; set => Target = value; }

    /// <inheritdoc/>
    public IUserDefinedPdu TargetAsUserDefinedPdu  { get => Target as IUserDefinedPdu; set => Target = value; }

    /// <inheritdoc/>
    public IUserDefinedPhysicalChannel TargetAsUserDefinedPhysicalChannel  { get => Target as IUserDefinedPhysicalChannel; set => Target = value; }

    /// <inheritdoc/>
    public IUserDefinedServiceInstanceToMachineMapping TargetAsUserDefinedServiceInstanceToMachineMapping  { get => Target as IUserDefinedServiceInstanceToMachineMapping; set => Target = value; }

    /// <inheritdoc/>
    public IUserDefinedServiceInterfaceDeployment TargetAsUserDefinedServiceInterfaceDeployment  { get => Target as IUserDefinedServiceInterfaceDeployment; set => Target = value; }

    /// <inheritdoc/>
    public IUserDefinedTransformationProps TargetAsUserDefinedTransformationProps  { get => Target as IUserDefinedTransformationProps; set => Target = value; }

    /// <inheritdoc/>
    public IV2XDataManagerNeeds TargetAsV2XDataManagerNeeds  { get => Target as IV2XDataManagerNeeds; set => Target = value; }

    /// <inheritdoc/>
    public IV2XFacUserNeeds TargetAsV2XFacUserNeeds  { get => Target as IV2XFacUserNeeds; set => Target = value; }

    /// <inheritdoc/>
    public IV2XMUserNeeds TargetAsV2XMUserNeeds  { get => Target as IV2XMUserNeeds; set => Target = value; }

    /// <inheritdoc/>
    public IVariableAccess TargetAsVariableAccess  { get => Target as IVariableAccess; set => Target = value; }

    /// <inheritdoc/>
    public IVariableAndParameterInterfaceMapping TargetAsVariableAndParameterInterfaceMapping  { get => Target as IVariableAndParameterInterfaceMapping; set => Target = value; }

    /// <inheritdoc/>
    public IVariableDataPrototype TargetAsVariableDataPrototype  { get => Target as IVariableDataPrototype; set => Target = value; }

    /// <inheritdoc/>
    public IVariationPointProxy TargetAsVariationPointProxy  { get => Target as IVariationPointProxy; set => Target = value; }

    /// <inheritdoc/>
    public IVehiclePackage TargetAsVehiclePackage  { get => Target as IVehiclePackage; set => Target = value; }

    /// <inheritdoc/>
    public IVehicleRolloutStep TargetAsVehicleRolloutStep  { get => Target as IVehicleRolloutStep; set => Target = value; }

    /// <inheritdoc/>
    public IVendorSpecificServiceNeeds TargetAsVendorSpecificServiceNeeds  { get => Target as IVendorSpecificServiceNeeds; set => Target = value; }

    /// <inheritdoc/>
    public IVfbTiming TargetAsVfbTiming  { get => Target as IVfbTiming; set => Target = value; }

    /// <inheritdoc/>
    public IViewMap TargetAsViewMap  { get => Target as IViewMap; set => Target = value; }

    /// <inheritdoc/>
    public IViewMapSet TargetAsViewMapSet  { get => Target as IViewMapSet; set => Target = value; }

    /// <inheritdoc/>
    public IVlanConfig TargetAsVlanConfig  { get => Target as IVlanConfig; set => Target = value; }

    /// <inheritdoc/>
    public IWaitPoint TargetAsWaitPoint  { get => Target as IWaitPoint; set => Target = value; }

    /// <inheritdoc/>
    public IWarningIndicatorRequestedBitNeeds TargetAsWarningIndicatorRequestedBitNeeds  { get => Target as IWarningIndicatorRequestedBitNeeds; set => Target = value; }

    /// <inheritdoc/>
    public IWorstCaseHeapUsage TargetAsWorstCaseHeapUsage  { get => Target as IWorstCaseHeapUsage; set => Target = value; }

    /// <inheritdoc/>
    public IWorstCaseStackUsage TargetAsWorstCaseStackUsage  { get => Target as IWorstCaseStackUsage; set => Target = value; }

    /// <inheritdoc/>
    public IXcpPdu TargetAsXcpPdu  { get => Target as IXcpPdu; set => Target = value; }

    /// <inheritdoc/>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A ref flagged by IsDeleted returns before the visitor is touched, so a traversal over the
      // model gets no callback for it at all. This check also comes before any use of visitor, so
      // a null visitor passes silently for a deleted ref. For any other ref, the call below throws
      // NullReferenceException.
      if (IsDeleted) return;
      // The ref passes itself and the caller's role unchanged, and role stays null when the caller
      // omits it. Overload resolution on this uses the compile-time type IdentifiableObjectRef, so
      // the visitor's Visit method matching that type, or its nearest base or interface, is the
      // one chosen.
      visitor.Visit(this, role);
    }

  }
}
