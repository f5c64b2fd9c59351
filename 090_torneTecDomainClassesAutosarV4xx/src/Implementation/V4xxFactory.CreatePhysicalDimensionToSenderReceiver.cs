/*
 * Builds new domain objects on request. Each method calls one concrete class's constructor and
 * returns the object typed as its interface, so callers depend only on the interfaces and never
 * name the concrete classes. Methods whose types take a name accept an optional shortName that
 * defaults to null and pass it to the constructor unchanged. The others call a parameterless
 * constructor. None of these methods reads or writes a field, so they can be called in any order,
 * and each call produces a fresh object rather than a cached one. All are virtual, so a derived
 * factory can override any single method to return another implementation of the same interface,
 * and callers that go through the base factory need no change.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation;

public partial class V4xxFactory
{
    /// <summary>
    /// Omitting the argument passes null as shortName, so CreatePhysicalDimension() and
    /// CreatePhysicalDimension(null) make the same constructor call.
    /// CreatePhysicalDimension("Speed") passes "Speed" straight to the PhysicalDimension
    /// constructor, with no trimming or checking in between.
    /// </summary>
    public virtual IPhysicalDimension CreatePhysicalDimension(string? shortName = null)
    {
        // The nullable string reaches the constructor exactly as received. When it is null, this
        // method does not substitute a default name.
        return new PhysicalDimension(shortName);
    }

    /// <summary>
    /// Unlike the named entries around it, this mapping is built with no arguments. The factory
    /// supplies nothing about it at construction, and the caller fills in the returned object.
    /// </summary>
    public virtual IPhysicalDimensionMapping CreatePhysicalDimensionMapping()
    {
        return new PhysicalDimensionMapping();
    }

    /// <summary>
    /// The declared return type is the interface, not PhysicalDimensionMappingSet. An override in a
    /// derived factory can therefore return any other IPhysicalDimensionMappingSet implementation,
    /// and callers compiled against this signature keep working.
    /// </summary>
    public virtual IPhysicalDimensionMappingSet CreatePhysicalDimensionMappingSet(string? shortName = null)
    {
        return new PhysicalDimensionMappingSet(shortName);
    }

    /// <summary>
    /// The constructor runs again on every call. Calling
    /// CreatePlatformHealthManagementContribution("A") twice gives two separate objects, and
    /// ReferenceEquals between them is false even though both received the same name.
    /// </summary>
    public virtual IPlatformHealthManagementContribution CreatePlatformHealthManagementContribution(string? shortName = null)
    {
        return new PlatformHealthManagementContribution(shortName);
    }

    /// <summary>
    /// No validation happens here. An empty string or a null shortName reaches the constructor
    /// untouched, so this method enforces no rule about names.
    /// </summary>
    public virtual IPlatformModuleEthernetEndpointConfiguration CreatePlatformModuleEthernetEndpointConfiguration(string? shortName = null)
    {
        return new PlatformModuleEthernetEndpointConfiguration(shortName);
    }

    /// <summary>
    /// The factory adds nothing beyond the PlcaProps parameterless constructor. The returned object
    /// starts in whatever state that constructor leaves it.
    /// </summary>
    public virtual IPlcaProps CreatePlcaProps()
    {
        return new PlcaProps();
    }

    /// <summary>
    /// The factory passes no target or context into this instance-reference object. Whatever it is
    /// meant to point at is not supplied at construction.
    /// </summary>
    public virtual IPModeGroupInAtomicSwcInstanceRef CreatePModeGroupInAtomicSwcInstanceRef()
    {
        return new PModeGroupInAtomicSwcInstanceRef();
    }

    public virtual IPModeInSystemInstanceRef CreatePModeInSystemInstanceRef()
    {
        return new PModeInSystemInstanceRef();
    }

    public virtual IPncMapping CreatePncMapping()
    {
        return new PncMapping();
    }

    /// <summary>
    /// The default for shortName is resolved at compile time from the static type the caller uses.
    /// A caller that omits the argument has null fixed at its own call site. If a derived override
    /// declares a different default, callers typed against the base class still pass null.
    /// </summary>
    public virtual IPncMappingIdent CreatePncMappingIdent(string? shortName = null)
    {
        return new PncMappingIdent(shortName);
    }

    public virtual IPOperationInAtomicSwcInstanceRef CreatePOperationInAtomicSwcInstanceRef()
    {
        return new POperationInAtomicSwcInstanceRef();
    }

    public virtual IPortApiOption CreatePortApiOption()
    {
        return new PortApiOption();
    }

    /// <summary>
    /// The blueprint and value entries below are independent. Creating one neither creates nor
    /// links the other, so the caller has to connect them.
    /// </summary>
    public virtual IPortDefinedArgumentBlueprint CreatePortDefinedArgumentBlueprint()
    {
        return new PortDefinedArgumentBlueprint();
    }

    public virtual IPortDefinedArgumentValue CreatePortDefinedArgumentValue()
    {
        return new PortDefinedArgumentValue();
    }

    public virtual IPortElementToCommunicationResourceMapping CreatePortElementToCommunicationResourceMapping(string? shortName = null)
    {
        return new PortElementToCommunicationResourceMapping(shortName);
    }

    /// <summary>
    /// The method does not add the new PortGroup to any collection or parent. The caller holds the
    /// only reference the factory hands out and decides where the object goes.
    /// </summary>
    public virtual IPortGroup CreatePortGroup(string? shortName = null)
    {
        return new PortGroup(shortName);
    }

    public virtual IPortGroupInSystemInstanceRef CreatePortGroupInSystemInstanceRef()
    {
        return new PortGroupInSystemInstanceRef();
    }

    public virtual IPortInterfaceBlueprintMapping CreatePortInterfaceBlueprintMapping()
    {
        return new PortInterfaceBlueprintMapping();
    }

    public virtual IPortInterfaceElementInImplementationDatatypeRef CreatePortInterfaceElementInImplementationDatatypeRef()
    {
        return new PortInterfaceElementInImplementationDatatypeRef();
    }

    /// <summary>
    /// The body takes no lock and shares nothing between calls. Concurrent calls on one factory do
    /// not interfere with each other inside this method.
    /// </summary>
    public virtual IPortInterfaceMappingSet CreatePortInterfaceMappingSet(string? shortName = null)
    {
        return new PortInterfaceMappingSet(shortName);
    }

    public virtual IPortInterfaceToDataTypeMapping CreatePortInterfaceToDataTypeMapping(string? shortName = null)
    {
        return new PortInterfaceToDataTypeMapping(shortName);
    }

    public virtual IPortPrototype_PortPrototypeProps CreatePortPrototype_PortPrototypeProps()
    {
        return new PortPrototype_PortPrototypeProps();
    }

    /// <summary>
    /// This entry takes a shortName, while the related init-value and mapping entries just below do
    /// not. The factory follows each constructor's signature, so a name can only be given where
    /// that constructor accepts one.
    /// </summary>
    public virtual IPortPrototypeBlueprint CreatePortPrototypeBlueprint(string? shortName = null)
    {
        return new PortPrototypeBlueprint(shortName);
    }

    /// <summary>
    /// Passing a name here does not compile: CreatePortPrototypeBlueprintInitValue("x") is rejected
    /// because this method declares no parameter.
    /// </summary>
    public virtual IPortPrototypeBlueprintInitValue CreatePortPrototypeBlueprintInitValue()
    {
        return new PortPrototypeBlueprintInitValue();
    }

    public virtual IPortPrototypeBlueprintMapping CreatePortPrototypeBlueprintMapping()
    {
        return new PortPrototypeBlueprintMapping();
    }

    public virtual IPortPrototypeInExecutableInstanceRef CreatePortPrototypeInExecutableInstanceRef()
    {
        return new PortPrototypeInExecutableInstanceRef();
    }

    public virtual IPortPrototypeRefConditional CreatePortPrototypeRefConditional()
    {
        return new PortPrototypeRefConditional();
    }

    public virtual IPositiveIntegerObject CreatePositiveIntegerObject()
    {
        return new PositiveIntegerObject();
    }

    /// <summary>
    /// The value of this variation point is not set through the factory. The object comes back
    /// exactly as the parameterless constructor builds it.
    /// </summary>
    public virtual IPositiveIntegerValueVariationPoint CreatePositiveIntegerValueVariationPoint()
    {
        return new PositiveIntegerValueVariationPoint();
    }

    public virtual IPositiveUnlimitedIntegerObject CreatePositiveUnlimitedIntegerObject()
    {
        return new PositiveUnlimitedIntegerObject();
    }

    public virtual IPossibleErrorReaction CreatePossibleErrorReaction(string? shortName = null)
    {
        return new PossibleErrorReaction(shortName);
    }

    /// <summary>
    /// In the post-build variant group, the criterion and the value set take a shortName, while the
    /// condition and the criterion value do not. For example,
    /// CreatePostBuildVariantCriterion("Market") compiles, but
    /// CreatePostBuildVariantCondition("Market") does not.
    /// </summary>
    public virtual IPostBuildVariantCondition CreatePostBuildVariantCondition()
    {
        return new PostBuildVariantCondition();
    }

    public virtual IPostBuildVariantCriterion CreatePostBuildVariantCriterion(string? shortName = null)
    {
        return new PostBuildVariantCriterion(shortName);
    }

    public virtual IPostBuildVariantCriterionValue CreatePostBuildVariantCriterionValue()
    {
        return new PostBuildVariantCriterionValue();
    }

    /// <summary>
    /// Creating the set does not fill it. Any criterion values have to be created through
    /// CreatePostBuildVariantCriterionValue and added to the returned object separately.
    /// </summary>
    public virtual IPostBuildVariantCriterionValueSet CreatePostBuildVariantCriterionValueSet(string? shortName = null)
    {
        return new PostBuildVariantCriterionValueSet(shortName);
    }

    public virtual IPPortInCompositionInstanceRef CreatePPortInCompositionInstanceRef()
    {
        return new PPortInCompositionInstanceRef();
    }

    /// <summary>
    /// CreatePPortPrototype, CreateRPortPrototype and CreatePrPortPrototype differ only in the
    /// concrete class they construct. Their shortName handling is identical, with null passed
    /// through when it is omitted.
    /// </summary>
    public virtual IPPortPrototype CreatePPortPrototype(string? shortName = null)
    {
        return new PPortPrototype(shortName);
    }

    public virtual IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableInstanceRef()
    {
        return new PPortPrototypeInExecutableInstanceRef();
    }

    /// <summary>
    /// As with the executable variant above, no argument is given. The returned instance reference
    /// starts with nothing set through this call.
    /// </summary>
    public virtual IPPortPrototypeInSoftwareClusterDesignInstanceRef CreatePPortPrototypeInSoftwareClusterDesignInstanceRef()
    {
        return new PPortPrototypeInSoftwareClusterDesignInstanceRef();
    }

    public virtual IPredefinedChapter CreatePredefinedChapter()
    {
        return new PredefinedChapter();
    }

    public virtual IPredefinedVariant CreatePredefinedVariant(string? shortName = null)
    {
        return new PredefinedVariant(shortName);
    }

    /// <summary>
    /// The condition comes without a name, while the tailoring just below takes one. Pick the entry
    /// that matches the constructor you need, because the factory adds no overload for the other
    /// form.
    /// </summary>
    public virtual IPrimitiveAttributeCondition CreatePrimitiveAttributeCondition()
    {
        return new PrimitiveAttributeCondition();
    }

    public virtual IPrimitiveAttributeTailoring CreatePrimitiveAttributeTailoring(string? shortName = null)
    {
        return new PrimitiveAttributeTailoring(shortName);
    }

    public virtual IPrivacyLevel CreatePrivacyLevel()
    {
        return new PrivacyLevel();
    }

    /// <summary>
    /// PrmChar and its related entries below are all parameterless. Each returns a separate new
    /// object, and none is nested into another by the factory.
    /// </summary>
    public virtual IPrmChar CreatePrmChar()
    {
        return new PrmChar();
    }

    public virtual IPrmCharAbsTol CreatePrmCharAbsTol()
    {
        return new PrmCharAbsTol();
    }

    public virtual IPrmCharMinTypMax CreatePrmCharMinTypMax()
    {
        return new PrmCharMinTypMax();
    }

    public virtual IPrmCharNumericalContents CreatePrmCharNumericalContents()
    {
        return new PrmCharNumericalContents();
    }

    public virtual IPrmCharTextualContents CreatePrmCharTextualContents()
    {
        return new PrmCharTextualContents();
    }

    public virtual IPrms CreatePrms()
    {
        return new Prms();
    }

    /// <summary>
    /// CreateProcess("Main") returns an IProcess whose constructor received "Main". CreateProcess()
    /// returns one whose constructor received null.
    /// </summary>
    public virtual IProcess CreateProcess(string? shortName = null)
    {
        return new Process(shortName);
    }

    public virtual IProcessArgument CreateProcessArgument()
    {
        return new ProcessArgument();
    }

    public virtual IProcessDesign CreateProcessDesign(string? shortName = null)
    {
        return new ProcessDesign(shortName);
    }

    public virtual IProcessDesignToMachineDesignMapping CreateProcessDesignToMachineDesignMapping(string? shortName = null)
    {
        return new ProcessDesignToMachineDesignMapping(shortName);
    }

    public virtual IProcessExecutionError CreateProcessExecutionError(string? shortName = null)
    {
        return new ProcessExecutionError(shortName);
    }

    /// <summary>
    /// Creating a processor does not create any cores. CreateProcessorCore must be called for each
    /// core the caller wants, and the resulting objects are linked by the caller, not here.
    /// </summary>
    public virtual IProcessor CreateProcessor(string? shortName = null)
    {
        return new Processor(shortName);
    }

    public virtual IProcessorCore CreateProcessorCore(string? shortName = null)
    {
        return new ProcessorCore(shortName);
    }

    public virtual IProcessToMachineMapping CreateProcessToMachineMapping(string? shortName = null)
    {
        return new ProcessToMachineMapping(shortName);
    }

    /// <summary>
    /// The set and the single mapping above come from separate methods. A set obtained here starts
    /// with no mappings added by the factory.
    /// </summary>
    public virtual IProcessToMachineMappingSet CreateProcessToMachineMappingSet(string? shortName = null)
    {
        return new ProcessToMachineMappingSet(shortName);
    }

    public virtual IProvidedServiceInstance CreateProvidedServiceInstance(string? shortName = null)
    {
        return new ProvidedServiceInstance(shortName);
    }

    public virtual IProvidedServiceInstanceRefConditional CreateProvidedServiceInstanceRefConditional()
    {
        return new ProvidedServiceInstanceRefConditional();
    }

    /// <summary>
    /// The method name spells out the full concrete type name, so the entry for a type can be found
    /// by prefixing "Create" to the interface name without its leading "I".
    /// </summary>
    public virtual IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping CreateProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping(string? shortName = null)
    {
        return new ProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping(shortName);
    }

    public virtual IProvidedSomeipServiceInstance CreateProvidedSomeipServiceInstance(string? shortName = null)
    {
        return new ProvidedSomeipServiceInstance(shortName);
    }

    public virtual IProvidedUserDefinedServiceInstance CreateProvidedUserDefinedServiceInstance(string? shortName = null)
    {
        return new ProvidedUserDefinedServiceInstance(shortName);
    }

    public virtual IPrPortPrototype CreatePrPortPrototype(string? shortName = null)
    {
        return new PrPortPrototype(shortName);
    }

    public virtual IPskIdentityToKeySlotMapping CreatePskIdentityToKeySlotMapping(string? shortName = null)
    {
        return new PskIdentityToKeySlotMapping(shortName);
    }

    public virtual IPTriggerInAtomicSwcTypeInstanceRef CreatePTriggerInAtomicSwcTypeInstanceRef()
    {
        return new PTriggerInAtomicSwcTypeInstanceRef();
    }

    /// <summary>
    /// The receiver and sender specs below are created independently. Building one has no effect on
    /// the other.
    /// </summary>
    public virtual IQueuedReceiverComSpec CreateQueuedReceiverComSpec()
    {
        return new QueuedReceiverComSpec();
    }

    public virtual IQueuedSenderComSpec CreateQueuedSenderComSpec()
    {
        return new QueuedSenderComSpec();
    }

    public virtual IRapidPrototypingScenario CreateRapidPrototypingScenario(string? shortName = null)
    {
        return new RapidPrototypingScenario(shortName);
    }

    /// <summary>
    /// The client and server interfaces are separate entries, each taking its own optional name.
    /// Giving both the same shortName still produces two distinct objects.
    /// </summary>
    public virtual IRawDataStreamClientInterface CreateRawDataStreamClientInterface(string? shortName = null)
    {
        return new RawDataStreamClientInterface(shortName);
    }

    public virtual IRawDataStreamDeployment CreateRawDataStreamDeployment(string? shortName = null)
    {
        return new RawDataStreamDeployment(shortName);
    }

    public virtual IRawDataStreamEthernetTcpUdpCredentials CreateRawDataStreamEthernetTcpUdpCredentials()
    {
        return new RawDataStreamEthernetTcpUdpCredentials();
    }

    public virtual IRawDataStreamEthernetUdpCredentials CreateRawDataStreamEthernetUdpCredentials()
    {
        return new RawDataStreamEthernetUdpCredentials();
    }

    public virtual IRawDataStreamGrantDesign CreateRawDataStreamGrantDesign(string? shortName = null)
    {
        return new RawDataStreamGrantDesign(shortName);
    }

    public virtual IRawDataStreamServerInterface CreateRawDataStreamServerInterface(string? shortName = null)
    {
        return new RawDataStreamServerInterface(shortName);
    }

    public virtual IReceiverAnnotation CreateReceiverAnnotation()
    {
        return new ReceiverAnnotation();
    }

    public virtual IReceptionComSpecProps CreateReceptionComSpecProps()
    {
        return new ReceptionComSpecProps();
    }

    public virtual IRecordLayoutIteratorPointObject CreateRecordLayoutIteratorPointObject()
    {
        return new RecordLayoutIteratorPointObject();
    }

    /// <summary>
    /// This value specification is parameterless, so any contents are added after creation on the
    /// returned IRecordValueSpecification.
    /// </summary>
    public virtual IRecordValueSpecification CreateRecordValueSpecification()
    {
        return new RecordValueSpecification();
    }

    public virtual IRecoveryNotification CreateRecoveryNotification(string? shortName = null)
    {
        return new RecoveryNotification(shortName);
    }

    public virtual IRecoveryNotificationToPPortPrototypeMapping CreateRecoveryNotificationToPPortPrototypeMapping(string? shortName = null)
    {
        return new RecoveryNotificationToPPortPrototypeMapping(shortName);
    }

    /// <summary>
    /// The concrete ReferenceBase is constructed directly here, and the result is exposed only
    /// through IReferenceBase.
    /// </summary>
    public virtual IReferenceBase CreateReferenceBase()
    {
        return new ReferenceBase();
    }

    public virtual IReferenceCondition CreateReferenceCondition()
    {
        return new ReferenceCondition();
    }

    public virtual IReferenceTailoring CreateReferenceTailoring(string? shortName = null)
    {
        return new ReferenceTailoring(shortName);
    }

    public virtual IReferenceValueSpecification CreateReferenceValueSpecification()
    {
        return new ReferenceValueSpecification();
    }

    public virtual IReferrableRefConditional CreateReferrableRefConditional()
    {
        return new ReferrableRefConditional();
    }

    /// <summary>
    /// No pattern text is passed in. The object holds whatever its parameterless constructor sets,
    /// and any value is assigned afterwards.
    /// </summary>
    public virtual IRegularExpressionObject CreateRegularExpressionObject()
    {
        return new RegularExpressionObject();
    }

    public virtual IRelativeTolerance CreateRelativeTolerance()
    {
        return new RelativeTolerance();
    }

    public virtual IRemoteEndpointConfiguration CreateRemoteEndpointConfiguration()
    {
        return new RemoteEndpointConfiguration();
    }

    public virtual IRemotingTechnology CreateRemotingTechnology()
    {
        return new RemotingTechnology();
    }

    public virtual IRequestResponseDelay CreateRequestResponseDelay()
    {
        return new RequestResponseDelay();
    }

    public virtual IRequiredMethodInExecutableInstanceRef CreateRequiredMethodInExecutableInstanceRef()
    {
        return new RequiredMethodInExecutableInstanceRef();
    }

    /// <summary>
    /// The long mapping name is mirrored exactly in the interface, the class and the method. A
    /// rename in one place has to be repeated in the other two for this line to compile.
    /// </summary>
    public virtual IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping CreateRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping(string? shortName = null)
    {
        return new RequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping(shortName);
    }

    public virtual IRequiredSomeipServiceInstance CreateRequiredSomeipServiceInstance(string? shortName = null)
    {
        return new RequiredSomeipServiceInstance(shortName);
    }

    public virtual IRequiredUserDefinedServiceInstance CreateRequiredUserDefinedServiceInstance(string? shortName = null)
    {
        return new RequiredUserDefinedServiceInstance(shortName);
    }

    public virtual IResourceConsumption CreateResourceConsumption(string? shortName = null)
    {
        return new ResourceConsumption(shortName);
    }

    public virtual IResourceGroup CreateResourceGroup(string? shortName = null)
    {
        return new ResourceGroup(shortName);
    }

    public virtual IRevisionLabelStringObject CreateRevisionLabelStringObject()
    {
        return new RevisionLabelStringObject();
    }

    /// <summary>
    /// The mode-group and mode instance references just below both call parameterless constructors.
    /// Each returns a fresh object with no link to the other.
    /// </summary>
    public virtual IRModeGroupInAtomicSwcInstanceRef CreateRModeGroupInAtomicSwcInstanceRef()
    {
        return new RModeGroupInAtomicSwcInstanceRef();
    }

    public virtual IRModeInAtomicSwcInstanceRef CreateRModeInAtomicSwcInstanceRef()
    {
        return new RModeInAtomicSwcInstanceRef();
    }

    /// <summary>
    /// The role-based assignment entries that follow are all parameterless. The factory assigns no
    /// role; the caller sets it on the returned object.
    /// </summary>
    public virtual IRoleBasedBswModuleEntryAssignment CreateRoleBasedBswModuleEntryAssignment()
    {
        return new RoleBasedBswModuleEntryAssignment();
    }

    public virtual IRoleBasedDataAssignment CreateRoleBasedDataAssignment()
    {
        return new RoleBasedDataAssignment();
    }

    public virtual IRoleBasedDataTypeAssignment CreateRoleBasedDataTypeAssignment()
    {
        return new RoleBasedDataTypeAssignment();
    }

    public virtual IRoleBasedMcDataAssignment CreateRoleBasedMcDataAssignment()
    {
        return new RoleBasedMcDataAssignment();
    }

    public virtual IRoleBasedPortAssignment CreateRoleBasedPortAssignment()
    {
        return new RoleBasedPortAssignment();
    }

    public virtual IRoleBasedResourceDependency CreateRoleBasedResourceDependency()
    {
        return new RoleBasedResourceDependency();
    }

    public virtual IRootSwClusterDesignComponentPrototype CreateRootSwClusterDesignComponentPrototype(string? shortName = null)
    {
        return new RootSwClusterDesignComponentPrototype(shortName);
    }

    /// <summary>
    /// Among the root prototype entries, each takes an optional shortName and builds its own
    /// concrete class. None of them returns a shared root.
    /// </summary>
    public virtual IRootSwComponentPrototype CreateRootSwComponentPrototype(string? shortName = null)
    {
        return new RootSwComponentPrototype(shortName);
    }

    public virtual IRootSwCompositionPrototype CreateRootSwCompositionPrototype(string? shortName = null)
    {
        return new RootSwCompositionPrototype(shortName);
    }

    public virtual IROperationInAtomicSwcInstanceRef CreateROperationInAtomicSwcInstanceRef()
    {
        return new ROperationInAtomicSwcInstanceRef();
    }

    /// <summary>
    /// The three rough-estimate entries take an optional name, and the method passes it through
    /// unchanged. Any figures belong on the returned object, because the factory accepts no numeric
    /// argument.
    /// </summary>
    public virtual IRoughEstimateHeapUsage CreateRoughEstimateHeapUsage(string? shortName = null)
    {
        return new RoughEstimateHeapUsage(shortName);
    }

    public virtual IRoughEstimateOfExecutionTime CreateRoughEstimateOfExecutionTime(string? shortName = null)
    {
        return new RoughEstimateOfExecutionTime(shortName);
    }

    public virtual IRoughEstimateStackUsage CreateRoughEstimateStackUsage(string? shortName = null)
    {
        return new RoughEstimateStackUsage(shortName);
    }

    /// <summary>
    /// A call to CreateRow produces a standalone object. The method does not add it to any
    /// containing structure.
    /// </summary>
    public virtual IRow CreateRow()
    {
        return new Row();
    }

    public virtual IRPortInCompositionInstanceRef CreateRPortInCompositionInstanceRef()
    {
        return new RPortInCompositionInstanceRef();
    }

    public virtual IRPortPrototype CreateRPortPrototype(string? shortName = null)
    {
        return new RPortPrototype(shortName);
    }

    public virtual IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableInstanceRef()
    {
        return new RPortPrototypeInExecutableInstanceRef();
    }

    public virtual IRPortPrototypeInSoftwareClusterDesignInstanceRef CreateRPortPrototypeInSoftwareClusterDesignInstanceRef()
    {
        return new RPortPrototypeInSoftwareClusterDesignInstanceRef();
    }

    public virtual IRPortPrototypeProps CreateRPortPrototypeProps()
    {
        return new RPortPrototypeProps();
    }

    /// <summary>
    /// Within the Rpt entries, some take a shortName and some do not. The factory matches each
    /// constructor, so CreateRptHook() takes no name while CreateRptProfile("P") does.
    /// </summary>
    public virtual IRptComponent CreateRptComponent(string? shortName = null)
    {
        return new RptComponent(shortName);
    }

    public virtual IRptContainer CreateRptContainer(string? shortName = null)
    {
        return new RptContainer(shortName);
    }

    public virtual IRptExecutableEntity CreateRptExecutableEntity(string? shortName = null)
    {
        return new RptExecutableEntity(shortName);
    }

    public virtual IRptExecutableEntityEvent CreateRptExecutableEntityEvent(string? shortName = null)
    {
        return new RptExecutableEntityEvent(shortName);
    }

    public virtual IRptExecutableEntityProperties CreateRptExecutableEntityProperties()
    {
        return new RptExecutableEntityProperties();
    }

    public virtual IRptExecutionContext CreateRptExecutionContext(string? shortName = null)
    {
        return new RptExecutionContext(shortName);
    }

    public virtual IRptHook CreateRptHook()
    {
        return new RptHook();
    }

    public virtual IRptImplPolicy CreateRptImplPolicy()
    {
        return new RptImplPolicy();
    }

    public virtual IRptProfile CreateRptProfile(string? shortName = null)
    {
        return new RptProfile(shortName);
    }

    public virtual IRptServicePoint CreateRptServicePoint(string? shortName = null)
    {
        return new RptServicePoint(shortName);
    }

    /// <summary>
    /// The support-data and access entries below are parameterless, like the hook and policy
    /// entries above.
    /// </summary>
    public virtual IRptSupportData CreateRptSupportData()
    {
        return new RptSupportData();
    }

    public virtual IRptSwPrototypingAccess CreateRptSwPrototypingAccess()
    {
        return new RptSwPrototypingAccess();
    }

    public virtual IRteEventInCompositionInstanceRef CreateRteEventInCompositionInstanceRef()
    {
        return new RteEventInCompositionInstanceRef();
    }

    /// <summary>
    /// The separation and proxy-mapping entries take an optional shortName, while the instance
    /// references beside them do not. Both the composition group and the system group follow this
    /// pattern.
    /// </summary>
    public virtual IRteEventInCompositionSeparation CreateRteEventInCompositionSeparation(string? shortName = null)
    {
        return new RteEventInCompositionSeparation(shortName);
    }

    public virtual IRteEventInCompositionToOsTaskProxyMapping CreateRteEventInCompositionToOsTaskProxyMapping(string? shortName = null)
    {
        return new RteEventInCompositionToOsTaskProxyMapping(shortName);
    }

    public virtual IRteEventInEcuInstanceRef CreateRteEventInEcuInstanceRef()
    {
        return new RteEventInEcuInstanceRef();
    }

    public virtual IRteEventInSystemInstanceRef CreateRteEventInSystemInstanceRef()
    {
        return new RteEventInSystemInstanceRef();
    }

    public virtual IRteEventInSystemSeparation CreateRteEventInSystemSeparation(string? shortName = null)
    {
        return new RteEventInSystemSeparation(shortName);
    }

    public virtual IRteEventInSystemToOsTaskProxyMapping CreateRteEventInSystemToOsTaskProxyMapping(string? shortName = null)
    {
        return new RteEventInSystemToOsTaskProxyMapping(shortName);
    }

    /// <summary>
    /// This method just calls the parameterless constructor and returns the result. Overriding it
    /// is the only way to change what ends up behind IRtePluginProps for callers that use the
    /// factory.
    /// </summary>
    public virtual IRtePluginProps CreateRtePluginProps()
    {
        return new RtePluginProps();
    }

    public virtual IRtpTp CreateRtpTp()
    {
        return new RtpTp();
    }

    public virtual IRTriggerInAtomicSwcInstanceRef CreateRTriggerInAtomicSwcInstanceRef()
    {
        return new RTriggerInAtomicSwcInstanceRef();
    }

    /// <summary>
    /// The rule-based entries that follow are all parameterless. The factory supplies no rule
    /// content, so each object comes back as its constructor leaves it.
    /// </summary>
    public virtual IRuleArguments CreateRuleArguments()
    {
        return new RuleArguments();
    }

    public virtual IRuleBasedAxisCont CreateRuleBasedAxisCont()
    {
        return new RuleBasedAxisCont();
    }

    public virtual IRuleBasedValueCont CreateRuleBasedValueCont()
    {
        return new RuleBasedValueCont();
    }

    public virtual IRuleBasedValueSpecification CreateRuleBasedValueSpecification()
    {
        return new RuleBasedValueSpecification();
    }

    /// <summary>
    /// The runnable entity and the runnable entity group both take an optional name, while the
    /// argument and the instance reference do not. Creating a group does not add any entity to it.
    /// </summary>
    public virtual IRunnableEntity CreateRunnableEntity(string? shortName = null)
    {
        return new RunnableEntity(shortName);
    }

    public virtual IRunnableEntityArgument CreateRunnableEntityArgument()
    {
        return new RunnableEntityArgument();
    }

    public virtual IRunnableEntityGroup CreateRunnableEntityGroup(string? shortName = null)
    {
        return new RunnableEntityGroup(shortName);
    }

    public virtual IRunnableEntityInCompositionInstanceRef CreateRunnableEntityInCompositionInstanceRef()
    {
        return new RunnableEntityInCompositionInstanceRef();
    }

    public virtual IRuntimeError CreateRuntimeError(string? shortName = null)
    {
        return new RuntimeError(shortName);
    }

    public virtual IRVariableInAtomicSwcInstanceRef CreateRVariableInAtomicSwcInstanceRef()
    {
        return new RVariableInAtomicSwcInstanceRef();
    }

    /// <summary>
    /// Range bounds are not parameters here. The object carries only what its parameterless
    /// constructor sets.
    /// </summary>
    public virtual IRxIdentifierRange CreateRxIdentifierRange()
    {
        return new RxIdentifierRange();
    }

    public virtual ISaveConfigurationEntry CreateSaveConfigurationEntry()
    {
        return new SaveConfigurationEntry();
    }

    public virtual IScaleConstr CreateScaleConstr()
    {
        return new ScaleConstr();
    }

    public virtual ISd CreateSd()
    {
        return new Sd();
    }

    public virtual ISdClientConfig CreateSdClientConfig()
    {
        return new SdClientConfig();
    }

    public virtual ISdf CreateSdf()
    {
        return new Sdf();
    }

    public virtual ISdg CreateSdg()
    {
        return new Sdg();
    }

    /// <summary>
    /// Among the Sdg entries, the contents entry is the only one without a shortName. The named
    /// ones pass their argument to the constructor as is, and null when it is omitted.
    /// </summary>
    public virtual ISdgAggregationWithVariation CreateSdgAggregationWithVariation(string? shortName = null)
    {
        return new SdgAggregationWithVariation(shortName);
    }

    public virtual ISdgCaption CreateSdgCaption(string? shortName = null)
    {
        return new SdgCaption(shortName);
    }

    public virtual ISdgClass CreateSdgClass(string? shortName = null)
    {
        return new SdgClass(shortName);
    }

    public virtual ISdgContents CreateSdgContents()
    {
        return new SdgContents();
    }

    public virtual ISdgDef CreateSdgDef(string? shortName = null)
    {
        return new SdgDef(shortName);
    }

    public virtual ISdgForeignReference CreateSdgForeignReference(string? shortName = null)
    {
        return new SdgForeignReference(shortName);
    }

    public virtual ISdgForeignReferenceWithVariation CreateSdgForeignReferenceWithVariation(string? shortName = null)
    {
        return new SdgForeignReferenceWithVariation(shortName);
    }

    public virtual ISdgPrimitiveAttribute CreateSdgPrimitiveAttribute(string? shortName = null)
    {
        return new SdgPrimitiveAttribute(shortName);
    }

    public virtual ISdgPrimitiveAttributeWithVariation CreateSdgPrimitiveAttributeWithVariation(string? shortName = null)
    {
        return new SdgPrimitiveAttributeWithVariation(shortName);
    }

    public virtual ISdgReference CreateSdgReference(string? shortName = null)
    {
        return new SdgReference(shortName);
    }

    public virtual ISdgTailoring CreateSdgTailoring(string? shortName = null)
    {
        return new SdgTailoring(shortName);
    }

    public virtual ISdServerConfig CreateSdServerConfig()
    {
        return new SdServerConfig();
    }

    /// <summary>
    /// The SecOc entries take an optional shortName, except for the conditional reference, which is
    /// parameterless. The factory links none of them to each other.
    /// </summary>
    public virtual ISecOcCryptoServiceMapping CreateSecOcCryptoServiceMapping(string? shortName = null)
    {
        return new SecOcCryptoServiceMapping(shortName);
    }

    public virtual ISecOcDeployment CreateSecOcDeployment(string? shortName = null)
    {
        return new SecOcDeployment(shortName);
    }

    public virtual ISecOcJobMapping CreateSecOcJobMapping(string? shortName = null)
    {
        return new SecOcJobMapping(shortName);
    }

    public virtual ISecOcJobRequirement CreateSecOcJobRequirement(string? shortName = null)
    {
        return new SecOcJobRequirement(shortName);
    }

    public virtual ISecOcSecureComProps CreateSecOcSecureComProps(string? shortName = null)
    {
        return new SecOcSecureComProps(shortName);
    }

    public virtual ISecOcSecureComPropsRefConditional CreateSecOcSecureComPropsRefConditional()
    {
        return new SecOcSecureComPropsRefConditional();
    }

    public virtual ISectionInitializationPolicyTypeObject CreateSectionInitializationPolicyTypeObject()
    {
        return new SectionInitializationPolicyTypeObject();
    }

    public virtual ISectionNamePrefix CreateSectionNamePrefix(string? shortName = null)
    {
        return new SectionNamePrefix(shortName);
    }

    public virtual ISecureCommunicationAuthenticationProps CreateSecureCommunicationAuthenticationProps(string? shortName = null)
    {
        return new SecureCommunicationAuthenticationProps(shortName);
    }

    public virtual ISecureCommunicationFreshnessProps CreateSecureCommunicationFreshnessProps(string? shortName = null)
    {
        return new SecureCommunicationFreshnessProps(shortName);
    }

    public virtual ISecureCommunicationProps CreateSecureCommunicationProps()
    {
        return new SecureCommunicationProps();
    }

    public virtual ISecureCommunicationPropsSet CreateSecureCommunicationPropsSet(string? shortName = null)
    {
        return new SecureCommunicationPropsSet(shortName);
    }

    /// <summary>
    /// The secured PDU is created with only an optional name. Nothing else about it is set by this
    /// method.
    /// </summary>
    public virtual ISecuredIPdu CreateSecuredIPdu(string? shortName = null)
    {
        return new SecuredIPdu(shortName);
    }

    public virtual ISecureOnBoardCommunicationNeeds CreateSecureOnBoardCommunicationNeeds(string? shortName = null)
    {
        return new SecureOnBoardCommunicationNeeds(shortName);
    }

    public virtual ISecurityEventAggregationFilter CreateSecurityEventAggregationFilter(string? shortName = null)
    {
        return new SecurityEventAggregationFilter(shortName);
    }

    public virtual ISecurityEventContextData CreateSecurityEventContextData()
    {
        return new SecurityEventContextData();
    }

    /// <summary>
    /// The definition takes a name, while its ref-conditional counterpart below does not. Calling
    /// both gives two unrelated objects until the caller connects them.
    /// </summary>
    public virtual ISecurityEventContextDataDefinition CreateSecurityEventContextDataDefinition(string? shortName = null)
    {
        return new SecurityEventContextDataDefinition(shortName);
    }

    public virtual ISecurityEventContextDataDefinitionRefConditional CreateSecurityEventContextDataDefinitionRefConditional()
    {
        return new SecurityEventContextDataDefinitionRefConditional();
    }

    public virtual ISecurityEventContextDataElement CreateSecurityEventContextDataElement(string? shortName = null)
    {
        return new SecurityEventContextDataElement(shortName);
    }

    public virtual ISecurityEventContextDataElementRefConditional CreateSecurityEventContextDataElementRefConditional()
    {
        return new SecurityEventContextDataElementRefConditional();
    }

    public virtual ISecurityEventContextMappingApplication CreateSecurityEventContextMappingApplication(string? shortName = null)
    {
        return new SecurityEventContextMappingApplication(shortName);
    }

    public virtual ISecurityEventContextMappingBswModule CreateSecurityEventContextMappingBswModule(string? shortName = null)
    {
        return new SecurityEventContextMappingBswModule(shortName);
    }

    public virtual ISecurityEventContextMappingCommConnector CreateSecurityEventContextMappingCommConnector(string? shortName = null)
    {
        return new SecurityEventContextMappingCommConnector(shortName);
    }

    public virtual ISecurityEventContextMappingFunctionalCluster CreateSecurityEventContextMappingFunctionalCluster(string? shortName = null)
    {
        return new SecurityEventContextMappingFunctionalCluster(shortName);
    }

    public virtual ISecurityEventContextProps CreateSecurityEventContextProps(string? shortName = null)
    {
        return new SecurityEventContextProps(shortName);
    }

    public virtual ISecurityEventDefinition CreateSecurityEventDefinition(string? shortName = null)
    {
        return new SecurityEventDefinition(shortName);
    }

    public virtual ISecurityEventDefinitionRefConditional CreateSecurityEventDefinitionRefConditional()
    {
        return new SecurityEventDefinitionRefConditional();
    }

    /// <summary>
    /// The filter chain and the individual filter entries below are separate calls. A chain created
    /// here holds no filters added by the factory.
    /// </summary>
    public virtual ISecurityEventFilterChain CreateSecurityEventFilterChain(string? shortName = null)
    {
        return new SecurityEventFilterChain(shortName);
    }

    public virtual ISecurityEventFilterChainRefConditional CreateSecurityEventFilterChainRefConditional()
    {
        return new SecurityEventFilterChainRefConditional();
    }

    public virtual ISecurityEventMapping CreateSecurityEventMapping(string? shortName = null)
    {
        return new SecurityEventMapping(shortName);
    }

    /// <summary>
    /// The filter entries that follow (one-every-N, state and threshold) each take an optional
    /// shortName. Any filter parameters are set on the returned object, because this method has no
    /// numeric argument.
    /// </summary>
    public virtual ISecurityEventOneEveryNFilter CreateSecurityEventOneEveryNFilter(string? shortName = null)
    {
        return new SecurityEventOneEveryNFilter(shortName);
    }

    public virtual ISecurityEventReportInstanceDefinition CreateSecurityEventReportInstanceDefinition(string? shortName = null)
    {
        return new SecurityEventReportInstanceDefinition(shortName);
    }

    public virtual ISecurityEventReportInstanceValue CreateSecurityEventReportInstanceValue(string? shortName = null)
    {
        return new SecurityEventReportInstanceValue(shortName);
    }

    public virtual ISecurityEventReportInterface CreateSecurityEventReportInterface(string? shortName = null)
    {
        return new SecurityEventReportInterface(shortName);
    }

    public virtual ISecurityEventReportToSecurityEventDefinitionMapping CreateSecurityEventReportToSecurityEventDefinitionMapping(string? shortName = null)
    {
        return new SecurityEventReportToSecurityEventDefinitionMapping(shortName);
    }

    public virtual ISecurityEventStateFilter CreateSecurityEventStateFilter(string? shortName = null)
    {
        return new SecurityEventStateFilter(shortName);
    }

    public virtual ISecurityEventThresholdFilter CreateSecurityEventThresholdFilter(string? shortName = null)
    {
        return new SecurityEventThresholdFilter(shortName);
    }

    /// <summary>
    /// No position values are passed in. The returned object keeps its constructor defaults until
    /// the caller changes them.
    /// </summary>
    public virtual ISegmentPosition CreateSegmentPosition()
    {
        return new SegmentPosition();
    }

    public virtual ISenderAnnotation CreateSenderAnnotation()
    {
        return new SenderAnnotation();
    }

    public virtual ISenderRecArrayElementMapping CreateSenderRecArrayElementMapping()
    {
        return new SenderRecArrayElementMapping();
    }

    public virtual ISenderRecArrayTypeMapping CreateSenderRecArrayTypeMapping()
    {
        return new SenderRecArrayTypeMapping();
    }

    /// <summary>
    /// The composite-element mapping and the signal-group mapping at the end are parameterless,
    /// unlike the interface entry between them, which takes an optional shortName.
    /// </summary>
    public virtual ISenderReceiverCompositeElementToSignalMapping CreateSenderReceiverCompositeElementToSignalMapping()
    {
        return new SenderReceiverCompositeElementToSignalMapping();
    }

    public virtual ISenderReceiverInterface CreateSenderReceiverInterface(string? shortName = null)
    {
        return new SenderReceiverInterface(shortName);
    }

    /// <summary>
    /// As the last entry here, it follows the same pattern: a parameterless constructor call, a
    /// fresh object on every call, and a virtual method that a derived factory may override.
    /// </summary>
    public virtual ISenderReceiverToSignalGroupMapping CreateSenderReceiverToSignalGroupMapping()
    {
        return new SenderReceiverToSignalGroupMapping();
    }
}
