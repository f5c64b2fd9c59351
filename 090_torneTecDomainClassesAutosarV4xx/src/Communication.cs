/*
 * Declares the interface contracts for AUTOSAR communication elements, the typed references that
 * point at them, and the collections that hold and create them. Nested parts are exposed mostly as
 * getter-only reference or collection properties, so a caller edits the returned object rather
 * than swapping it. Each ObjectRef interface pairs a Dest subtype enum with a Target that is
 * re-declared with a narrower type. Each grant reaches its matching grant design through
 * DesignRef. Each design holds an instance reference that can be either assigned or produced by a
 * Create method.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    
    // --- interfaces for element type ICollectableElementObjectRef ---------------------
    
    public partial interface ICollectableElementObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ICollectableElementObjectRef>
    {

        /// <summary>
        /// Re-declared with `new` so callers get an ICollectableElementObjectRef back without a
        /// cast. It takes no short name, unlike the keyed collections further down.
        /// </summary>
        new ICollectableElementObjectRef AddNew();
    
    }
    
    // --- interfaces for element type ICollection ---------------------
    
    public partial interface ICollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
        IPackageableElement, ICollectableElement, IHasVariationPoint
    {

        /// <summary>
        /// An enum cannot be null, so presence is expressed only through HasAutoCollect below. The
        /// two have independent setters, and nothing in this contract keeps them in step.
        /// </summary>
        AutoCollectEnum AutoCollect { get; set; }

        bool HasAutoCollect { get; set; }
    
        string CollectionSemantics { get; set; }

        /// <summary>
        /// Can be assigned directly here or filled through CreateElementRole. Whether the created
        /// object is also stored in this property is left to the implementation.
        /// </summary>
        IIdentifier ElementRole { get; set; }

        /// <summary>
        /// Getter-only: references are added to or removed from the returned collection, and the
        /// collection itself cannot be replaced.
        /// </summary>
        IIdentifiableObjectRefCollection ElementRefs { get; }

        IIdentifiableObjectRefCollection SourceElementRefs { get; }

        /// <summary>
        /// Instance references sit apart from the plain element references above. A collection can
        /// therefore name members by instance path as well as by direct reference.
        /// </summary>
        IAnyInstanceRefCollection CollectedInstanceIrefs { get; }

        IAnyInstanceRefCollection SourceInstanceIrefs { get; }

        new IIdentifier CreateElementRole();
    }

    #region Enum AutoCollectEnum

    #endregion Enum AutoCollectEnum
    
    // --- interfaces for element type ICollectionObjectRef ---------------------
    
    public partial interface ICollectionObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {

        /// <summary>
        /// Holds which concrete subtype the reference points at, as a value next to the Target
        /// object.
        /// </summary>
        CollectionSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Re-declares Target with the ICollection type. Code that holds only the base interface
        /// still reaches the hidden base member instead.
        /// </summary>
        new ICollection Target { get; set; }

    }

    #region Enum CollectionSubtypesEnum

    #endregion Enum CollectionSubtypesEnum
    
    // --- interfaces for element type IColspec ---------------------
    
    public partial interface IColspec : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {

        /// <summary>
        /// Paired with HasAlign for the same reason as other enum properties: an unset enum reads
        /// as its zero member.
        /// </summary>
        AlignEnum Align { get; set; }

        bool HasAlign { get; set; }
    
        /// <summary>
        /// Column name, number, separator, width and row separator are all strings. The type
        /// therefore implies no numeric format or range check.
        /// </summary>
        string Colname { get; set; }
    
        string Colnum { get; set; }
    
        string Colsep { get; set; }
    
        string Colwidth { get; set; }
    
        string Rowsep { get; set; }

    }
    
    // --- interfaces for element type IColspecCollection ---------------------
    
    public partial interface IColspecCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IColspec>
    {

    /// <summary>
    /// No short-name parameter. IColspec derives only from IAutosarObject, so its items are not
    /// looked up by name.
    /// </summary>
    new IColspec AddNew();

    }
    
    // --- interfaces for element type IComCertificateToCryptoCertificateMapping ---------------------
    
    public partial interface IComCertificateToCryptoCertificateMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
        IPackageableElement, ICollectableElement, IHasVariationPoint, IUploadablePackageElement, IUploadableDeploymentElement, IFunctionalClusterInteractsWithFunctionalClusterMapping
    {

        /// <summary>
        /// Both mapping ends are getter-only references. To retarget the mapping, set Target on the
        /// returned reference object rather than replacing it.
        /// </summary>
        ICryptoCertificateObjectRef CryptoCertificateRef { get; }

        ICryptoServiceCertificateObjectRef CryptoServiceCertificateRef { get; }

    }
    
    // --- interfaces for element type IComEventGrant ---------------------
    
    public partial interface IComEventGrant : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
        IPackageableElement, ICollectableElement, IHasVariationPoint, IComGrant, IUploadablePackageElement, IUploadableDeploymentElement, IGrant
    {

        /// <summary>
        /// Links this deployed grant to the design element it was derived from. Event, field,
        /// method and trigger grants all follow this DesignRef pattern.
        /// </summary>
        IComEventGrantDesignObjectRef DesignRef { get; }

        /// <summary>
        /// Typed as a service event deployment reference. The trigger grant below uses this same
        /// reference type.
        /// </summary>
        IServiceEventDeploymentObjectRef ServiceDeploymentRef { get; }
    }
    
    // --- interfaces for element type IComEventGrantDesign ---------------------
    
    public partial interface IComEventGrantDesign : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
        IPackageableElement, ICollectableElement, IHasVariationPoint, IGrantDesign, IComGrantDesign
    {

        /// <summary>
        /// Settable, and also obtainable from CreateEventIref. Both routes end in the same property
        /// type.
        /// </summary>
        IEventInExecutableInstanceRef EventIref { get; set; }

        new IEventInExecutableInstanceRef CreateEventIref();
    }
    
    // --- interfaces for element type IComEventGrantDesignObjectRef ---------------------
    
    public partial interface IComEventGrantDesignObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {

        ComEventGrantDesignSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Narrows Target to IComEventGrantDesign, which matches the DesignRef of IComEventGrant.
        /// </summary>
        new IComEventGrantDesign Target { get; set; }

    }

    #region Enum ComEventGrantDesignSubtypesEnum

    #endregion Enum ComEventGrantDesignSubtypesEnum
    
    // --- interfaces for element type IComFieldGrant ---------------------
    
    public partial interface IComFieldGrant : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
        IPackageableElement, ICollectableElement, IHasVariationPoint, IComGrant, IUploadablePackageElement, IUploadableDeploymentElement, IGrant
    {

        IComFieldGrantDesignObjectRef DesignRef { get; }

        /// <summary>
        /// FieldAccessEnum is the only way this grant records how the field is accessed. HasRole
        /// below marks whether a value is present.
        /// </summary>
        FieldAccessEnum Role { get; set; }

        bool HasRole { get; set; }
    
        /// <summary>
        /// Points at a field deployment, whereas the event and trigger grants point at event
        /// deployments.
        /// </summary>
        IServiceFieldDeploymentObjectRef ServiceDeploymentRef { get; }
    }
    
    // --- interfaces for element type IComFieldGrantDesign ---------------------
    
    public partial interface IComFieldGrantDesign : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
        IPackageableElement, ICollectableElement, IHasVariationPoint, IGrantDesign, IComGrantDesign
    {

        IFieldInExecutableInstanceRef FieldIref { get; set; }

        /// <summary>
        /// The design carries its own Role and HasRole. No rule in this contract keeps them equal
        /// to the Role of a grant that references this design.
        /// </summary>
        FieldAccessEnum Role { get; set; }

        bool HasRole { get; set; }

        /// <summary>
        /// Creates a field instance reference of the same type that FieldIref holds.
        /// </summary>
        new IFieldInExecutableInstanceRef CreateFieldIref();
    }
    
    // --- interfaces for element type IComFieldGrantDesignObjectRef ---------------------
    
    public partial interface IComFieldGrantDesignObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {

        ComFieldGrantDesignSubtypesEnum Dest { get; set; }

        new IComFieldGrantDesign Target { get; set; }

    }

    #region Enum ComFieldGrantDesignSubtypesEnum

    #endregion Enum ComFieldGrantDesignSubtypesEnum

    #region Enum FieldAccessEnum

    #endregion Enum FieldAccessEnum
    
    // --- interfaces for element type IComFindServiceGrant ---------------------
    
    public partial interface IComFindServiceGrant : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
        IPackageableElement, ICollectableElement, IHasVariationPoint, IUploadablePackageElement, IUploadableDeploymentElement, IGrant
    {

        /// <summary>
        /// Does not derive from IComGrant, so it has no RemoteSubjectRefs. It declares its own
        /// ServiceInstanceRef instead.
        /// </summary>
        IComFindServiceGrantDesignObjectRef DesignRef { get; }

        IAdaptivePlatformServiceInstanceObjectRef ServiceInstanceRef { get; }
    }
    
    // --- interfaces for element type IComFindServiceGrantDesign ---------------------
    
    public partial interface IComFindServiceGrantDesign : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
        IPackageableElement, ICollectableElement, IHasVariationPoint, IGrantDesign
    {

        /// <summary>
        /// The find-service design addresses a required port, while the offer-service design below
        /// addresses a provided port.
        /// </summary>
        IRPortPrototypeInExecutableInstanceRef RequiredServicePortIref { get; set; }

        new IRPortPrototypeInExecutableInstanceRef CreateRequiredServicePortIref();
    }
    
    // --- interfaces for element type IComFindServiceGrantDesignObjectRef ---------------------
    
    public partial interface IComFindServiceGrantDesignObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {

        ComFindServiceGrantDesignSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Narrows Target to IComFindServiceGrantDesign.
        /// </summary>
        new IComFindServiceGrantDesign Target { get; set; }

    }

    #region Enum ComFindServiceGrantDesignSubtypesEnum

    #endregion Enum ComFindServiceGrantDesignSubtypesEnum
    
    // --- interfaces for element type IComGrant ---------------------
    
    public partial interface IComGrant : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
        IPackageableElement, ICollectableElement, IHasVariationPoint, IUploadablePackageElement, IUploadableDeploymentElement, IGrant
    {

        /// <summary>
        /// Shared by the event, field, method and trigger grants, all of which derive from
        /// IComGrant.
        /// </summary>
        IAbstractIamRemoteSubjectObjectRefCollection RemoteSubjectRefs { get; }

        /// <summary>
        /// The same property name and type appear on the find-service and offer-service grants,
        /// which declare it themselves.
        /// </summary>
        IAdaptivePlatformServiceInstanceObjectRef ServiceInstanceRef { get; }
    }
    
    // --- interfaces for element type IComGrantDesign ---------------------
    
    public partial interface IComGrantDesign : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
        IPackageableElement, ICollectableElement, IHasVariationPoint, IGrantDesign
    {

        /// <summary>
        /// Inherited by the event, field, method and trigger designs. The find-service and
        /// offer-service designs do not derive from IComGrantDesign and lack it.
        /// </summary>
        IAbstractIamRemoteSubjectObjectRefCollection RemoteSubjectRefs { get; }
    }
    
    // --- interfaces for element type IComKeyToCryptoKeySlotMapping ---------------------
    
    public partial interface IComKeyToCryptoKeySlotMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
        IPackageableElement, ICollectableElement, IHasVariationPoint, IUploadablePackageElement, IUploadableDeploymentElement, IFunctionalClusterInteractsWithFunctionalClusterMapping
    {

        /// <summary>
        /// Both ends of the key-slot mapping are getter-only references, edited through their
        /// Target.
        /// </summary>
        ICryptoServiceKeyObjectRef CryptoServiceKeyRef { get; }

        ICryptoKeySlotObjectRef KeySlotRef { get; }
    }
    
    // --- interfaces for element type IComManagementMapping ---------------------
    
    public partial interface IComManagementMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
        IHasVariationPoint, IIdentifiable, IReferrable
    {

        /// <summary>
        /// Signal PDU groups, port groups by instance reference, and physical channels each have a
        /// separate getter-only collection.
        /// </summary>
        IISignalIPduGroupObjectRefCollection ComManagementGroupRefs { get; }

        IPortGroupInSystemInstanceRefCollection ComManagementPortGroupIrefs { get; }

        IPhysicalChannelObjectRefCollection PhysicalChannelRefs { get; }
    }
    
    // --- interfaces for element type IComManagementMappingCollection ---------------------
    
    public partial interface IComManagementMappingCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IComManagementMapping>
    {

        /// <summary>
        /// Looks items up by short name, which the element has through IReferrable. This contract
        /// does not state what happens for an unknown name.
        /// </summary>
        IComManagementMapping this[string shortName] { get; set; }

        /// <summary>
        /// shortName defaults to null. The name given to an item created without one is decided by
        /// the implementation.
        /// </summary>
        IComManagementMapping AddNew(string shortName = null);
    }
    
    // --- interfaces for element type IComMethodGrant ---------------------
    
    public partial interface IComMethodGrant : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
        IPackageableElement, ICollectableElement, IHasVariationPoint, IComGrant, IUploadablePackageElement, IUploadableDeploymentElement, IGrant
    {

        IComMethodGrantDesignObjectRef DesignRef { get; }

        /// <summary>
        /// Typed as a method deployment reference, unlike the event and field grants.
        /// </summary>
        IServiceMethodDeploymentObjectRef ServiceDeploymentRef { get; }
    }
    
    // --- interfaces for element type IComMethodGrantDesign ---------------------
    
    public partial interface IComMethodGrantDesign : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
        IPackageableElement, ICollectableElement, IHasVariationPoint, IGrantDesign, IComGrantDesign
    {

        /// <summary>
        /// Refers to a required method inside an executable instance. It can be set or created
        /// through CreateMethodIref.
        /// </summary>
        IRequiredMethodInExecutableInstanceRef MethodIref { get; set; }

        new IRequiredMethodInExecutableInstanceRef CreateMethodIref();
    }
    
    // --- interfaces for element type IComMethodGrantDesignObjectRef ---------------------
    
    public partial interface IComMethodGrantDesignObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {

        ComMethodGrantDesignSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Narrows Target to IComMethodGrantDesign.
        /// </summary>
        new IComMethodGrantDesign Target { get; set; }

    }

    #region Enum ComMethodGrantDesignSubtypesEnum

    #endregion Enum ComMethodGrantDesignSubtypesEnum
    
    // --- interfaces for element type IComMgrUserNeeds ---------------------
    
    public partial interface IComMgrUserNeeds : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
        IServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds, ISwcServiceDependency_ServiceNeeds
    {

        /// <summary>
        /// Enum without a null state, so HasMaxCommMode carries whether a value is present.
        /// </summary>
        MaxCommModeEnum MaxCommMode { get; set; }

        bool HasMaxCommMode { get; set; }
    }

    #region Enum MaxCommModeEnum

    #endregion Enum MaxCommModeEnum
    
    // --- interfaces for element type IComOfferServiceGrant ---------------------
    
    public partial interface IComOfferServiceGrant : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
        IPackageableElement, ICollectableElement, IHasVariationPoint, IUploadablePackageElement, IUploadableDeploymentElement, IGrant
    {

        IComOfferServiceGrantDesignObjectRef DesignRef { get; }

        /// <summary>
        /// Declared here directly, because this grant does not derive from IComGrant.
        /// </summary>
        IAdaptivePlatformServiceInstanceObjectRef ServiceInstanceRef { get; }
    }
    
    // --- interfaces for element type IComOfferServiceGrantDesign ---------------------
    
    public partial interface IComOfferServiceGrantDesign : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
        IPackageableElement, ICollectableElement, IHasVariationPoint, IGrantDesign
    {

        /// <summary>
        /// Addresses a provided port, the counterpart of RequiredServicePortIref on the
        /// find-service design.
        /// </summary>
        IPPortPrototypeInExecutableInstanceRef ProvidedServicePortIref { get; set; }

        new IPPortPrototypeInExecutableInstanceRef CreateProvidedServicePortIref();
    }
    
    // --- interfaces for element type IComOfferServiceGrantDesignObjectRef ---------------------
    
    public partial interface IComOfferServiceGrantDesignObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {

        ComOfferServiceGrantDesignSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Narrows Target to IComOfferServiceGrantDesign.
        /// </summary>
        new IComOfferServiceGrantDesign Target { get; set; }

    }

    #region Enum ComOfferServiceGrantDesignSubtypesEnum

    #endregion Enum ComOfferServiceGrantDesignSubtypesEnum
    
    // --- interfaces for element type IComSecOcToCryptoKeySlotMapping ---------------------
    
    public partial interface IComSecOcToCryptoKeySlotMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
        IPackageableElement, ICollectableElement, IHasVariationPoint, IUploadablePackageElement, IUploadableDeploymentElement, IFunctionalClusterInteractsWithFunctionalClusterMapping
    {

        /// <summary>
        /// Maps a secure-communication configuration of a service element to a key slot. Both sides
        /// are getter-only references.
        /// </summary>
        ICryptoKeySlotObjectRef CryptoKeySlotRef { get; }

        IServiceInterfaceElementSecureComConfigObjectRef ServiceElementSecureComConfigRef { get; }
    }
    
    // --- interfaces for element type IComTriggerGrant ---------------------
    
    public partial interface IComTriggerGrant : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
        IPackageableElement, ICollectableElement, IHasVariationPoint, IComGrant, IUploadablePackageElement, IUploadableDeploymentElement, IGrant
    {

        IComTriggerGrantDesignObjectRef DesignRef { get; }

        /// <summary>
        /// Uses the event deployment reference type, the same as IComEventGrant.
        /// </summary>
        IServiceEventDeploymentObjectRef ServiceDeploymentRef { get; }
    }
    
    // --- interfaces for element type IComTriggerGrantDesign ---------------------
    
    public partial interface IComTriggerGrantDesign : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
        IPackageableElement, ICollectableElement, IHasVariationPoint, IGrantDesign, IComGrantDesign
    {

        /// <summary>
        /// Settable, or produced by CreateTriggerIref.
        /// </summary>
        ITriggerInExecutableInstanceRef TriggerIref { get; set; }

        new ITriggerInExecutableInstanceRef CreateTriggerIref();
    }
    
    // --- interfaces for element type IComTriggerGrantDesignObjectRef ---------------------
    
    public partial interface IComTriggerGrantDesignObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {

        ComTriggerGrantDesignSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Narrows Target to IComTriggerGrantDesign.
        /// </summary>
        new IComTriggerGrantDesign Target { get; set; }

    }

    #region Enum ComTriggerGrantDesignSubtypesEnum

    #endregion Enum ComTriggerGrantDesignSubtypesEnum
    
    // --- interfaces for element type ICommConnectorPort ---------------------
    
    public partial interface ICommConnectorPort : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
        IHasVariationPoint
    {

        /// <summary>
        /// Only direction data is declared on this port. HasCommunicationDirection marks presence
        /// because the enum has no null state.
        /// </summary>
        CommunicationDirectionType CommunicationDirection { get; set; }

        bool HasCommunicationDirection { get; set; }
    }

    #region Enum CommunicationDirectionType

    #endregion Enum CommunicationDirectionType
    
    // --- interfaces for element type ICommonSignalPath ---------------------
    
    public partial interface ICommonSignalPath : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
        ISignalPathConstraint, IHasVariationPoint, ISystemMapping_SignalPathConstraint
    {

        /// <summary>
        /// Operations and signals are kept in two separate getter-only collections.
        /// </summary>
        ISwcToSwcOperationArgumentsCollection Operations { get; }

        ISwcToSwcSignalCollection Signals { get; }

    }
    
    // --- interfaces for element type ICommunicationBufferLocking ---------------------
    
    public partial interface ICommunicationBufferLocking : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {

        /// <summary>
        /// The default of this enum is TRANSMIT, its zero member. An unset value therefore cannot
        /// be told from TRANSMIT except through HasSupportBufferLocking.
        /// </summary>
        SupportBufferLockingEnum SupportBufferLocking { get; set; }

        bool HasSupportBufferLocking { get; set; }
    }
    
    // --- interfaces for element type ICommunicationBufferLockingCollection ---------------------
    
    public partial interface ICommunicationBufferLockingCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ICommunicationBufferLocking>
    {

    /// <summary>
    /// No short name: ICommunicationBufferLocking derives only from IAutosarObject.
    /// </summary>
    new ICommunicationBufferLocking AddNew();

    }
    
    // --- interfaces for element type ICommunicationClusterContent ---------------------
    
    public partial interface ICommunicationClusterContent : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {

        /// <summary>
        /// Baudrate and Speed are both strings, so the type enforces no unit or numeric range.
        /// </summary>
        string Baudrate { get; set; }
    
        /// <summary>
        /// Holds physical channels of several bus kinds in one collection. Use the typed AddNew
        /// methods or GetSubcollection to work with a single kind.
        /// </summary>
        ICommunicationClusterContent_PhysicalChannelsCollection PhysicalChannels { get; }

        string ProtocolName { get; set; }

        string ProtocolVersion { get; set; }
    
        string Speed { get; set; }
    }
    
    // --- interfaces for element type ICommunicationClusterContent_PhysicalChannelsCollection ---------------------
    
    public partial interface ICommunicationClusterContent_PhysicalChannelsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ICommunicationClusterContent_PhysicalChannel>
    {

        /// <summary>
        /// Indexed by short name, like the other keyed collections in this namespace.
        /// </summary>
        ICommunicationClusterContent_PhysicalChannel this[string shortName] { get; set; }

        /// <summary>
        /// TSub must be a reference type assignable to
        /// ICommunicationClusterContent_PhysicalChannel. The class constraint rules out value
        /// types.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ICommunicationClusterContent_PhysicalChannel;

        /// <summary>
        /// Generic creation with the same constraint as GetSubcollection. The concrete type to
        /// instantiate comes from TT, and shortName again defaults to null.
        /// </summary>
        TT AddNew<TT>(string shortName = null) where TT : class, ICommunicationClusterContent_PhysicalChannel;
        /// <summary>
        /// The six named methods create one channel kind each (CAN, Ethernet, FlexRay, LIN, TTCAN
        /// and user-defined) without a type argument.
        /// </summary>
        ICanPhysicalChannel AddNewCanPhysicalChannel(string shortName = null);
        IEthernetPhysicalChannel AddNewEthernetPhysicalChannel(string shortName = null);
        IFlexrayPhysicalChannel AddNewFlexrayPhysicalChannel(string shortName = null);
        ILinPhysicalChannel AddNewLinPhysicalChannel(string shortName = null);
        ITtcanPhysicalChannel AddNewTtcanPhysicalChannel(string shortName = null);
        IUserDefinedPhysicalChannel AddNewUserDefinedPhysicalChannel(string shortName = null);
    }

    #region Enum SupportBufferLockingEnum

    /// <summary>
    /// Members take the ordinal values 0, 1 and 2 in declaration order: TRANSMIT, RECEIVE,
    /// BIDIRECTIONAL.
    /// </summary>
    public enum SupportBufferLockingEnum
    {
        TRANSMIT,
        RECEIVE,
        BIDIRECTIONAL
    }
    #endregion Enum SupportBufferLockingEnum
    
    // --- interfaces for element type ICommunicationClusterObjectRef ---------------------
    
    public partial interface ICommunicationClusterObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {

        /// <summary>
        /// Dest records the concrete cluster kind as a value. The TargetAs properties below give
        /// one typed accessor for each of the seven cluster interfaces.
        /// </summary>
        CommunicationClusterSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Base-typed Target, narrowed to ICommunicationCluster. Use it when the cluster kind does
        /// not matter.
        /// </summary>
        new ICommunicationCluster Target { get; set; }

        /// <summary>
        /// The TargetAs accessors are all settable, so the same reference can be written through
        /// whichever cluster type the caller holds.
        /// </summary>
        ICanCluster TargetAsCanCluster { get; set; }

        IEthernetCluster TargetAsEthernetCluster { get; set; }

        IFlexrayCluster TargetAsFlexrayCluster { get; set; }

        IJ1939Cluster TargetAsJ1939Cluster { get; set; }

        ILinCluster TargetAsLinCluster { get; set; }

        ITtcanCluster TargetAsTtcanCluster { get; set; }

        IUserDefinedCluster TargetAsUserDefinedCluster { get; set; }

    }
    
    // --- interfaces for element type ICommunicationClusterObjectRefCollection ---------------------
    
    public partial interface ICommunicationClusterObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ICommunicationClusterObjectRef>
    {

    /// <summary>
    /// Plain AddNew with no name: references are not looked up by short name here.
    /// </summary>
    new ICommunicationClusterObjectRef AddNew();

    }
    
    // --- interfaces for element type ICommunicationConnector ---------------------
    
    public partial interface ICommunicationConnector : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject,
        IHasVariationPoint
    {

        /// <summary>
        /// Getter-only, so the controller is changed through the Target of the returned reference.
        /// </summary>
        ICommunicationControllerObjectRef CommControllerRef { get; }

        /// <summary>
        /// A string property, not a factory method, despite the Create prefix used by methods
        /// elsewhere in this namespace.
        /// </summary>
        string CreateEcuWakeupSource { get; set; }
    
        /// <summary>
        /// Held as a string, not a bool, so the type does not restrict it to two values.
        /// </summary>
        string DynamicPncToChannelMappingEnabled { get; set; }

        ICommunicationConnector_EcuCommPortInstancesCollection EcuCommPortInstances { get; }

        /// <summary>
        /// Getter-only IList: masks are added, removed or edited in place, and the list cannot be
        /// replaced.
        /// </summary>
        System.Collections.Generic.IList<string> PncFilterArrayMasks { get; }

        /// <summary>
        /// Enum paired with HasPncGatewayType to mark presence.
        /// </summary>
        PncGatewayTypeEnum PncGatewayType { get; set; }

        bool HasPncGatewayType { get; set; }
    }
    
    // --- interfaces for element type ICommunicationConnectorObjectRef ---------------------
    
    public partial interface ICommunicationConnectorObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {

        /// <summary>
        /// Six TargetAs accessors follow, one for each connector interface, beside the base-typed
        /// Target.
        /// </summary>
        CommunicationConnectorSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Narrows Target to ICommunicationConnector.
        /// </summary>
        new ICommunicationConnector Target { get; set; }

        ICanCommunicationConnector TargetAsCanCommunicationConnector { get; set; }

        IEthernetCommunicationConnector TargetAsEthernetCommunicationConnector { get; set; }

        IFlexrayCommunicationConnector TargetAsFlexrayCommunicationConnector { get; set; }

        ILinCommunicationConnector TargetAsLinCommunicationConnector { get; set; }

        ITtcanCommunicationConnector TargetAsTtcanCommunicationConnector { get; set; }

        IUserDefinedCommunicationConnector TargetAsUserDefinedCommunicationConnector { get; set; }

    }
    
    // --- interfaces for element type ICommunicationConnectorObjectRefCollection ---------------------
    
    public partial interface ICommunicationConnectorObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ICommunicationConnectorObjectRef>
    {

    /// <summary>
    /// Returns the typed reference without a short-name argument.
    /// </summary>
    new ICommunicationConnectorObjectRef AddNew();

    }

    #region Enum CommunicationConnectorSubtypesEnum

    #endregion Enum CommunicationConnectorSubtypesEnum

    #region Enum PncGatewayTypeEnum

    #endregion Enum PncGatewayTypeEnum
    
    // --- interfaces for element type ICommunicationConnectorRefConditional ---------------------
    
    public partial interface ICommunicationConnectorRefConditional : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
        IHasVariationPoint
    {

        /// <summary>
        /// The only member declared here is a getter-only reference to the connector. The condition
        /// comes from IHasVariationPoint.
        /// </summary>
        ICommunicationConnectorObjectRef CommunicationConnectorRef { get; }
    }
}
