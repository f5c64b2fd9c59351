/*
 * Builds, once per process and on first access, the descriptor that records how the
 * IUploadablePackageElementObjectRef interface maps to XSD. It covers its names, description,
 * lifecycle status, the interface descriptors it realizes and its single Dest property with that
 * property's allowed target types. The descriptor is kept in a static field and created lazily
 * inside the getter. It is filled by reading the TypeDescriptor properties of many sibling helper
 * classes, so the first read of this property can start the lazy builds of those helpers as well.
 * Later reads return the same cached object without rebuilding it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Contains the type descriptor for the property, operation, and event definitions declared in IUploadablePackageElementObjectRef.
    /// </summary>
    public class IUploadablePackageElementObjectRefHelper
    {
        /// <summary>
        /// Cache for the descriptor produced by the TypeDescriptor getter. It stays null until the
        /// first read and then holds the one shared instance for the rest of the process. The
        /// getter assigns it before it fills in any details, so during construction it can briefly
        /// hold a descriptor that is only partly populated. Nothing else in the class writes to it,
        /// so there is no way to reset or rebuild the descriptor after the first build.
        /// </summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for the IUploadablePackageElementObjectRef.
        /// </summary>
        /// <value>
        /// The type descriptor for the IUploadablePackageElementObjectRef.
        /// </value>
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            // Follows a lazy-initialization pattern. The first call constructs and fills the
            // descriptor, and every later call skips the block and returns the cached instance.
            // There is no lock around the null check and the assignments. Anything that depends on
            // the descriptor's contents should read it through this getter rather than through the
            // field, because the getter is the only place that guarantees the build has run.
            get
            {
                // The null check is the only guard on the build. Once the field has been assigned,
                // this test fails on every later call, including calls made while the block below
                // is still running. If a step later in the block throws, the field already refers
                // to the partly filled object, and later calls return it as it stands without
                // trying the remaining steps again.
                if (_typeDescriptor == null)
                {
                    // Assigning the field here, before any of the collections are filled, is what
                    // lets the later reads of this same TypeDescriptor property (and any sibling
                    // getter that reads it back) finish instead of recursing without end. Such a
                    // read finds the field non-null and gets this instance immediately. The
                    // constructor receives the interface type, which links the descriptor to the
                    // CLR type it describes.
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IUploadablePackageElementObjectRef));
                    // The XSD name is set to the interface name as written, including its leading
                    // I. This differs from QualifiedName, which is set separately on the next
                    // line, so code that looks descriptors up has to know which of the two names
                    // it is matching against.
                    _typeDescriptor.XsdName = "IUploadablePackageElementObjectRef";
                    // QualifiedName gets a value that matches neither the CLR interface name nor
                    // XsdName. The two names are stored independently, and a change to one does
                    // not change the other, so anything that serializes or looks up by qualified
                    // name relies on this exact string.
                    _typeDescriptor.QualifiedName = "UploadablePackageElementRef";
                    // Free-text description whose list of valid target type names follows the same
                    // sequence as the TypeDescriptors.Add calls on the Dest property further down.
                    // Adding or removing a target type in those calls does not update this text
                    // automatically, so the two have to be edited together to keep the description
                    // and the accepted targets in step. Where the text says ArSystem, the matching
                    // call in that position adds GalroDorSystemHelper.TypeDescriptor.
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     AdaptiveFirewallToPortPrototypeMapping     ApmcDefinitionCollection     ApmcFunctionalClusterDef     ApmcFunctionalClusterValue     ApmcValueCollection     ArtifactChecksumToCryptoProviderMapping     CanCluster     CanXlProps     ComCertificateToCryptoCertificateMapping     ComEventGrant     ComFieldGrant     ComFindServiceGrant     ComKeyToCryptoKeySlotMapping     ComMethodGrant     ComOfferServiceGrant     ComSecOcToCryptoKeySlotMapping     ComTriggerGrant     ContainerIPdu     CryptoCertificateToPortPrototypeMapping     CryptoKeySlotToClientPortPrototypeMapping     CryptoKeySlotToPortPrototypeMapping     CryptoKeySlotUsageDesignMapping     CryptoKeySlotUserDesign     CryptoKeySlotUserDesignMapping     CryptoProviderToPortPrototypeMapping     CryptoServiceCertificate     CryptoServiceKey     CryptoServicePrimitive     DcmIPdu     DdsProvidedServiceInstance     DdsRequiredServiceInstance     DdsSecureComProps     DdsSecureGovernance     DdsServiceInstanceToMachineMapping     DdsServiceInterfaceDeployment     DdsTopicAccessRule     DltApplicationToProcessMapping     DltContext     DltEcu     DltLogSink     DltLogSinkToPortPrototypeMapping     Documentation     E2EProfileCompatibilityProps     E2EProfileConfigurationSet     EthIpProps     EthTcpIpIcmpProps     EthTcpIpProps     EthernetCluster     EthernetRawDataStreamClientMapping     EthernetRawDataStreamGrant     EthernetRawDataStreamServerMapping     Executable     FirewallRule     FlexrayCluster     FunctionGroupPortMapping     FunctionGroupSet     FunctionalClusterInteractsWithDiagnosticEventMapping     FunctionalClusterInteractsWithPersistencyDeploymentMapping     FunctionalClusterToSecurityEventDefinitionMapping     GeneralPurposeIPdu     GeneralPurposePdu     GenericTpConnection     GlobalTimeDomain     ISignal     ISignalGroup     ISignalIPdu     IdsDesign     IdsmContextProviderMapping     IdsmInstance     IdsmProperties     IdsmQualifiedEventReceiverMapping     IdsmReportingModeProviderMapping     IdsmTimestampProviderMapping     Ieee1722AcfBusPartRawDataStreamConsumerMapping     Ieee1722AcfBusRawDataStreamConsumerMapping     Ieee1722RawDataStreamConsumerMapping     Ieee1722RawDataStreamProducerMapping     IpIamRemoteSubject     IpSecConfigProps     IpSecIamRemoteSubject     J1939Cluster     J1939DcmIPdu     J1939ProtectedIPdu     LinCluster     LogAndTraceMessageCollectionSet     MacSecGlobalKayProps     MacSecParticipantSet     Machine     MachineDesign     ModeDeclarationGroup     MultiplexedIPdu     NPdu     NetworkHandlePortMapping     NmConfig     NmHandleToFunctionGroupStateMapping     NmInteractsWithSmMapping     NmPdu     PersistencyDeploymentElementToCryptoKeySlotMapping     PersistencyDeploymentToCryptoKeySlotMapping     PersistencyDeploymentToDltLogSinkMapping     PersistencyFileStorage     PersistencyKeyValueStorage     PersistencyPortPrototypeToFileStorageMapping     PersistencyPortPrototypeToKeyValueStorageMapping     PhmContributionToMachineMapping     PlatformHealthManagementContribution     Process     ProcessExecutionError     ProcessToMachineMappingSet     ProvidedSomeipServiceInstance     ProvidedUserDefinedServiceInstance     RawDataStreamDeployment     RecoveryNotification     RecoveryNotificationToPPortPrototypeMapping     RequiredSomeipServiceInstance     RequiredUserDefinedServiceInstance     SecOcSecureComProps     SecuredIPdu     SecurityEventContextDataDefinition     SecurityEventContextMappingApplication     SecurityEventContextMappingBswModule     SecurityEventContextMappingCommConnector     SecurityEventContextMappingFunctionalCluster     SecurityEventDefinition     SecurityEventFilterChain     SecurityEventMapping     SecurityEventReportInstanceDefinition     SecurityEventReportInstanceValue     SecurityEventReportToSecurityEventDefinitionMapping     ServiceInstanceToPortPrototypeMapping     ServiceInstanceToSignalMapping     SignalServiceTranslationPropsSet     SmInteractsWithNmMapping     SocketConnectionIpduIdentifierSet     SoftwareCluster     SoftwareClusterDiagnosticDeploymentProps     SoftwarePackage     SomeipDataPrototypeTransformationProps     SomeipRemoteMulticastConfig     SomeipRemoteUnicastConfig     SomeipSdClientEventGroupTimingConfig     SomeipSdClientServiceInstanceConfig     SomeipSdServerEventGroupTimingConfig     SomeipSdServerServiceInstanceConfig     SomeipServiceInstanceToMachineMapping     SomeipServiceInterfaceDeployment     StartupConfig     StateDependentFirewall     ArSystem     TimeBaseProviderToPersistencyMapping     TimeSyncPortPrototypeToTimeBaseMapping     TlsIamRemoteSubject     TlsSecureComProps     TlvDataIdDefinitionSet     TransformationPropsSet     TransformationPropsToServiceInterfaceElementMapping     TtcanCluster     UcmToTimeBaseResourceMapping     UserDefinedCluster     UserDefinedIPdu     UserDefinedPdu     UserDefinedServiceInstanceToMachineMapping     UserDefinedServiceInterfaceDeployment     VehiclePackage     XcpPdu";
                    // Marks the descriptor as describing an interface rather than a concrete
                    // class, which agrees with the typeof argument passed to the constructor
                    // above.
                    _typeDescriptor.IsInterface = true;
                    // Lifecycle status is stored as a plain string. The same value is also set on
                    // the Dest property descriptor at the end of the block, and the two are
                    // independent fields that can differ.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This reads the very property being built. Because the field was assigned
                    // earlier in this block, the nested call returns the same instance straight
                    // away, so the descriptor ends up listing itself as its first realized
                    // interface descriptor rather than recursing. If the field assignment were
                    // moved below this line, this call would find the field still null and start
                    // the build again, recursing until the stack overflowed.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementObjectRefHelper.TypeDescriptor);
                    // Adds the descriptor from the Foundation-layer object-reference helper as the
                    // second realized interface. Reading that helper's TypeDescriptor may trigger
                    // its own lazy build if it has not been read yet. The order of these four Add
                    // calls fixes the order in which the realized interfaces appear in the
                    // collection.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    // Third realized interface, taken from the V4xx IRefHelper. As with the other
                    // Add calls, the value read here is whatever that helper's getter returns at
                    // this moment. If that getter reads back into this class during its own first
                    // build, it receives the partly filled instance cached above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    // Fourth and last realized interface, from the Foundation-layer
                    // IAutosarObjectHelper. After this line the descriptor's inheritance-like
                    // information is complete, and the rest of the block describes the Dest
                    // property alone.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // AddNew both creates the property descriptor and places it in
                    // PropertyDescriptors, so no separate Add follows. Every setting below is
                    // applied to this returned object in place. The descriptor already sits in the
                    // collection while those settings are still being made, so a reader reaching
                    // it through the cached type descriptor during the build would see it without
                    // a name or targets.
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor0001 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name is the CLR-side property name. XsdName, set on the next line, is the
                    // upper-case XML element name, and the two are kept as separate strings with
                    // no derivation between them.
                    propertyDescriptor0001.Name = "Dest";
                    // Upper-case element name used on the XSD side for the reference target. It
                    // differs in case from Name, so any mapping between the two has to go through
                    // these stored values rather than a case-insensitive guess.
                    propertyDescriptor0001.XsdName = "DEST";
                    // The description is a short fixed string and does not repeat the target list.
                    // The full list of valid targets lives only in the type-level Description and
                    // in the Add calls that follow.
                    propertyDescriptor0001.Description = "Attribute DEST.";
                    // From here to the end of the list, each line adds one allowed target type for
                    // Dest by reading the TypeDescriptor of the matching helper, which is 165
                    // calls in all. Each read may start that helper's own lazy build, so the first
                    // access to this descriptor can cascade into building many others. The calls
                    // follow the same sequence as the names in the type-level Description.
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAdaptiveFirewallToPortPrototypeMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcDefinitionCollectionHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcFunctionalClusterDefHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcFunctionalClusterValueHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcValueCollectionHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IArtifactChecksumToCryptoProviderMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanClusterHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanXlPropsHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IComCertificateToCryptoCertificateMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IComEventGrantHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IComFieldGrantHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IComFindServiceGrantHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IComKeyToCryptoKeySlotMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IComMethodGrantHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IComOfferServiceGrantHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IComSecOcToCryptoKeySlotMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IComTriggerGrantHelper.TypeDescriptor);
                    // The I-PDU related targets begin around here and are spread through the
                    // alphabetical sequence rather than grouped together. Any new PDU-type target
                    // has to be placed in the same position in both this list and the Description
                    // text, or the two will no longer line up entry by entry.
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IContainerIPduHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoCertificateToPortPrototypeMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotToClientPortPrototypeMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotToPortPrototypeMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotUsageDesignMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotUserDesignHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotUserDesignMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoProviderToPortPrototypeMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServiceCertificateHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServiceKeyHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServicePrimitiveHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDcmIPduHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsProvidedServiceInstanceHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsRequiredServiceInstanceHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsSecureComPropsHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsSecureGovernanceHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsServiceInstanceToMachineMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsServiceInterfaceDeploymentHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsTopicAccessRuleHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltApplicationToProcessMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltContextHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltEcuHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltLogSinkHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltLogSinkToPortPrototypeMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDocumentationHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IE2EProfileCompatibilityPropsHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IE2EProfileConfigurationSetHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthIpPropsHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthTcpIpIcmpPropsHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthTcpIpPropsHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthernetClusterHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthernetRawDataStreamClientMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthernetRawDataStreamGrantHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthernetRawDataStreamServerMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IExecutableHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IFirewallRuleHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayClusterHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IFunctionGroupPortMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IFunctionGroupSetHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IFunctionalClusterInteractsWithDiagnosticEventMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IFunctionalClusterInteractsWithPersistencyDeploymentMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IFunctionalClusterToSecurityEventDefinitionMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IGeneralPurposeIPduHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IGeneralPurposePduHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IGenericTpConnectionHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IGlobalTimeDomainHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalGroupHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalIPduHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsDesignHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsmContextProviderMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsmInstanceHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsmPropertiesHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsmQualifiedEventReceiverMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsmReportingModeProviderMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsmTimestampProviderMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIeee1722AcfBusPartRawDataStreamConsumerMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIeee1722AcfBusRawDataStreamConsumerMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIeee1722RawDataStreamConsumerMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIeee1722RawDataStreamProducerMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIpIamRemoteSubjectHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIpSecConfigPropsHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIpSecIamRemoteSubjectHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939ClusterHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939DcmIPduHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939ProtectedIPduHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinClusterHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ILogAndTraceMessageCollectionSetHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMacSecGlobalKayPropsHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMacSecParticipantSetHelper.TypeDescriptor);
                    // The Machine and MachineDesign targets are two separate entries, each
                    // resolved through its own helper, so a reference may point at either type
                    // independently.
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMachineHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMachineDesignHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationGroupHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultiplexedIPduHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INPduHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INetworkHandlePortMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INmConfigHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INmHandleToFunctionGroupStateMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INmInteractsWithSmMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INmPduHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyDeploymentElementToCryptoKeySlotMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyDeploymentToCryptoKeySlotMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyDeploymentToDltLogSinkMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyFileStorageHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyKeyValueStorageHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyPortPrototypeToFileStorageMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyPortPrototypeToKeyValueStorageMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPhmContributionToMachineMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPlatformHealthManagementContributionHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessExecutionErrorHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessToMachineMappingSetHelper.TypeDescriptor);
                    // The provided and required service-instance targets for SOME/IP and
                    // user-defined deployments appear as separate entries spread across this
                    // stretch of the list, each with its own helper.
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IProvidedSomeipServiceInstanceHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IProvidedUserDefinedServiceInstanceHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRawDataStreamDeploymentHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRecoveryNotificationHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRecoveryNotificationToPPortPrototypeMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRequiredSomeipServiceInstanceHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRequiredUserDefinedServiceInstanceHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecOcSecureComPropsHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecuredIPduHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventContextDataDefinitionHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventContextMappingApplicationHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventContextMappingBswModuleHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventContextMappingCommConnectorHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventContextMappingFunctionalClusterHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventDefinitionHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventFilterChainHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventReportInstanceDefinitionHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventReportInstanceValueHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventReportToSecurityEventDefinitionMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInstanceToPortPrototypeMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInstanceToSignalMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISignalServiceTranslationPropsSetHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISmInteractsWithNmMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISocketConnectionIpduIdentifierSetHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISoftwareClusterHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISoftwareClusterDiagnosticDeploymentPropsHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISoftwarePackageHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipDataPrototypeTransformationPropsHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipRemoteMulticastConfigHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipRemoteUnicastConfigHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipSdClientEventGroupTimingConfigHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipSdClientServiceInstanceConfigHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipSdServerEventGroupTimingConfigHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipSdServerServiceInstanceConfigHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipServiceInstanceToMachineMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipServiceInterfaceDeploymentHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IStartupConfigHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IStateDependentFirewallHelper.TypeDescriptor);
                    // This entry sits where the Description text lists ArSystem, and it reads
                    // GalroDorSystemHelper, whose name does not follow the I-prefixed pattern of
                    // its neighbours. Anyone renaming or replacing this helper has to keep this
                    // call and the Description entry in step.
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorSystemHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimeBaseProviderToPersistencyMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimeSyncPortPrototypeToTimeBaseMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITlsIamRemoteSubjectHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITlsSecureComPropsHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITlvDataIdDefinitionSetHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITransformationPropsSetHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITransformationPropsToServiceInterfaceElementMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITtcanClusterHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUcmToTimeBaseResourceMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedClusterHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedIPduHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedPduHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedServiceInstanceToMachineMappingHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedServiceInterfaceDeploymentHelper.TypeDescriptor);
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IVehiclePackageHelper.TypeDescriptor);
                    // Last allowed target. It matches the final name in the type-level
                    // Description, which closes the list of accepted types for Dest.
                    propertyDescriptor0001.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IXcpPduHelper.TypeDescriptor);
                    // Lower and upper multiplicity of 1 together mean Dest must hold exactly one
                    // target. A reference with no destination, or with more than one, falls
                    // outside what this descriptor allows, even though many target types are
                    // accepted for that single slot.
                    propertyDescriptor0001.LowerMultiplicity = 1;
                    // Upper bound equal to the lower bound. Raising it would turn Dest into a
                    // collection-valued property in the metadata, and consumers that read this
                    // descriptor would treat it differently.
                    propertyDescriptor0001.UpperMultiplicity = 1;
                    // Property-level lifecycle status, set independently of the type-level value
                    // assigned earlier in this block.
                    propertyDescriptor0001.LifeCycleStatus = "valid";
                }

                // Returns the cached field on every path. On the first call that is the object
                // just filled in above; afterwards it is the same instance each time, so callers
                // share one descriptor object.
                return _typeDescriptor;
            }
        }
    }
}
