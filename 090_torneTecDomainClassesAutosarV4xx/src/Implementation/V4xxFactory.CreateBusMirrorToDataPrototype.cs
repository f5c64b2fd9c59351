namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// A factory for creating AUTOSAR model instances.
    /// </summary>
    public partial class V4xxFactory
    {
        /// <summary>
        /// Creates a new instance of type BusMirrorChannelMappingUserDefined.
        /// </summary>
        public virtual IBusMirrorChannelMappingUserDefined CreateBusMirrorChannelMappingUserDefined(string shortName = null)
        {
            // The short name is optional and defaults to null. Callers that omit it get null
            // passed straight to the constructor, so any later naming has to happen on the
            // returned object.
            return new BusMirrorChannelMappingUserDefined(shortName);
        }

        /// <summary>
        /// Creates a new instance of type BusMirrorLinPidToCanIdMapping.
        /// </summary>
        public virtual IBusMirrorLinPidToCanIdMapping CreateBusMirrorLinPidToCanIdMapping()
        {
            // Every call builds a new object. Nothing is cached or shared between calls, so two
            // calls never return the same instance.
            return new BusMirrorLinPidToCanIdMapping();
        }

        /// <summary>
        /// Creates a new instance of type CalibrationParameterValue.
        /// </summary>
        public virtual ICalibrationParameterValue CreateCalibrationParameterValue()
        {
            // This creator takes no short name because the constructor it calls takes no argument.
            // A subclass override must keep this parameterless signature.
            return new CalibrationParameterValue();
        }

        /// <summary>
        /// Creates a new instance of type CalibrationParameterValueSet.
        /// </summary>
        public virtual ICalibrationParameterValueSet CreateCalibrationParameterValueSet(string shortName = null)
        {
            // The declared return type is the interface, not the concrete class. An override may
            // therefore return any other implementation of the interface without changing callers.
            return new CalibrationParameterValueSet(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CanCluster.
        /// </summary>
        public virtual ICanCluster CreateCanCluster(string shortName = null)
        {
            // The method is virtual, so a subclass can substitute its own cluster type. Callers
            // that rely on the concrete class would break when such an override is in place.
            return new CanCluster(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CanClusterBusOffRecovery.
        /// </summary>
        public virtual ICanClusterBusOffRecovery CreateCanClusterBusOffRecovery()
        {
            // This creator has no arguments and no branching. It always yields a fresh object
            // whose field values come only from its parameterless constructor.
            return new CanClusterBusOffRecovery();
        }

        /// <summary>
        /// Creates a new instance of type CanClusterConditional.
        /// </summary>
        public virtual ICanClusterConditional CreateCanClusterConditional()
        {
            // Conditional variants are created without a short name. Callers that need
            // identification must set it through the returned interface, not through this method.
            return new CanClusterConditional();
        }

        /// <summary>
        /// Creates a new instance of type CanCommunicationConnector.
        /// </summary>
        public virtual ICanCommunicationConnector CreateCanCommunicationConnector(string shortName = null)
        {
            // The name is forwarded unchanged, with no trimming, validation or duplicate check
            // here. Two connectors created with the same name are both returned.
            return new CanCommunicationConnector(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CanCommunicationController.
        /// </summary>
        public virtual ICanCommunicationController CreateCanCommunicationController(string shortName = null)
        {
            // The factory does not register the controller anywhere. Attaching it to a cluster or
            // an ECU is left entirely to the caller.
            return new CanCommunicationController(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CanCommunicationControllerConditional.
        /// </summary>
        public virtual ICanCommunicationControllerConditional CreateCanCommunicationControllerConditional()
        {
            // No parent link is set here. The returned object stands alone until the caller places
            // it in a model.
            return new CanCommunicationControllerConditional();
        }

        /// <summary>
        /// Creates a new instance of type CanControllerConfiguration.
        /// </summary>
        public virtual ICanControllerConfiguration CreateCanControllerConfiguration()
        {
            // A subclass that overrides only this method changes what every caller of this creator
            // receives. The other creators in this factory keep their default types.
            return new CanControllerConfiguration();
        }

        /// <summary>
        /// Creates a new instance of type CanControllerConfigurationRequirements.
        /// </summary>
        public virtual ICanControllerConfigurationRequirements CreateCanControllerConfigurationRequirements()
        {
            return new CanControllerConfigurationRequirements();
        }

        /// <summary>
        /// Creates a new instance of type CanControllerFdConfiguration.
        /// </summary>
        public virtual ICanControllerFdConfiguration CreateCanControllerFdConfiguration()
        {
            // This creator returns a distinct object type from the XL variant below, even though
            // both take no arguments. Callers must pick the creator that matches the configuration
            // they need.
            return new CanControllerFdConfiguration();
        }

        /// <summary>
        /// Creates a new instance of type CanControllerFdConfigurationRequirements.
        /// </summary>
        public virtual ICanControllerFdConfigurationRequirements CreateCanControllerFdConfigurationRequirements()
        {
            return new CanControllerFdConfigurationRequirements();
        }

        /// <summary>
        /// Creates a new instance of type CanControllerXlConfiguration.
        /// </summary>
        public virtual ICanControllerXlConfiguration CreateCanControllerXlConfiguration()
        {
            // This is parameterless like the FD creator above. Both may be overridden on their own
            // without affecting each other.
            return new CanControllerXlConfiguration();
        }

        /// <summary>
        /// Creates a new instance of type CanControllerXlConfigurationRequirements.
        /// </summary>
        public virtual ICanControllerXlConfigurationRequirements CreateCanControllerXlConfigurationRequirements()
        {
            return new CanControllerXlConfigurationRequirements();
        }

        /// <summary>
        /// Creates a new instance of type CanFrame.
        /// </summary>
        public virtual ICanFrame CreateCanFrame(string shortName = null)
        {
            // A null short name is accepted at this level. Whether an unnamed frame is valid is
            // decided outside this factory.
            return new CanFrame(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CanFrameTriggering.
        /// </summary>
        public virtual ICanFrameTriggering CreateCanFrameTriggering(string shortName = null)
        {
            // Frame triggerings are named elements here. The short name given is the only state
            // this factory puts on the new object.
            return new CanFrameTriggering(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CanGlobalTimeDomainProps.
        /// </summary>
        public virtual ICanGlobalTimeDomainProps CreateCanGlobalTimeDomainProps()
        {
            return new CanGlobalTimeDomainProps();
        }

        /// <summary>
        /// Creates a new instance of type CanNmCluster.
        /// </summary>
        public virtual ICanNmCluster CreateCanNmCluster(string shortName = null)
        {
            // The name is passed through unchanged. Uniqueness among network management clusters
            // is not enforced by the factory.
            return new CanNmCluster(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CanNmClusterCoupling.
        /// </summary>
        public virtual ICanNmClusterCoupling CreateCanNmClusterCoupling()
        {
            return new CanNmClusterCoupling();
        }

        /// <summary>
        /// Creates a new instance of type CanNmEcu.
        /// </summary>
        public virtual ICanNmEcu CreateCanNmEcu()
        {
            return new CanNmEcu();
        }

        /// <summary>
        /// Creates a new instance of type CanNmNode.
        /// </summary>
        public virtual ICanNmNode CreateCanNmNode(string shortName = null)
        {
            // Nodes take a short name, while the coupling and ECU objects above do not. This
            // follows the constructors each type exposes.
            return new CanNmNode(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CanNmRangeConfig.
        /// </summary>
        public virtual ICanNmRangeConfig CreateCanNmRangeConfig()
        {
            return new CanNmRangeConfig();
        }

        /// <summary>
        /// Creates a new instance of type CanPhysicalChannel.
        /// </summary>
        public virtual ICanPhysicalChannel CreateCanPhysicalChannel(string shortName = null)
        {
            // Overriding this method is the single point for changing which physical channel type
            // callers receive.
            return new CanPhysicalChannel(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CanTpAddress.
        /// </summary>
        public virtual ICanTpAddress CreateCanTpAddress(string shortName = null)
        {
            // The address object is created with only its short name set. Any other fields it has
            // keep whatever their constructor leaves.
            return new CanTpAddress(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CanTpChannel.
        /// </summary>
        public virtual ICanTpChannel CreateCanTpChannel(string shortName = null)
        {
            return new CanTpChannel(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CanTpConfig.
        /// </summary>
        public virtual ICanTpConfig CreateCanTpConfig(string shortName = null)
        {
            return new CanTpConfig(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CanTpConnection.
        /// </summary>
        public virtual ICanTpConnection CreateCanTpConnection()
        {
            // Connections are created unnamed, unlike channels and nodes in the same group.
            return new CanTpConnection();
        }

        /// <summary>
        /// Creates a new instance of type CanTpEcu.
        /// </summary>
        public virtual ICanTpEcu CreateCanTpEcu()
        {
            return new CanTpEcu();
        }

        /// <summary>
        /// Creates a new instance of type CanTpNode.
        /// </summary>
        public virtual ICanTpNode CreateCanTpNode(string shortName = null)
        {
            // Empty strings are forwarded just as any other string would be. No normalisation
            // happens between the argument and the constructor.
            return new CanTpNode(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CanXlFrameTriggeringProps.
        /// </summary>
        public virtual ICanXlFrameTriggeringProps CreateCanXlFrameTriggeringProps()
        {
            return new CanXlFrameTriggeringProps();
        }

        /// <summary>
        /// Creates a new instance of type CanXlNmNodeProps.
        /// </summary>
        public virtual ICanXlNmNodeProps CreateCanXlNmNodeProps()
        {
            return new CanXlNmNodeProps();
        }

        /// <summary>
        /// Creates a new instance of type CanXlProps.
        /// </summary>
        public virtual ICanXlProps CreateCanXlProps(string shortName = null)
        {
            // This properties type takes a short name, whereas the frame triggering and network
            // management properties above it do not. Keep the signatures matched to their
            // constructors when editing.
            return new CanXlProps(shortName);
        }

        /// <summary>
        /// Creates a new instance of type Caption.
        /// </summary>
        public virtual ICaption CreateCaption(string shortName = null)
        {
            // Caption is treated as a named element here. The name argument is optional like the
            // others.
            return new Caption(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CategoryStringObject.
        /// </summary>
        public virtual ICategoryStringObject CreateCategoryStringObject()
        {
            return new CategoryStringObject();
        }

        /// <summary>
        /// Creates a new instance of type Chapter.
        /// </summary>
        public virtual IChapter CreateChapter(string shortName = null)
        {
            // Chapters take a short name. Their content and model objects created below do not.
            return new Chapter(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ChapterContent.
        /// </summary>
        public virtual IChapterContent CreateChapterContent()
        {
            return new ChapterContent();
        }

        /// <summary>
        /// Creates a new instance of type ChapterModel.
        /// </summary>
        public virtual IChapterModel CreateChapterModel()
        {
            return new ChapterModel();
        }

        /// <summary>
        /// Creates a new instance of type ChapterOrMsrQuery.
        /// </summary>
        public virtual IChapterOrMsrQuery CreateChapterOrMsrQuery()
        {
            return new ChapterOrMsrQuery();
        }

        /// <summary>
        /// Creates a new instance of type ChargeManagerNeeds.
        /// </summary>
        public virtual IChargeManagerNeeds CreateChargeManagerNeeds(string shortName = null)
        {
            // The caller owns the returned object. The factory keeps no reference to it after
            // returning.
            return new ChargeManagerNeeds(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CheckpointTransition.
        /// </summary>
        public virtual ICheckpointTransition CreateCheckpointTransition(string shortName = null)
        {
            return new CheckpointTransition(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CIdentifier.
        /// </summary>
        public virtual ICIdentifier CreateCIdentifier()
        {
            // Identifiers are created empty. Their value is assigned by the caller after creation.
            return new CIdentifier();
        }

        /// <summary>
        /// Creates a new instance of type CIdentifierSimpleObject.
        /// </summary>
        public virtual ICIdentifierSimpleObject CreateCIdentifierSimpleObject()
        {
            return new CIdentifierSimpleObject();
        }

        /// <summary>
        /// Creates a new instance of type ClassContentConditional.
        /// </summary>
        public virtual IClassContentConditional CreateClassContentConditional(string shortName = null)
        {
            // Unlike most conditional types in this factory, this one accepts a short name.
            return new ClassContentConditional(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ClientComSpec.
        /// </summary>
        public virtual IClientComSpec CreateClientComSpec()
        {
            return new ClientComSpec();
        }

        /// <summary>
        /// Creates a new instance of type ClientIdDefinition.
        /// </summary>
        public virtual IClientIdDefinition CreateClientIdDefinition(string shortName = null)
        {
            // The definition is named. The set created next is a separate object, and this factory
            // never links the two.
            return new ClientIdDefinition(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ClientIdDefinitionSet.
        /// </summary>
        public virtual IClientIdDefinitionSet CreateClientIdDefinitionSet(string shortName = null)
        {
            return new ClientIdDefinitionSet(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ClientIdMapping.
        /// </summary>
        public virtual IClientIdMapping CreateClientIdMapping()
        {
            return new ClientIdMapping();
        }

        /// <summary>
        /// Creates a new instance of type ClientIdRange.
        /// </summary>
        public virtual IClientIdRange CreateClientIdRange()
        {
            // Ranges are created without a name and without any bounds set by the factory.
            return new ClientIdRange();
        }

        /// <summary>
        /// Creates a new instance of type ClientServerAnnotation.
        /// </summary>
        public virtual IClientServerAnnotation CreateClientServerAnnotation()
        {
            return new ClientServerAnnotation();
        }

        /// <summary>
        /// Creates a new instance of type ClientServerApplicationErrorMapping.
        /// </summary>
        public virtual IClientServerApplicationErrorMapping CreateClientServerApplicationErrorMapping()
        {
            return new ClientServerApplicationErrorMapping();
        }

        /// <summary>
        /// Creates a new instance of type ClientServerArrayElementMapping.
        /// </summary>
        public virtual IClientServerArrayElementMapping CreateClientServerArrayElementMapping()
        {
            return new ClientServerArrayElementMapping();
        }

        /// <summary>
        /// Creates a new instance of type ClientServerArrayTypeMapping.
        /// </summary>
        public virtual IClientServerArrayTypeMapping CreateClientServerArrayTypeMapping()
        {
            return new ClientServerArrayTypeMapping();
        }

        /// <summary>
        /// Creates a new instance of type ClientServerInterface.
        /// </summary>
        public virtual IClientServerInterface CreateClientServerInterface(string shortName = null)
        {
            // The interface is returned with no operations. Operations come from
            // CreateClientServerOperation and must be added by the caller.
            return new ClientServerInterface(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ClientServerInterfaceMapping.
        /// </summary>
        public virtual IClientServerInterfaceMapping CreateClientServerInterfaceMapping(string shortName = null)
        {
            return new ClientServerInterfaceMapping(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ClientServerInterfaceToBswModuleEntryBlueprintMapping.
        /// </summary>
        public virtual IClientServerInterfaceToBswModuleEntryBlueprintMapping CreateClientServerInterfaceToBswModuleEntryBlueprintMapping(string shortName = null)
        {
            return new ClientServerInterfaceToBswModuleEntryBlueprintMapping(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ClientServerOperation.
        /// </summary>
        public virtual IClientServerOperation CreateClientServerOperation(string shortName = null)
        {
            // A new operation is not attached to any interface. The caller decides where it
            // belongs.
            return new ClientServerOperation(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ClientServerOperationBlueprintMapping.
        /// </summary>
        public virtual IClientServerOperationBlueprintMapping CreateClientServerOperationBlueprintMapping()
        {
            // The mapping objects in this group take no short name. Overrides must keep them
            // parameterless to stay compatible with existing callers.
            return new ClientServerOperationBlueprintMapping();
        }

        /// <summary>
        /// Creates a new instance of type ClientServerOperationComProps.
        /// </summary>
        public virtual IClientServerOperationComProps CreateClientServerOperationComProps()
        {
            return new ClientServerOperationComProps();
        }

        /// <summary>
        /// Creates a new instance of type ClientServerOperationMapping.
        /// </summary>
        public virtual IClientServerOperationMapping CreateClientServerOperationMapping()
        {
            return new ClientServerOperationMapping();
        }

        /// <summary>
        /// Creates a new instance of type ClientServerPrimitiveTypeMapping.
        /// </summary>
        public virtual IClientServerPrimitiveTypeMapping CreateClientServerPrimitiveTypeMapping()
        {
            return new ClientServerPrimitiveTypeMapping();
        }

        /// <summary>
        /// Creates a new instance of type ClientServerRecordElementMapping.
        /// </summary>
        public virtual IClientServerRecordElementMapping CreateClientServerRecordElementMapping()
        {
            return new ClientServerRecordElementMapping();
        }

        /// <summary>
        /// Creates a new instance of type ClientServerRecordTypeMapping.
        /// </summary>
        public virtual IClientServerRecordTypeMapping CreateClientServerRecordTypeMapping()
        {
            return new ClientServerRecordTypeMapping();
        }

        /// <summary>
        /// Creates a new instance of type ClientServerToSignalGroupMapping.
        /// </summary>
        public virtual IClientServerToSignalGroupMapping CreateClientServerToSignalGroupMapping()
        {
            return new ClientServerToSignalGroupMapping();
        }

        /// <summary>
        /// Creates a new instance of type ClientServerToSignalMapping.
        /// </summary>
        public virtual IClientServerToSignalMapping CreateClientServerToSignalMapping()
        {
            return new ClientServerToSignalMapping();
        }

        /// <summary>
        /// Creates a new instance of type CmModuleInstantiation.
        /// </summary>
        public virtual ICmModuleInstantiation CreateCmModuleInstantiation(string shortName = null)
        {
            // This is named like the other instantiation creator in this file. The argument
            // defaults to null.
            return new CmModuleInstantiation(shortName);
        }

        /// <summary>
        /// Creates a new instance of type Code.
        /// </summary>
        public virtual ICode CreateCode(string shortName = null)
        {
            return new Code(shortName);
        }

        /// <summary>
        /// Creates a new instance of type Collection.
        /// </summary>
        public virtual ICollection CreateCollection(string shortName = null)
        {
            // The return type here is the model interface declared in this library's namespace,
            // not a framework collection type. Name lookups depend on the using directives at the
            // top of the file.
            return new Collection(shortName);
        }

        /// <summary>
        /// Creates a new instance of type Colspec.
        /// </summary>
        public virtual IColspec CreateColspec()
        {
            // Column specification objects are unnamed.
            return new Colspec();
        }

        /// <summary>
        /// Creates a new instance of type ComCertificateToCryptoCertificateMapping.
        /// </summary>
        public virtual IComCertificateToCryptoCertificateMapping CreateComCertificateToCryptoCertificateMapping(string shortName = null)
        {
            return new ComCertificateToCryptoCertificateMapping(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ComEventGrant.
        /// </summary>
        public virtual IComEventGrant CreateComEventGrant(string shortName = null)
        {
            return new ComEventGrant(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ComEventGrantDesign.
        /// </summary>
        public virtual IComEventGrantDesign CreateComEventGrantDesign(string shortName = null)
        {
            return new ComEventGrantDesign(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ComFieldGrant.
        /// </summary>
        public virtual IComFieldGrant CreateComFieldGrant(string shortName = null)
        {
            return new ComFieldGrant(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ComFieldGrantDesign.
        /// </summary>
        public virtual IComFieldGrantDesign CreateComFieldGrantDesign(string shortName = null)
        {
            return new ComFieldGrantDesign(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ComFindServiceGrant.
        /// </summary>
        public virtual IComFindServiceGrant CreateComFindServiceGrant(string shortName = null)
        {
            return new ComFindServiceGrant(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ComFindServiceGrantDesign.
        /// </summary>
        public virtual IComFindServiceGrantDesign CreateComFindServiceGrantDesign(string shortName = null)
        {
            return new ComFindServiceGrantDesign(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ComKeyToCryptoKeySlotMapping.
        /// </summary>
        public virtual IComKeyToCryptoKeySlotMapping CreateComKeyToCryptoKeySlotMapping(string shortName = null)
        {
            // The key mapping is named. The slot it refers to is created separately through
            // CreateCryptoKeySlot.
            return new ComKeyToCryptoKeySlotMapping(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ComManagementMapping.
        /// </summary>
        public virtual IComManagementMapping CreateComManagementMapping(string shortName = null)
        {
            return new ComManagementMapping(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ComMethodGrant.
        /// </summary>
        public virtual IComMethodGrant CreateComMethodGrant(string shortName = null)
        {
            return new ComMethodGrant(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ComMethodGrantDesign.
        /// </summary>
        public virtual IComMethodGrantDesign CreateComMethodGrantDesign(string shortName = null)
        {
            return new ComMethodGrantDesign(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ComMgrUserNeeds.
        /// </summary>
        public virtual IComMgrUserNeeds CreateComMgrUserNeeds(string shortName = null)
        {
            return new ComMgrUserNeeds(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CommonSignalPath.
        /// </summary>
        public virtual ICommonSignalPath CreateCommonSignalPath()
        {
            return new CommonSignalPath();
        }

        /// <summary>
        /// Creates a new instance of type CommunicationBufferLocking.
        /// </summary>
        public virtual ICommunicationBufferLocking CreateCommunicationBufferLocking()
        {
            return new CommunicationBufferLocking();
        }

        /// <summary>
        /// Creates a new instance of type CommunicationConnectorRefConditional.
        /// </summary>
        public virtual ICommunicationConnectorRefConditional CreateCommunicationConnectorRefConditional()
        {
            return new CommunicationConnectorRefConditional();
        }

        /// <summary>
        /// Creates a new instance of type CommunicationControllerMapping.
        /// </summary>
        public virtual ICommunicationControllerMapping CreateCommunicationControllerMapping()
        {
            return new CommunicationControllerMapping();
        }

        /// <summary>
        /// Creates a new instance of type ComOfferServiceGrant.
        /// </summary>
        public virtual IComOfferServiceGrant CreateComOfferServiceGrant(string shortName = null)
        {
            return new ComOfferServiceGrant(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ComOfferServiceGrantDesign.
        /// </summary>
        public virtual IComOfferServiceGrantDesign CreateComOfferServiceGrantDesign(string shortName = null)
        {
            return new ComOfferServiceGrantDesign(shortName);
        }

        /// <summary>
        /// Creates a new instance of type Compiler.
        /// </summary>
        public virtual ICompiler CreateCompiler(string shortName = null)
        {
            return new Compiler(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ComplexDeviceDriverSwComponentType.
        /// </summary>
        public virtual IComplexDeviceDriverSwComponentType CreateComplexDeviceDriverSwComponentType(string shortName = null)
        {
            return new ComplexDeviceDriverSwComponentType(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ComponentClustering.
        /// </summary>
        public virtual IComponentClustering CreateComponentClustering()
        {
            return new ComponentClustering();
        }

        /// <summary>
        /// Creates a new instance of type ComponentInCompositionInstanceRef.
        /// </summary>
        public virtual IComponentInCompositionInstanceRef CreateComponentInCompositionInstanceRef()
        {
            return new ComponentInCompositionInstanceRef();
        }

        /// <summary>
        /// Creates a new instance of type ComponentInSystemInstanceRef.
        /// </summary>
        public virtual IComponentInSystemInstanceRef CreateComponentInSystemInstanceRef()
        {
            return new ComponentInSystemInstanceRef();
        }

        /// <summary>
        /// Creates a new instance of type ComponentSeparation.
        /// </summary>
        public virtual IComponentSeparation CreateComponentSeparation()
        {
            return new ComponentSeparation();
        }

        /// <summary>
        /// Creates a new instance of type CompositeNetworkRepresentation.
        /// </summary>
        public virtual ICompositeNetworkRepresentation CreateCompositeNetworkRepresentation()
        {
            return new CompositeNetworkRepresentation();
        }

        /// <summary>
        /// Creates a new instance of type CompositeRuleBasedValueSpecification.
        /// </summary>
        public virtual ICompositeRuleBasedValueSpecification CreateCompositeRuleBasedValueSpecification()
        {
            return new CompositeRuleBasedValueSpecification();
        }

        /// <summary>
        /// Creates a new instance of type CompositionPPortToExecutablePPortMapping.
        /// </summary>
        public virtual ICompositionPPortToExecutablePPortMapping CreateCompositionPPortToExecutablePPortMapping(string shortName = null)
        {
            return new CompositionPPortToExecutablePPortMapping(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CompositionRPortToExecutableRPortMapping.
        /// </summary>
        public virtual ICompositionRPortToExecutableRPortMapping CreateCompositionRPortToExecutableRPortMapping(string shortName = null)
        {
            return new CompositionRPortToExecutableRPortMapping(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CompositionSwComponentType.
        /// </summary>
        public virtual ICompositionSwComponentType CreateCompositionSwComponentType(string shortName = null)
        {
            return new CompositionSwComponentType(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CompositionSwComponentTypeRefConditional.
        /// </summary>
        public virtual ICompositionSwComponentTypeRefConditional CreateCompositionSwComponentTypeRefConditional()
        {
            return new CompositionSwComponentTypeRefConditional();
        }

        /// <summary>
        /// Creates a new instance of type Compu.
        /// </summary>
        public virtual ICompu CreateCompu()
        {
            // This creator builds the container object only. Scales and constants come from the
            // creators below.
            return new Compu();
        }

        /// <summary>
        /// Creates a new instance of type CompuConst.
        /// </summary>
        public virtual ICompuConst CreateCompuConst()
        {
            return new CompuConst();
        }

        /// <summary>
        /// Creates a new instance of type CompuConstFormulaContent.
        /// </summary>
        public virtual ICompuConstFormulaContent CreateCompuConstFormulaContent()
        {
            return new CompuConstFormulaContent();
        }

        /// <summary>
        /// Creates a new instance of type CompuConstNumericContent.
        /// </summary>
        public virtual ICompuConstNumericContent CreateCompuConstNumericContent()
        {
            return new CompuConstNumericContent();
        }

        /// <summary>
        /// Creates a new instance of type CompuConstTextContent.
        /// </summary>
        public virtual ICompuConstTextContent CreateCompuConstTextContent()
        {
            return new CompuConstTextContent();
        }

        /// <summary>
        /// Creates a new instance of type CompuGenericMath.
        /// </summary>
        public virtual ICompuGenericMath CreateCompuGenericMath()
        {
            return new CompuGenericMath();
        }

        /// <summary>
        /// Creates a new instance of type CompuMethod.
        /// </summary>
        public virtual ICompuMethod CreateCompuMethod(string shortName = null)
        {
            // The computation method is named and otherwise left as its constructor makes it. The
            // factory adds no scales to it.
            return new CompuMethod(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CompuNominatorDenominator.
        /// </summary>
        public virtual ICompuNominatorDenominator CreateCompuNominatorDenominator()
        {
            return new CompuNominatorDenominator();
        }

        /// <summary>
        /// Creates a new instance of type CompuRationalCoeffs.
        /// </summary>
        public virtual ICompuRationalCoeffs CreateCompuRationalCoeffs()
        {
            return new CompuRationalCoeffs();
        }

        /// <summary>
        /// Creates a new instance of type CompuScale.
        /// </summary>
        public virtual ICompuScale CreateCompuScale()
        {
            // Each scale is an independent object. Ordering scales within a method is the caller's
            // responsibility.
            return new CompuScale();
        }

        /// <summary>
        /// Creates a new instance of type CompuScaleConstantContents.
        /// </summary>
        public virtual ICompuScaleConstantContents CreateCompuScaleConstantContents()
        {
            return new CompuScaleConstantContents();
        }

        /// <summary>
        /// Creates a new instance of type CompuScaleRationalFormula.
        /// </summary>
        public virtual ICompuScaleRationalFormula CreateCompuScaleRationalFormula()
        {
            // The rational formula holder is empty on creation. Coefficients are made separately
            // through CreateCompuRationalCoeffs.
            return new CompuScaleRationalFormula();
        }

        /// <summary>
        /// Creates a new instance of type ComSecOcToCryptoKeySlotMapping.
        /// </summary>
        public virtual IComSecOcToCryptoKeySlotMapping CreateComSecOcToCryptoKeySlotMapping(string shortName = null)
        {
            return new ComSecOcToCryptoKeySlotMapping(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ComTriggerGrant.
        /// </summary>
        public virtual IComTriggerGrant CreateComTriggerGrant(string shortName = null)
        {
            return new ComTriggerGrant(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ComTriggerGrantDesign.
        /// </summary>
        public virtual IComTriggerGrantDesign CreateComTriggerGrantDesign(string shortName = null)
        {
            return new ComTriggerGrantDesign(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ConcreteClassTailoring.
        /// </summary>
        public virtual IConcreteClassTailoring CreateConcreteClassTailoring(string shortName = null)
        {
            return new ConcreteClassTailoring(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ConcretePatternEventTriggering.
        /// </summary>
        public virtual IConcretePatternEventTriggering CreateConcretePatternEventTriggering(string shortName = null)
        {
            return new ConcretePatternEventTriggering(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ConditionalChangeNad.
        /// </summary>
        public virtual IConditionalChangeNad CreateConditionalChangeNad()
        {
            return new ConditionalChangeNad();
        }

        /// <summary>
        /// Creates a new instance of type ConditionByFormula.
        /// </summary>
        public virtual IConditionByFormula CreateConditionByFormula()
        {
            return new ConditionByFormula();
        }

        /// <summary>
        /// Creates a new instance of type ConfidenceInterval.
        /// </summary>
        public virtual IConfidenceInterval CreateConfidenceInterval()
        {
            return new ConfidenceInterval();
        }

        /// <summary>
        /// Creates a new instance of type ConsistencyNeeds.
        /// </summary>
        public virtual IConsistencyNeeds CreateConsistencyNeeds(string shortName = null)
        {
            return new ConsistencyNeeds(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ConsistencyNeedsBlueprintSet.
        /// </summary>
        public virtual IConsistencyNeedsBlueprintSet CreateConsistencyNeedsBlueprintSet(string shortName = null)
        {
            return new ConsistencyNeedsBlueprintSet(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ConstantReference.
        /// </summary>
        public virtual IConstantReference CreateConstantReference()
        {
            return new ConstantReference();
        }

        /// <summary>
        /// Creates a new instance of type ConstantSpecification.
        /// </summary>
        public virtual IConstantSpecification CreateConstantSpecification(string shortName = null)
        {
            // Constants take a short name. The reference object created above does not, and it
            // points at a constant only once the caller sets it.
            return new ConstantSpecification(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ConstantSpecificationMapping.
        /// </summary>
        public virtual IConstantSpecificationMapping CreateConstantSpecificationMapping()
        {
            return new ConstantSpecificationMapping();
        }

        /// <summary>
        /// Creates a new instance of type ConstantSpecificationMappingSet.
        /// </summary>
        public virtual IConstantSpecificationMappingSet CreateConstantSpecificationMappingSet(string shortName = null)
        {
            // The mapping set is named. The individual mappings it groups are not.
            return new ConstantSpecificationMappingSet(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ConstraintTailoring.
        /// </summary>
        public virtual IConstraintTailoring CreateConstraintTailoring(string shortName = null)
        {
            return new ConstraintTailoring(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ConsumedEventGroup.
        /// </summary>
        public virtual IConsumedEventGroup CreateConsumedEventGroup(string shortName = null)
        {
            return new ConsumedEventGroup(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ConsumedProvidedServiceInstanceGroup.
        /// </summary>
        public virtual IConsumedProvidedServiceInstanceGroup CreateConsumedProvidedServiceInstanceGroup(string shortName = null)
        {
            return new ConsumedProvidedServiceInstanceGroup(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ConsumedProvidedServiceInstanceGroupRefConditional.
        /// </summary>
        public virtual IConsumedProvidedServiceInstanceGroupRefConditional CreateConsumedProvidedServiceInstanceGroupRefConditional()
        {
            return new ConsumedProvidedServiceInstanceGroupRefConditional();
        }

        /// <summary>
        /// Creates a new instance of type ConsumedServiceInstance.
        /// </summary>
        public virtual IConsumedServiceInstance CreateConsumedServiceInstance(string shortName = null)
        {
            return new ConsumedServiceInstance(shortName);
        }

        /// <summary>
        /// Creates a new instance of type ConsumedServiceInstanceRefConditional.
        /// </summary>
        public virtual IConsumedServiceInstanceRefConditional CreateConsumedServiceInstanceRefConditional()
        {
            return new ConsumedServiceInstanceRefConditional();
        }

        /// <summary>
        /// Creates a new instance of type ContainedIPduProps.
        /// </summary>
        public virtual IContainedIPduProps CreateContainedIPduProps()
        {
            return new ContainedIPduProps();
        }

        /// <summary>
        /// Creates a new instance of type ContainerIPdu.
        /// </summary>
        public virtual IContainerIPdu CreateContainerIPdu(string shortName = null)
        {
            // Container PDUs are named. The properties of contained PDUs are created unnamed
            // through the creator above.
            return new ContainerIPdu(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CouplingElement.
        /// </summary>
        public virtual ICouplingElement CreateCouplingElement(string shortName = null)
        {
            return new CouplingElement(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CouplingElementSwitchDetails.
        /// </summary>
        public virtual ICouplingElementSwitchDetails CreateCouplingElementSwitchDetails(string shortName = null)
        {
            return new CouplingElementSwitchDetails(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CouplingPort.
        /// </summary>
        public virtual ICouplingPort CreateCouplingPort(string shortName = null)
        {
            return new CouplingPort(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CouplingPortAsynchronousTrafficShaper.
        /// </summary>
        public virtual ICouplingPortAsynchronousTrafficShaper CreateCouplingPortAsynchronousTrafficShaper(string shortName = null)
        {
            return new CouplingPortAsynchronousTrafficShaper(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CouplingPortConnection.
        /// </summary>
        public virtual ICouplingPortConnection CreateCouplingPortConnection()
        {
            // Connections between coupling ports carry no short name. Every other coupling-port
            // type nearby does.
            return new CouplingPortConnection();
        }

        /// <summary>
        /// Creates a new instance of type CouplingPortCreditBasedShaper.
        /// </summary>
        public virtual ICouplingPortCreditBasedShaper CreateCouplingPortCreditBasedShaper(string shortName = null)
        {
            return new CouplingPortCreditBasedShaper(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CouplingPortDetails.
        /// </summary>
        public virtual ICouplingPortDetails CreateCouplingPortDetails()
        {
            return new CouplingPortDetails();
        }

        /// <summary>
        /// Creates a new instance of type CouplingPortEnhancedTrafficShaper.
        /// </summary>
        public virtual ICouplingPortEnhancedTrafficShaper CreateCouplingPortEnhancedTrafficShaper(string shortName = null)
        {
            return new CouplingPortEnhancedTrafficShaper(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CouplingPortFifo.
        /// </summary>
        public virtual ICouplingPortFifo CreateCouplingPortFifo(string shortName = null)
        {
            return new CouplingPortFifo(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CouplingPortRatePolicy.
        /// </summary>
        public virtual ICouplingPortRatePolicy CreateCouplingPortRatePolicy()
        {
            return new CouplingPortRatePolicy();
        }

        /// <summary>
        /// Creates a new instance of type CouplingPortRefConditional.
        /// </summary>
        public virtual ICouplingPortRefConditional CreateCouplingPortRefConditional()
        {
            return new CouplingPortRefConditional();
        }

        /// <summary>
        /// Creates a new instance of type CouplingPortScheduler.
        /// </summary>
        public virtual ICouplingPortScheduler CreateCouplingPortScheduler(string shortName = null)
        {
            return new CouplingPortScheduler(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CouplingPortShaper.
        /// </summary>
        public virtual ICouplingPortShaper CreateCouplingPortShaper(string shortName = null)
        {
            return new CouplingPortShaper(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CouplingPortTrafficClassAssignment.
        /// </summary>
        public virtual ICouplingPortTrafficClassAssignment CreateCouplingPortTrafficClassAssignment(string shortName = null)
        {
            return new CouplingPortTrafficClassAssignment(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CppImplementationDataTypeElement.
        /// </summary>
        public virtual ICppImplementationDataTypeElement CreateCppImplementationDataTypeElement(string shortName = null)
        {
            return new CppImplementationDataTypeElement(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CppImplementationDataTypeElementQualifier.
        /// </summary>
        public virtual ICppImplementationDataTypeElementQualifier CreateCppImplementationDataTypeElementQualifier()
        {
            return new CppImplementationDataTypeElementQualifier();
        }

        /// <summary>
        /// Creates a new instance of type CppTemplateArgument.
        /// </summary>
        public virtual ICppTemplateArgument CreateCppTemplateArgument()
        {
            return new CppTemplateArgument();
        }

        /// <summary>
        /// Creates a new instance of type CpSoftwareCluster.
        /// </summary>
        public virtual ICpSoftwareCluster CreateCpSoftwareCluster(string shortName = null)
        {
            // This is the root creator for the software cluster types that follow. None of those
            // creators link back to a cluster.
            return new CpSoftwareCluster(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CpSoftwareClusterBinaryManifestDescriptor.
        /// </summary>
        public virtual ICpSoftwareClusterBinaryManifestDescriptor CreateCpSoftwareClusterBinaryManifestDescriptor(string shortName = null)
        {
            return new CpSoftwareClusterBinaryManifestDescriptor(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CpSoftwareClusterCommunicationResource.
        /// </summary>
        public virtual ICpSoftwareClusterCommunicationResource CreateCpSoftwareClusterCommunicationResource(string shortName = null)
        {
            return new CpSoftwareClusterCommunicationResource(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CpSoftwareClusterMappingSet.
        /// </summary>
        public virtual ICpSoftwareClusterMappingSet CreateCpSoftwareClusterMappingSet(string shortName = null)
        {
            return new CpSoftwareClusterMappingSet(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CpSoftwareClusterRefConditional.
        /// </summary>
        public virtual ICpSoftwareClusterRefConditional CreateCpSoftwareClusterRefConditional()
        {
            // This reference holder is unnamed. It refers to a cluster only after the caller sets
            // it.
            return new CpSoftwareClusterRefConditional();
        }

        /// <summary>
        /// Creates a new instance of type CpSoftwareClusterResourcePool.
        /// </summary>
        public virtual ICpSoftwareClusterResourcePool CreateCpSoftwareClusterResourcePool(string shortName = null)
        {
            return new CpSoftwareClusterResourcePool(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CpSoftwareClusterResourceToApplicationPartitionMapping.
        /// </summary>
        public virtual ICpSoftwareClusterResourceToApplicationPartitionMapping CreateCpSoftwareClusterResourceToApplicationPartitionMapping(string shortName = null)
        {
            return new CpSoftwareClusterResourceToApplicationPartitionMapping(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CpSoftwareClusterServiceResource.
        /// </summary>
        public virtual ICpSoftwareClusterServiceResource CreateCpSoftwareClusterServiceResource(string shortName = null)
        {
            return new CpSoftwareClusterServiceResource(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CpSoftwareClusterToApplicationPartitionMapping.
        /// </summary>
        public virtual ICpSoftwareClusterToApplicationPartitionMapping CreateCpSoftwareClusterToApplicationPartitionMapping(string shortName = null)
        {
            return new CpSoftwareClusterToApplicationPartitionMapping(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CpSoftwareClusterToEcuInstanceMapping.
        /// </summary>
        public virtual ICpSoftwareClusterToEcuInstanceMapping CreateCpSoftwareClusterToEcuInstanceMapping(string shortName = null)
        {
            return new CpSoftwareClusterToEcuInstanceMapping(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CpSoftwareClusterToResourceMapping.
        /// </summary>
        public virtual ICpSoftwareClusterToResourceMapping CreateCpSoftwareClusterToResourceMapping(string shortName = null)
        {
            return new CpSoftwareClusterToResourceMapping(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CpSwClusterResourceToDiagDataElemMapping.
        /// </summary>
        public virtual ICpSwClusterResourceToDiagDataElemMapping CreateCpSwClusterResourceToDiagDataElemMapping(string shortName = null)
        {
            return new CpSwClusterResourceToDiagDataElemMapping(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CpSwClusterResourceToDiagFunctionIdMapping.
        /// </summary>
        public virtual ICpSwClusterResourceToDiagFunctionIdMapping CreateCpSwClusterResourceToDiagFunctionIdMapping(string shortName = null)
        {
            return new CpSwClusterResourceToDiagFunctionIdMapping(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CpSwClusterToDiagEventMapping.
        /// </summary>
        public virtual ICpSwClusterToDiagEventMapping CreateCpSwClusterToDiagEventMapping(string shortName = null)
        {
            return new CpSwClusterToDiagEventMapping(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CpSwClusterToDiagRoutineSubfunctionMapping.
        /// </summary>
        public virtual ICpSwClusterToDiagRoutineSubfunctionMapping CreateCpSwClusterToDiagRoutineSubfunctionMapping(string shortName = null)
        {
            return new CpSwClusterToDiagRoutineSubfunctionMapping(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoCertificate.
        /// </summary>
        public virtual ICryptoCertificate CreateCryptoCertificate(string shortName = null)
        {
            return new CryptoCertificate(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoCertificateInterface.
        /// </summary>
        public virtual ICryptoCertificateInterface CreateCryptoCertificateInterface(string shortName = null)
        {
            return new CryptoCertificateInterface(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoCertificateKeySlotNeeds.
        /// </summary>
        public virtual ICryptoCertificateKeySlotNeeds CreateCryptoCertificateKeySlotNeeds(string shortName = null)
        {
            return new CryptoCertificateKeySlotNeeds(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoCertificateToCryptoKeySlotMapping.
        /// </summary>
        public virtual ICryptoCertificateToCryptoKeySlotMapping CreateCryptoCertificateToCryptoKeySlotMapping()
        {
            // This mapping is one of the few crypto mappings created without a short name. Do not
            // add a parameter unless the constructor gains one.
            return new CryptoCertificateToCryptoKeySlotMapping();
        }

        /// <summary>
        /// Creates a new instance of type CryptoCertificateToPortPrototypeMapping.
        /// </summary>
        public virtual ICryptoCertificateToPortPrototypeMapping CreateCryptoCertificateToPortPrototypeMapping(string shortName = null)
        {
            return new CryptoCertificateToPortPrototypeMapping(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoEllipticCurveProps.
        /// </summary>
        public virtual ICryptoEllipticCurveProps CreateCryptoEllipticCurveProps(string shortName = null)
        {
            return new CryptoEllipticCurveProps(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoKeyManagementNeeds.
        /// </summary>
        public virtual ICryptoKeyManagementNeeds CreateCryptoKeyManagementNeeds(string shortName = null)
        {
            return new CryptoKeyManagementNeeds(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoKeySlot.
        /// </summary>
        public virtual ICryptoKeySlot CreateCryptoKeySlot(string shortName = null)
        {
            // The key slot is named. Its allowed modification and allowed usage objects are
            // created unnamed through the creators below.
            return new CryptoKeySlot(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoKeySlotAllowedModification.
        /// </summary>
        public virtual ICryptoKeySlotAllowedModification CreateCryptoKeySlotAllowedModification()
        {
            return new CryptoKeySlotAllowedModification();
        }

        /// <summary>
        /// Creates a new instance of type CryptoKeySlotClientInterface.
        /// </summary>
        public virtual ICryptoKeySlotClientInterface CreateCryptoKeySlotClientInterface(string shortName = null)
        {
            return new CryptoKeySlotClientInterface(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoKeySlotContentAllowedUsage.
        /// </summary>
        public virtual ICryptoKeySlotContentAllowedUsage CreateCryptoKeySlotContentAllowedUsage()
        {
            return new CryptoKeySlotContentAllowedUsage();
        }

        /// <summary>
        /// Creates a new instance of type CryptoKeySlotDesign.
        /// </summary>
        public virtual ICryptoKeySlotDesign CreateCryptoKeySlotDesign(string shortName = null)
        {
            return new CryptoKeySlotDesign(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoKeySlotInterface.
        /// </summary>
        public virtual ICryptoKeySlotInterface CreateCryptoKeySlotInterface(string shortName = null)
        {
            return new CryptoKeySlotInterface(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoKeySlotToClientPortPrototypeMapping.
        /// </summary>
        public virtual ICryptoKeySlotToClientPortPrototypeMapping CreateCryptoKeySlotToClientPortPrototypeMapping(string shortName = null)
        {
            return new CryptoKeySlotToClientPortPrototypeMapping(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoKeySlotToPortPrototypeMapping.
        /// </summary>
        public virtual ICryptoKeySlotToPortPrototypeMapping CreateCryptoKeySlotToPortPrototypeMapping(string shortName = null)
        {
            return new CryptoKeySlotToPortPrototypeMapping(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoKeySlotUsageDesign.
        /// </summary>
        public virtual ICryptoKeySlotUsageDesign CreateCryptoKeySlotUsageDesign(string shortName = null)
        {
            return new CryptoKeySlotUsageDesign(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoKeySlotUsageDesignMapping.
        /// </summary>
        public virtual ICryptoKeySlotUsageDesignMapping CreateCryptoKeySlotUsageDesignMapping(string shortName = null)
        {
            return new CryptoKeySlotUsageDesignMapping(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoKeySlotUserDesign.
        /// </summary>
        public virtual ICryptoKeySlotUserDesign CreateCryptoKeySlotUserDesign(string shortName = null)
        {
            return new CryptoKeySlotUserDesign(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoKeySlotUserDesignMapping.
        /// </summary>
        public virtual ICryptoKeySlotUserDesignMapping CreateCryptoKeySlotUserDesignMapping(string shortName = null)
        {
            return new CryptoKeySlotUserDesignMapping(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoModuleInstantiation.
        /// </summary>
        public virtual ICryptoModuleInstantiation CreateCryptoModuleInstantiation(string shortName = null)
        {
            return new CryptoModuleInstantiation(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoProvider.
        /// </summary>
        public virtual ICryptoProvider CreateCryptoProvider(string shortName = null)
        {
            return new CryptoProvider(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoProviderInterface.
        /// </summary>
        public virtual ICryptoProviderInterface CreateCryptoProviderInterface(string shortName = null)
        {
            return new CryptoProviderInterface(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoProviderToPortPrototypeMapping.
        /// </summary>
        public virtual ICryptoProviderToPortPrototypeMapping CreateCryptoProviderToPortPrototypeMapping(string shortName = null)
        {
            return new CryptoProviderToPortPrototypeMapping(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoServiceCertificate.
        /// </summary>
        public virtual ICryptoServiceCertificate CreateCryptoServiceCertificate(string shortName = null)
        {
            return new CryptoServiceCertificate(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoServiceJobNeeds.
        /// </summary>
        public virtual ICryptoServiceJobNeeds CreateCryptoServiceJobNeeds(string shortName = null)
        {
            return new CryptoServiceJobNeeds(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoServiceKey.
        /// </summary>
        public virtual ICryptoServiceKey CreateCryptoServiceKey(string shortName = null)
        {
            return new CryptoServiceKey(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoServiceNeeds.
        /// </summary>
        public virtual ICryptoServiceNeeds CreateCryptoServiceNeeds(string shortName = null)
        {
            return new CryptoServiceNeeds(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoServicePrimitive.
        /// </summary>
        public virtual ICryptoServicePrimitive CreateCryptoServicePrimitive(string shortName = null)
        {
            return new CryptoServicePrimitive(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoServiceQueue.
        /// </summary>
        public virtual ICryptoServiceQueue CreateCryptoServiceQueue(string shortName = null)
        {
            return new CryptoServiceQueue(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoSignatureScheme.
        /// </summary>
        public virtual ICryptoSignatureScheme CreateCryptoSignatureScheme(string shortName = null)
        {
            return new CryptoSignatureScheme(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CryptoTrustMasterInterface.
        /// </summary>
        public virtual ICryptoTrustMasterInterface CreateCryptoTrustMasterInterface(string shortName = null)
        {
            return new CryptoTrustMasterInterface(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CseCodeTypeStringObject.
        /// </summary>
        public virtual ICseCodeTypeStringObject CreateCseCodeTypeStringObject()
        {
            // String-wrapper objects such as this one take no short name. Their value is assigned
            // after creation.
            return new CseCodeTypeStringObject();
        }

        /// <summary>
        /// Creates a new instance of type CustomCppImplementationDataType.
        /// </summary>
        public virtual ICustomCppImplementationDataType CreateCustomCppImplementationDataType(string shortName = null)
        {
            return new CustomCppImplementationDataType(shortName);
        }

        /// <summary>
        /// Creates a new instance of type CycleCounter.
        /// </summary>
        public virtual ICycleCounter CreateCycleCounter()
        {
            // The counter is created with only constructor defaults. No start value is applied
            // here.
            return new CycleCounter();
        }

        /// <summary>
        /// Creates a new instance of type CycleRepetition.
        /// </summary>
        public virtual ICycleRepetition CreateCycleRepetition()
        {
            return new CycleRepetition();
        }

        /// <summary>
        /// Creates a new instance of type CyclicTiming.
        /// </summary>
        public virtual ICyclicTiming CreateCyclicTiming()
        {
            return new CyclicTiming();
        }

        /// <summary>
        /// Creates a new instance of type DataComProps.
        /// </summary>
        public virtual IDataComProps CreateDataComProps()
        {
            return new DataComProps();
        }

        /// <summary>
        /// Creates a new instance of type DataConstr.
        /// </summary>
        public virtual IDataConstr CreateDataConstr(string shortName = null)
        {
            // Constraints are named. The rules inside them are unnamed and created by the next
            // creator.
            return new DataConstr(shortName);
        }

        /// <summary>
        /// Creates a new instance of type DataConstrRule.
        /// </summary>
        public virtual IDataConstrRule CreateDataConstrRule()
        {
            return new DataConstrRule();
        }

        /// <summary>
        /// Creates a new instance of type DataDumpEntry.
        /// </summary>
        public virtual IDataDumpEntry CreateDataDumpEntry()
        {
            return new DataDumpEntry();
        }

        /// <summary>
        /// Creates a new instance of type DataExchangePoint.
        /// </summary>
        public virtual IDataExchangePoint CreateDataExchangePoint(string shortName = null)
        {
            return new DataExchangePoint(shortName);
        }

        /// <summary>
        /// Creates a new instance of type DataFilter.
        /// </summary>
        public virtual IDataFilter CreateDataFilter()
        {
            return new DataFilter();
        }

        /// <summary>
        /// Creates a new instance of type DataFormatTailoring.
        /// </summary>
        public virtual IDataFormatTailoring CreateDataFormatTailoring()
        {
            return new DataFormatTailoring();
        }

        /// <summary>
        /// Creates a new instance of type DataLinkLayerRule.
        /// </summary>
        public virtual IDataLinkLayerRule CreateDataLinkLayerRule()
        {
            return new DataLinkLayerRule();
        }

        /// <summary>
        /// Creates a new instance of type DataPrototypeGroup.
        /// </summary>
        public virtual IDataPrototypeGroup CreateDataPrototypeGroup(string shortName = null)
        {
            return new DataPrototypeGroup(shortName);
        }

        /// <summary>
        /// Creates a new instance of type DataPrototypeInClientServerInterfaceInstanceRef.
        /// </summary>
        public virtual IDataPrototypeInClientServerInterfaceInstanceRef CreateDataPrototypeInClientServerInterfaceInstanceRef()
        {
            return new DataPrototypeInClientServerInterfaceInstanceRef();
        }

        /// <summary>
        /// Creates a new instance of type DataPrototypeInPortInterfaceRef.
        /// </summary>
        public virtual IDataPrototypeInPortInterfaceRef CreateDataPrototypeInPortInterfaceRef()
        {
            // This outer reference and the nested type created next are built independently. The
            // caller links them.
            return new DataPrototypeInPortInterfaceRef();
        }

        /// <summary>
        /// Creates a new instance of type DataPrototypeInPortInterfaceRef_DataPrototypeIref.
        /// </summary>
        public virtual IDataPrototypeInPortInterfaceRef_DataPrototypeIref CreateDataPrototypeInPortInterfaceRef_DataPrototypeIref()
        {
            // The underscore in the type name is part of the actual type name. The creator name
            // must match it exactly for callers to resolve it.
            return new DataPrototypeInPortInterfaceRef_DataPrototypeIref();
        }

        /// <summary>
        /// Creates a new instance of type DataPrototypeInSenderReceiverInterfaceInstanceRef.
        /// </summary>
        public virtual IDataPrototypeInSenderReceiverInterfaceInstanceRef CreateDataPrototypeInSenderReceiverInterfaceInstanceRef()
        {
            return new DataPrototypeInSenderReceiverInterfaceInstanceRef();
        }

        /// <summary>
        /// Creates a new instance of type DataPrototypeInServiceInterfaceInstanceRef.
        /// </summary>
        public virtual IDataPrototypeInServiceInterfaceInstanceRef CreateDataPrototypeInServiceInterfaceInstanceRef()
        {
            // As everywhere in this factory, the object is returned without being stored. Repeated
            // calls yield distinct instances.
            return new DataPrototypeInServiceInterfaceInstanceRef();
        }
    }
}
