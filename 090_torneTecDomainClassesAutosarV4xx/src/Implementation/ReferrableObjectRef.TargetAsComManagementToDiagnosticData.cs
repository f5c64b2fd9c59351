/*
 * Gives a ReferrableObjectRef a set of strongly typed views onto its one inherited Target. Each
 * property writes the assigned object straight into Target and reads it back with an `as` cast to
 * a single interface. The only state the properties share is Target itself, so assigning through
 * any one of them replaces what every other one sees, and no getter keeps a copy that could go
 * stale. A getter yields null when Target is null or when the held object does not implement that
 * property's interface, and none of these casts throws. No call order is required: setters and
 * getters can be mixed in any sequence, and each read reflects the most recent write through any
 * of them.
 */
#region Using
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public partial class ReferrableObjectRef : AutosarObjectRef, IReferrableObjectRef
  {

    /// <summary>
    /// Worked example: assign an object that implements only IComManagementMapping here, then read
    /// TargetAsComMethodGrant just below. That `as` test fails, so the other getter returns null
    /// while this one returns the object. Both properties still read the same Target, so nothing is
    /// lost; the object is only hidden behind the other view.
    /// </summary>
    public IComManagementMapping TargetAsComManagementMapping
    {
      // The parameter is already typed as the interface, so the compiler rejects unrelated types
      // at the call site. No further check happens here. Whatever the inherited Target setter does
      // with the value, including with null, is the only other handling it gets.
      set { Target = value; }
      // Null comes back in two cases that this getter cannot tell apart: Target is empty, or
      // Target holds an object of another kind. When that difference matters, read Target directly
      // instead of going through a typed view.
      get { return Target as IComManagementMapping; }
    }

    public IComMethodGrant TargetAsComMethodGrant
    {
      // Assigning here replaces the object seen by every TargetAs property in the class, not just
      // this one, because there is no separate slot per interface. For example, setting a grant
      // here makes TargetAsComManagementMapping above return null, unless the new object also
      // implements that interface.
      set { Target = value; }
      // Suppose one object implements both IComMethodGrant and IComMethodGrantDesign. This getter
      // and the next would then return the same reference at the same time. The views can overlap;
      // they do not exclude each other.
      get { return Target as IComMethodGrant; }
    }

    public IComMethodGrantDesign TargetAsComMethodGrantDesign
    {
      set { Target = value; }
      // A Design object is returned by this getter only, unless it also implements
      // IComMethodGrant. If one of these interfaces extends the other, the language makes an
      // object of the derived kind satisfy both getters.
      get { return Target as IComMethodGrantDesign; }
    }

    public IComMgrUserNeeds TargetAsComMgrUserNeeds
    {
      set { Target = value; }
      get { return Target as IComMgrUserNeeds; }
    }

    public IComOfferServiceGrant TargetAsComOfferServiceGrant
    {
      set { Target = value; }
      // Each get re-reads Target, so a value written through any other setter shows up here on the
      // next read, with no refresh step needed.
      get { return Target as IComOfferServiceGrant; }
    }

    public IComOfferServiceGrantDesign TargetAsComOfferServiceGrantDesign
    {
      set { Target = value; }
      get { return Target as IComOfferServiceGrantDesign; }
    }

    public IComSecOcToCryptoKeySlotMapping TargetAsComSecOcToCryptoKeySlotMapping
    {
      set { Target = value; }
      // The `as` operator only performs a reference conversion. The result is therefore the very
      // object Target returned, not a wrapper, and anything changed through this reference changes
      // that same object.
      get { return Target as IComSecOcToCryptoKeySlotMapping; }
    }

    public IComTriggerGrant TargetAsComTriggerGrant
    {
      set { Target = value; }
      // The type test never throws InvalidCastException. Callers should branch on a null result
      // rather than wrap reads in try/catch.
      get { return Target as IComTriggerGrant; }
    }

    public IComTriggerGrantDesign TargetAsComTriggerGrantDesign
    {
      set { Target = value; }
      get { return Target as IComTriggerGrantDesign; }
    }

    /// <summary>
    /// To add another view, copy this two-accessor shape with the new interface. The setter
    /// compiles only if that interface converts implicitly to the declared type of Target.
    /// </summary>
    public ICompiler TargetAsCompiler
    {
      set { Target = value; }
      // Example: if Target holds an ICompiler object, this getter returns it, while
      // TargetAsCompuMethod a few properties below returns null, even though both read the same
      // Target.
      get { return Target as ICompiler; }
    }

    public IComplexDeviceDriverSwComponentType TargetAsComplexDeviceDriverSwComponentType
    {
      set { Target = value; }
      get { return Target as IComplexDeviceDriverSwComponentType; }
    }

    public ICompositionPPortToExecutablePPortMapping TargetAsCompositionPPortToExecutablePPortMapping
    {
      set { Target = value; }
      // The PPort and RPort mapping views are distinct interfaces. Storing a PPort mapping here
      // leaves TargetAsCompositionRPortToExecutableRPortMapping returning null, unless the stored
      // object implements both interfaces.
      get { return Target as ICompositionPPortToExecutablePPortMapping; }
    }

    public ICompositionRPortToExecutableRPortMapping TargetAsCompositionRPortToExecutableRPortMapping
    {
      set { Target = value; }
      get { return Target as ICompositionRPortToExecutableRPortMapping; }
    }

    public ICompositionSwComponentType TargetAsCompositionSwComponentType
    {
      set { Target = value; }
      get { return Target as ICompositionSwComponentType; }
    }

    public ICompuMethod TargetAsCompuMethod
    {
      set { Target = value; }
      // Every read runs one runtime type test and does not allocate for this reference conversion.
      // In a tight loop, read the property once into a local if you need the result several times.
      get { return Target as ICompuMethod; }
    }

    public IConcreteClassTailoring TargetAsConcreteClassTailoring
    {
      set { Target = value; }
      get { return Target as IConcreteClassTailoring; }
    }

    public IConcretePatternEventTriggering TargetAsConcretePatternEventTriggering
    {
      set { Target = value; }
      get { return Target as IConcretePatternEventTriggering; }
    }

    public IConsistencyNeeds TargetAsConsistencyNeeds
    {
      set { Target = value; }
      // Setting a needs object here and then reading TargetAsConsistencyNeedsBlueprintSet returns
      // null, unless the same object implements both interfaces. Each view only filters the shared
      // Target.
      get { return Target as IConsistencyNeeds; }
    }

    public IConsistencyNeedsBlueprintSet TargetAsConsistencyNeedsBlueprintSet
    {
      set { Target = value; }
      get { return Target as IConsistencyNeedsBlueprintSet; }
    }

    public IConstantSpecification TargetAsConstantSpecification
    {
      set { Target = value; }
      get { return Target as IConstantSpecification; }
    }

    public IConstantSpecificationMappingSet TargetAsConstantSpecificationMappingSet
    {
      set { Target = value; }
      get { return Target as IConstantSpecificationMappingSet; }
    }

    public IConstraintTailoring TargetAsConstraintTailoring
    {
      set { Target = value; }
      get { return Target as IConstraintTailoring; }
    }

    public IConsumedEventGroup TargetAsConsumedEventGroup
    {
      set { Target = value; }
      // Passing null to any setter, this one included, hands null on to Target. From then on this
      // getter and every other one return null, because `as` applied to null gives null.
      get { return Target as IConsumedEventGroup; }
    }

    public IConsumedProvidedServiceInstanceGroup TargetAsConsumedProvidedServiceInstanceGroup
    {
      set { Target = value; }
      get { return Target as IConsumedProvidedServiceInstanceGroup; }
    }

    public IConsumedServiceInstance TargetAsConsumedServiceInstance
    {
      set { Target = value; }
      get { return Target as IConsumedServiceInstance; }
    }

    public IContainerIPdu TargetAsContainerIPdu
    {
      set { Target = value; }
      get { return Target as IContainerIPdu; }
    }

    public ICouplingElement TargetAsCouplingElement
    {
      set { Target = value; }
      get { return Target as ICouplingElement; }
    }

    public ICouplingElementSwitchDetails TargetAsCouplingElementSwitchDetails
    {
      set { Target = value; }
      // Two getters returning non-null at the same time means one object implements both
      // interfaces. It never means two objects are stored.
      get { return Target as ICouplingElementSwitchDetails; }
    }

    public ICouplingPort TargetAsCouplingPort
    {
      set { Target = value; }
      get { return Target as ICouplingPort; }
    }

    public ICouplingPortAsynchronousTrafficShaper TargetAsCouplingPortAsynchronousTrafficShaper
    {
      set { Target = value; }
      // The coupling-port shaper, scheduler, FIFO and traffic-class views all read the same
      // Target. Which of them return non-null depends only on the interfaces the held object
      // implements.
      get { return Target as ICouplingPortAsynchronousTrafficShaper; }
    }

    public ICouplingPortCreditBasedShaper TargetAsCouplingPortCreditBasedShaper
    {
      set { Target = value; }
      get { return Target as ICouplingPortCreditBasedShaper; }
    }

    public ICouplingPortEnhancedTrafficShaper TargetAsCouplingPortEnhancedTrafficShaper
    {
      set { Target = value; }
      get { return Target as ICouplingPortEnhancedTrafficShaper; }
    }

    public ICouplingPortFifo TargetAsCouplingPortFifo
    {
      set { Target = value; }
      get { return Target as ICouplingPortFifo; }
    }

    public ICouplingPortScheduler TargetAsCouplingPortScheduler
    {
      set { Target = value; }
      get { return Target as ICouplingPortScheduler; }
    }

    public ICouplingPortShaper TargetAsCouplingPortShaper
    {
      set { Target = value; }
      get { return Target as ICouplingPortShaper; }
    }

    public ICouplingPortTrafficClassAssignment TargetAsCouplingPortTrafficClassAssignment
    {
      set { Target = value; }
      // Setting the traffic-class assignment here leaves the earlier coupling-port views reading
      // the same new object. Each of them returns it or null by its own type test.
      get { return Target as ICouplingPortTrafficClassAssignment; }
    }

    public ICpSoftwareCluster TargetAsCpSoftwareCluster
    {
      set { Target = value; }
      get { return Target as ICpSoftwareCluster; }
    }

    public ICpSoftwareClusterBinaryManifestDescriptor TargetAsCpSoftwareClusterBinaryManifestDescriptor
    {
      set { Target = value; }
      get { return Target as ICpSoftwareClusterBinaryManifestDescriptor; }
    }

    public ICpSoftwareClusterCommunicationResource TargetAsCpSoftwareClusterCommunicationResource
    {
      set { Target = value; }
      get { return Target as ICpSoftwareClusterCommunicationResource; }
    }

    public ICpSoftwareClusterMappingSet TargetAsCpSoftwareClusterMappingSet
    {
      set { Target = value; }
      get { return Target as ICpSoftwareClusterMappingSet; }
    }

    public ICpSoftwareClusterResourcePool TargetAsCpSoftwareClusterResourcePool
    {
      set { Target = value; }
      // Comparing this result with another view's result using reference equality shows whether
      // both views see the same held object. Both results being null proves nothing about Target.
      get { return Target as ICpSoftwareClusterResourcePool; }
    }

    public ICpSoftwareClusterResourceToApplicationPartitionMapping TargetAsCpSoftwareClusterResourceToApplicationPartitionMapping
    {
      set { Target = value; }
      get { return Target as ICpSoftwareClusterResourceToApplicationPartitionMapping; }
    }

    public ICpSoftwareClusterServiceResource TargetAsCpSoftwareClusterServiceResource
    {
      set { Target = value; }
      get { return Target as ICpSoftwareClusterServiceResource; }
    }

    public ICpSoftwareClusterToApplicationPartitionMapping TargetAsCpSoftwareClusterToApplicationPartitionMapping
    {
      set { Target = value; }
      get { return Target as ICpSoftwareClusterToApplicationPartitionMapping; }
    }

    public ICpSoftwareClusterToEcuInstanceMapping TargetAsCpSoftwareClusterToEcuInstanceMapping
    {
      set { Target = value; }
      get { return Target as ICpSoftwareClusterToEcuInstanceMapping; }
    }

    public ICpSoftwareClusterToResourceMapping TargetAsCpSoftwareClusterToResourceMapping
    {
      set { Target = value; }
      get { return Target as ICpSoftwareClusterToResourceMapping; }
    }

    public ICpSwClusterResourceToDiagDataElemMapping TargetAsCpSwClusterResourceToDiagDataElemMapping
    {
      set { Target = value; }
      // A null result here does not mean Target is empty. Target may hold, for example, a
      // CpSwClusterToDiagEventMapping, which this interface's type test rejects.
      get { return Target as ICpSwClusterResourceToDiagDataElemMapping; }
    }

    public ICpSwClusterResourceToDiagFunctionIdMapping TargetAsCpSwClusterResourceToDiagFunctionIdMapping
    {
      set { Target = value; }
      get { return Target as ICpSwClusterResourceToDiagFunctionIdMapping; }
    }

    public ICpSwClusterToDiagEventMapping TargetAsCpSwClusterToDiagEventMapping
    {
      set { Target = value; }
      get { return Target as ICpSwClusterToDiagEventMapping; }
    }

    public ICpSwClusterToDiagRoutineSubfunctionMapping TargetAsCpSwClusterToDiagRoutineSubfunctionMapping
    {
      set { Target = value; }
      get { return Target as ICpSwClusterToDiagRoutineSubfunctionMapping; }
    }

    public ICppImplementationDataTypeElement TargetAsCppImplementationDataTypeElement
    {
      set { Target = value; }
      get { return Target as ICppImplementationDataTypeElement; }
    }

    public ICryptoCertificate TargetAsCryptoCertificate
    {
      set { Target = value; }
      // Reading through the wrong view gives null rather than a partly usable object. Callers
      // working with several possible kinds can try the getters one after another until one is
      // non-null.
      get { return Target as ICryptoCertificate; }
    }

    public ICryptoCertificateInterface TargetAsCryptoCertificateInterface
    {
      set { Target = value; }
      get { return Target as ICryptoCertificateInterface; }
    }

    public ICryptoCertificateKeySlotNeeds TargetAsCryptoCertificateKeySlotNeeds
    {
      set { Target = value; }
      get { return Target as ICryptoCertificateKeySlotNeeds; }
    }

    public ICryptoCertificateToPortPrototypeMapping TargetAsCryptoCertificateToPortPrototypeMapping
    {
      set { Target = value; }
      get { return Target as ICryptoCertificateToPortPrototypeMapping; }
    }

    public ICryptoEllipticCurveProps TargetAsCryptoEllipticCurveProps
    {
      set { Target = value; }
      get { return Target as ICryptoEllipticCurveProps; }
    }

    public ICryptoKeyManagementNeeds TargetAsCryptoKeyManagementNeeds
    {
      set { Target = value; }
      get { return Target as ICryptoKeyManagementNeeds; }
    }

    public ICryptoKeySlot TargetAsCryptoKeySlot
    {
      set { Target = value; }
      // If one object implements ICryptoKeySlot and also one of the interfaces declared after it,
      // writing the object here makes both views return it, with no second assignment needed.
      get { return Target as ICryptoKeySlot; }
    }

    public ICryptoKeySlotClientInterface TargetAsCryptoKeySlotClientInterface
    {
      set { Target = value; }
      get { return Target as ICryptoKeySlotClientInterface; }
    }

    public ICryptoKeySlotDesign TargetAsCryptoKeySlotDesign
    {
      set { Target = value; }
      get { return Target as ICryptoKeySlotDesign; }
    }

    public ICryptoKeySlotInterface TargetAsCryptoKeySlotInterface
    {
      set { Target = value; }
      get { return Target as ICryptoKeySlotInterface; }
    }

    public ICryptoKeySlotToClientPortPrototypeMapping TargetAsCryptoKeySlotToClientPortPrototypeMapping
    {
      set { Target = value; }
      get { return Target as ICryptoKeySlotToClientPortPrototypeMapping; }
    }

    public ICryptoKeySlotToPortPrototypeMapping TargetAsCryptoKeySlotToPortPrototypeMapping
    {
      set { Target = value; }
      get { return Target as ICryptoKeySlotToPortPrototypeMapping; }
    }

    public ICryptoKeySlotUsageDesign TargetAsCryptoKeySlotUsageDesign
    {
      set { Target = value; }
      get { return Target as ICryptoKeySlotUsageDesign; }
    }

    public ICryptoKeySlotUsageDesignMapping TargetAsCryptoKeySlotUsageDesignMapping
    {
      set { Target = value; }
      get { return Target as ICryptoKeySlotUsageDesignMapping; }
    }

    public ICryptoKeySlotUserDesign TargetAsCryptoKeySlotUserDesign
    {
      set { Target = value; }
      get { return Target as ICryptoKeySlotUserDesign; }
    }

    public ICryptoKeySlotUserDesignMapping TargetAsCryptoKeySlotUserDesignMapping
    {
      set { Target = value; }
      get { return Target as ICryptoKeySlotUserDesignMapping; }
    }

    public ICryptoModuleInstantiation TargetAsCryptoModuleInstantiation
    {
      set { Target = value; }
      get { return Target as ICryptoModuleInstantiation; }
    }

    public ICryptoProvider TargetAsCryptoProvider
    {
      set { Target = value; }
      // Set and get are symmetric only as far as the object's interfaces allow. An ICryptoProvider
      // stored here reads back here, cast again, from whatever Target then returns.
      get { return Target as ICryptoProvider; }
    }

    public ICryptoProviderInterface TargetAsCryptoProviderInterface
    {
      set { Target = value; }
      get { return Target as ICryptoProviderInterface; }
    }

    public ICryptoProviderToPortPrototypeMapping TargetAsCryptoProviderToPortPrototypeMapping
    {
      set { Target = value; }
      get { return Target as ICryptoProviderToPortPrototypeMapping; }
    }

    public ICryptoServiceCertificate TargetAsCryptoServiceCertificate
    {
      set { Target = value; }
      get { return Target as ICryptoServiceCertificate; }
    }

    public ICryptoServiceJobNeeds TargetAsCryptoServiceJobNeeds
    {
      set { Target = value; }
      get { return Target as ICryptoServiceJobNeeds; }
    }

    public ICryptoServiceKey TargetAsCryptoServiceKey
    {
      set { Target = value; }
      get { return Target as ICryptoServiceKey; }
    }

    public ICryptoServiceNeeds TargetAsCryptoServiceNeeds
    {
      set { Target = value; }
      get { return Target as ICryptoServiceNeeds; }
    }

    public ICryptoServicePrimitive TargetAsCryptoServicePrimitive
    {
      set { Target = value; }
      get { return Target as ICryptoServicePrimitive; }
    }

    public ICryptoServiceQueue TargetAsCryptoServiceQueue
    {
      set { Target = value; }
      get { return Target as ICryptoServiceQueue; }
    }

    public ICryptoSignatureScheme TargetAsCryptoSignatureScheme
    {
      set { Target = value; }
      get { return Target as ICryptoSignatureScheme; }
    }

    public ICryptoTrustMasterInterface TargetAsCryptoTrustMasterInterface
    {
      set { Target = value; }
      get { return Target as ICryptoTrustMasterInterface; }
    }

    public ICustomCppImplementationDataType TargetAsCustomCppImplementationDataType
    {
      set { Target = value; }
      // As with the C++ element view further up, the check is purely by implemented interface. A
      // name match between interfaces plays no part in the type test.
      get { return Target as ICustomCppImplementationDataType; }
    }

    public IDataConstr TargetAsDataConstr
    {
      set { Target = value; }
      get { return Target as IDataConstr; }
    }

    public IDataExchangePoint TargetAsDataExchangePoint
    {
      set { Target = value; }
      get { return Target as IDataExchangePoint; }
    }

    public IDataPrototypeGroup TargetAsDataPrototypeGroup
    {
      set { Target = value; }
      get { return Target as IDataPrototypeGroup; }
    }

    public IDataPrototypeTransformationPropsIdent TargetAsDataPrototypeTransformationPropsIdent
    {
      set { Target = value; }
      get { return Target as IDataPrototypeTransformationPropsIdent; }
    }

    public IDataReceiveErrorEvent TargetAsDataReceiveErrorEvent
    {
      set { Target = value; }
      get { return Target as IDataReceiveErrorEvent; }
    }

    public IDataReceivedEvent TargetAsDataReceivedEvent
    {
      set { Target = value; }
      // This received-event view and the neighbouring receive-error, send-completed and
      // write-completed views are separate interfaces. An event object appears in each view only
      // if it implements that view's interface.
      get { return Target as IDataReceivedEvent; }
    }

    public IDataSendCompletedEvent TargetAsDataSendCompletedEvent
    {
      set { Target = value; }
      get { return Target as IDataSendCompletedEvent; }
    }

    public IDataTransformation TargetAsDataTransformation
    {
      set { Target = value; }
      get { return Target as IDataTransformation; }
    }

    public IDataTransformationSet TargetAsDataTransformationSet
    {
      set { Target = value; }
      get { return Target as IDataTransformationSet; }
    }

    public IDataTypeMappingSet TargetAsDataTypeMappingSet
    {
      set { Target = value; }
      get { return Target as IDataTypeMappingSet; }
    }

    public IDataWriteCompletedEvent TargetAsDataWriteCompletedEvent
    {
      set { Target = value; }
      get { return Target as IDataWriteCompletedEvent; }
    }

    public IDcmIPdu TargetAsDcmIPdu
    {
      set { Target = value; }
      get { return Target as IDcmIPdu; }
    }

    public IDdsCpConfig TargetAsDdsCpConfig
    {
      set { Target = value; }
      // Writing a config here discards the previous Target for every view at once. Code holding a
      // reference obtained earlier from another getter keeps that old object, not the new one.
      get { return Target as IDdsCpConfig; }
    }

    public IDdsCpConsumedServiceInstance TargetAsDdsCpConsumedServiceInstance
    {
      set { Target = value; }
      get { return Target as IDdsCpConsumedServiceInstance; }
    }

    public IDdsCpDomain TargetAsDdsCpDomain
    {
      set { Target = value; }
      get { return Target as IDdsCpDomain; }
    }

    public IDdsCpPartition TargetAsDdsCpPartition
    {
      set { Target = value; }
      get { return Target as IDdsCpPartition; }
    }

    public IDdsCpProvidedServiceInstance TargetAsDdsCpProvidedServiceInstance
    {
      set { Target = value; }
      get { return Target as IDdsCpProvidedServiceInstance; }
    }

    public IDdsCpQosProfile TargetAsDdsCpQosProfile
    {
      set { Target = value; }
      get { return Target as IDdsCpQosProfile; }
    }

    public IDdsCpTopic TargetAsDdsCpTopic
    {
      set { Target = value; }
      get { return Target as IDdsCpTopic; }
    }

    public IDdsDomainRange TargetAsDdsDomainRange
    {
      set { Target = value; }
      // No range or content check happens in this accessor pair. Any validation of a domain range
      // object lies outside these two lines.
      get { return Target as IDdsDomainRange; }
    }

    public IDdsEventDeployment TargetAsDdsEventDeployment
    {
      set { Target = value; }
      get { return Target as IDdsEventDeployment; }
    }

    public IDdsFieldDeployment TargetAsDdsFieldDeployment
    {
      set { Target = value; }
      get { return Target as IDdsFieldDeployment; }
    }

    public IDdsProvidedServiceInstance TargetAsDdsProvidedServiceInstance
    {
      set { Target = value; }
      get { return Target as IDdsProvidedServiceInstance; }
    }

    public IDdsRequiredServiceInstance TargetAsDdsRequiredServiceInstance
    {
      set { Target = value; }
      get { return Target as IDdsRequiredServiceInstance; }
    }

    public IDdsSecureComProps TargetAsDdsSecureComProps
    {
      set { Target = value; }
      get { return Target as IDdsSecureComProps; }
    }

    public IDdsSecureGovernance TargetAsDdsSecureGovernance
    {
      set { Target = value; }
      get { return Target as IDdsSecureGovernance; }
    }

    public IDdsServiceInstanceToMachineMapping TargetAsDdsServiceInstanceToMachineMapping
    {
      set { Target = value; }
      get { return Target as IDdsServiceInstanceToMachineMapping; }
    }

    public IDdsServiceInterfaceDeployment TargetAsDdsServiceInterfaceDeployment
    {
      set { Target = value; }
      get { return Target as IDdsServiceInterfaceDeployment; }
    }

    public IDdsTopicAccessRule TargetAsDdsTopicAccessRule
    {
      set { Target = value; }
      get { return Target as IDdsTopicAccessRule; }
    }

    public IDeadlineSupervision TargetAsDeadlineSupervision
    {
      set { Target = value; }
      get { return Target as IDeadlineSupervision; }
    }

    public IDefItem TargetAsDefItem
    {
      set { Target = value; }
      // The setter returns nothing and raises nothing of its own. Anything beyond storing the
      // value comes only from the inherited Target setter.
      get { return Target as IDefItem; }
    }

    public IDelegationSwConnector TargetAsDelegationSwConnector
    {
      set { Target = value; }
      get { return Target as IDelegationSwConnector; }
    }

    public IDependencyOnArtifact TargetAsDependencyOnArtifact
    {
      set { Target = value; }
      get { return Target as IDependencyOnArtifact; }
    }

    public IDevelopmentError TargetAsDevelopmentError
    {
      set { Target = value; }
      get { return Target as IDevelopmentError; }
    }

    public IDiagEventDebounceCounterBased TargetAsDiagEventDebounceCounterBased
    {
      set { Target = value; }
      // The counter-based, monitor-internal and time-based debounce views are distinct interfaces.
      // Unless one object implements several of them, at most the one matching its kind returns
      // non-null.
      get { return Target as IDiagEventDebounceCounterBased; }
    }

    public IDiagEventDebounceMonitorInternal TargetAsDiagEventDebounceMonitorInternal
    {
      set { Target = value; }
      get { return Target as IDiagEventDebounceMonitorInternal; }
    }

    public IDiagEventDebounceTimeBased TargetAsDiagEventDebounceTimeBased
    {
      set { Target = value; }
      get { return Target as IDiagEventDebounceTimeBased; }
    }

    public IDiagnosticAccessPermission TargetAsDiagnosticAccessPermission
    {
      set { Target = value; }
      get { return Target as IDiagnosticAccessPermission; }
    }

    public IDiagnosticAging TargetAsDiagnosticAging
    {
      set { Target = value; }
      get { return Target as IDiagnosticAging; }
    }

    public IDiagnosticAuthRole TargetAsDiagnosticAuthRole
    {
      set { Target = value; }
      get { return Target as IDiagnosticAuthRole; }
    }

    public IDiagnosticAuthTransmitCertificate TargetAsDiagnosticAuthTransmitCertificate
    {
      set { Target = value; }
      get { return Target as IDiagnosticAuthTransmitCertificate; }
    }

    public IDiagnosticAuthTransmitCertificateEvaluation TargetAsDiagnosticAuthTransmitCertificateEvaluation
    {
      set { Target = value; }
      get { return Target as IDiagnosticAuthTransmitCertificateEvaluation; }
    }

    public IDiagnosticAuthTransmitCertificateMapping TargetAsDiagnosticAuthTransmitCertificateMapping
    {
      set { Target = value; }
      // This mapping view, the certificate view and the evaluation view above are separate
      // interfaces. Setting one kind here does not make the others readable.
      get { return Target as IDiagnosticAuthTransmitCertificateMapping; }
    }

    public IDiagnosticAuthenticationClass TargetAsDiagnosticAuthenticationClass
    {
      set { Target = value; }
      get { return Target as IDiagnosticAuthenticationClass; }
    }

    public IDiagnosticAuthenticationConfiguration TargetAsDiagnosticAuthenticationConfiguration
    {
      set { Target = value; }
      get { return Target as IDiagnosticAuthenticationConfiguration; }
    }

    public IDiagnosticAuthenticationInterface TargetAsDiagnosticAuthenticationInterface
    {
      set { Target = value; }
      get { return Target as IDiagnosticAuthenticationInterface; }
    }

    public IDiagnosticAuthenticationPortMapping TargetAsDiagnosticAuthenticationPortMapping
    {
      set { Target = value; }
      get { return Target as IDiagnosticAuthenticationPortMapping; }
    }

    public IDiagnosticClearCondition TargetAsDiagnosticClearCondition
    {
      set { Target = value; }
      get { return Target as IDiagnosticClearCondition; }
    }

    public IDiagnosticClearConditionGroup TargetAsDiagnosticClearConditionGroup
    {
      set { Target = value; }
      get { return Target as IDiagnosticClearConditionGroup; }
    }

    public IDiagnosticClearConditionNeeds TargetAsDiagnosticClearConditionNeeds
    {
      set { Target = value; }
      get { return Target as IDiagnosticClearConditionNeeds; }
    }

    public IDiagnosticClearConditionPortMapping TargetAsDiagnosticClearConditionPortMapping
    {
      set { Target = value; }
      get { return Target as IDiagnosticClearConditionPortMapping; }
    }

    public IDiagnosticClearDiagnosticInformation TargetAsDiagnosticClearDiagnosticInformation
    {
      set { Target = value; }
      // The class view on the next property is a different interface. An information object stored
      // here yields null from TargetAsDiagnosticClearDiagnosticInformationClass unless it
      // implements both.
      get { return Target as IDiagnosticClearDiagnosticInformation; }
    }

    public IDiagnosticClearDiagnosticInformationClass TargetAsDiagnosticClearDiagnosticInformationClass
    {
      set { Target = value; }
      get { return Target as IDiagnosticClearDiagnosticInformationClass; }
    }

    public IDiagnosticClearResetEmissionRelatedInfo TargetAsDiagnosticClearResetEmissionRelatedInfo
    {
      set { Target = value; }
      get { return Target as IDiagnosticClearResetEmissionRelatedInfo; }
    }

    public IDiagnosticClearResetEmissionRelatedInfoClass TargetAsDiagnosticClearResetEmissionRelatedInfoClass
    {
      set { Target = value; }
      get { return Target as IDiagnosticClearResetEmissionRelatedInfoClass; }
    }

    public IDiagnosticComControl TargetAsDiagnosticComControl
    {
      set { Target = value; }
      get { return Target as IDiagnosticComControl; }
    }

    public IDiagnosticComControlClass TargetAsDiagnosticComControlClass
    {
      set { Target = value; }
      get { return Target as IDiagnosticComControlClass; }
    }

    public IDiagnosticComControlInterface TargetAsDiagnosticComControlInterface
    {
      set { Target = value; }
      get { return Target as IDiagnosticComControlInterface; }
    }

    public IDiagnosticCommunicationManagerNeeds TargetAsDiagnosticCommunicationManagerNeeds
    {
      set { Target = value; }
      // Null-check every result before use. A null here is the normal result for a Target of
      // another kind, not an error state.
      get { return Target as IDiagnosticCommunicationManagerNeeds; }
    }

    public IDiagnosticComponentNeeds TargetAsDiagnosticComponentNeeds
    {
      set { Target = value; }
      get { return Target as IDiagnosticComponentNeeds; }
    }

    public IDiagnosticConditionInterface TargetAsDiagnosticConditionInterface
    {
      set { Target = value; }
      get { return Target as IDiagnosticConditionInterface; }
    }

    public IDiagnosticConnectedIndicator TargetAsDiagnosticConnectedIndicator
    {
      set { Target = value; }
      get { return Target as IDiagnosticConnectedIndicator; }
    }

    public IDiagnosticConnection TargetAsDiagnosticConnection
    {
      set { Target = value; }
      get { return Target as IDiagnosticConnection; }
    }

    public IDiagnosticContributionSet TargetAsDiagnosticContributionSet
    {
      set { Target = value; }
      get { return Target as IDiagnosticContributionSet; }
    }

    public IDiagnosticControlDtcSetting TargetAsDiagnosticControlDtcSetting
    {
      set { Target = value; }
      // Example: store a DTC-setting object here, then read
      // TargetAsDiagnosticControlDtcSettingClass. That returns null unless the object also
      // implements the class interface. Reading this property again returns the object.
      get { return Target as IDiagnosticControlDtcSetting; }
    }

    public IDiagnosticControlDtcSettingClass TargetAsDiagnosticControlDtcSettingClass
    {
      set { Target = value; }
      get { return Target as IDiagnosticControlDtcSettingClass; }
    }

    public IDiagnosticControlNeeds TargetAsDiagnosticControlNeeds
    {
      set { Target = value; }
      get { return Target as IDiagnosticControlNeeds; }
    }

    public IDiagnosticCustomServiceClass TargetAsDiagnosticCustomServiceClass
    {
      set { Target = value; }
      get { return Target as IDiagnosticCustomServiceClass; }
    }

    public IDiagnosticCustomServiceInstance TargetAsDiagnosticCustomServiceInstance
    {
      set { Target = value; }
      get { return Target as IDiagnosticCustomServiceInstance; }
    }

    public IDiagnosticDataElement TargetAsDiagnosticDataElement
    {
      set { Target = value; }
      // The element view and the element-interface view on the next property differ. One reference
      // passes both type tests only if its class implements both interfaces.
      get { return Target as IDiagnosticDataElement; }
    }

    public IDiagnosticDataElementInterface TargetAsDiagnosticDataElementInterface
    {
      set { Target = value; }
      get { return Target as IDiagnosticDataElementInterface; }
    }

    public IDiagnosticDataIdentifier TargetAsDiagnosticDataIdentifier
    {
      set { Target = value; }
      get { return Target as IDiagnosticDataIdentifier; }
    }

    public IDiagnosticDataIdentifierGenericInterface TargetAsDiagnosticDataIdentifierGenericInterface
    {
      set { Target = value; }
      get { return Target as IDiagnosticDataIdentifierGenericInterface; }
    }

    public IDiagnosticDataIdentifierInterface TargetAsDiagnosticDataIdentifierInterface
    {
      set { Target = value; }
      get { return Target as IDiagnosticDataIdentifierInterface; }
    }

    public IDiagnosticDataIdentifierSet TargetAsDiagnosticDataIdentifierSet
    {
      set { Target = value; }
      // Like every view before it, this getter adds no state of its own. Removing or adding
      // properties changes only the available casts, never what Target holds.
      get { return Target as IDiagnosticDataIdentifierSet; }
    }

  }
}
