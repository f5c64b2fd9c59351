using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// AUTOSAR V4.0.0/V4.5.2, ADT IUploadablePackageElementObjectRef.
    /// </summary>
    public partial interface IUploadablePackageElementObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, PROPERTY UploadablePackageElementObjectRef.Dest.
        /// . Additional documentation: UploadablePackageElement*/
        /// </summary>
        UploadablePackageElementSubtypesEnum Dest
        {
            // Dest and Target are declared as separate settable members, and nothing in this
            // interface ties the Dest value to the runtime type of Target.
            get;
            // Assigning Dest alone does not change which element Target points to.
            set;
        }

        /// <summary>
        /// An accessor for the target AUTOSAR element.
        /// </summary>
        IUploadablePackageElement Target
        {
            // Target is typed as the common IUploadablePackageElement, so every TargetAs accessor
            // below is a narrower typed view of this one reference.
            get;
            // Setting Target takes any IUploadablePackageElement; keep Dest consistent with the
            // concrete type you assign.
            set;
        }

        #region IUploadablePackageElementObjectRef subtype accessors.
        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IAdaptiveFirewallToPortPrototypeMapping accessor.
        /// </summary>
        IAdaptiveFirewallToPortPrototypeMapping TargetAsAdaptiveFirewallToPortPrototypeMapping
        {
            // Each TargetAs member exposes the same reference through one concrete subtype. The
            // type-checked getter and setter save the caller a manual cast.
            get;
            // A TargetAs setter only accepts its own subtype, so the compiler blocks assigning the
            // wrong kind through it.
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IApmcDefinitionCollection accessor.
        /// </summary>
        IApmcDefinitionCollection TargetAsApmcDefinitionCollection
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IApmcFunctionalClusterDef accessor.
        /// </summary>
        IApmcFunctionalClusterDef TargetAsApmcFunctionalClusterDef
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IApmcFunctionalClusterValue accessor.
        /// </summary>
        IApmcFunctionalClusterValue TargetAsApmcFunctionalClusterValue
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IApmcValueCollection accessor.
        /// </summary>
        IApmcValueCollection TargetAsApmcValueCollection
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IArtifactChecksumToCryptoProviderMapping accessor.
        /// </summary>
        IArtifactChecksumToCryptoProviderMapping TargetAsArtifactChecksumToCryptoProviderMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ICanCluster accessor.
        /// </summary>
        ICanCluster TargetAsCanCluster
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ICanXlProps accessor.
        /// </summary>
        ICanXlProps TargetAsCanXlProps
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IComCertificateToCryptoCertificateMapping accessor.
        /// </summary>
        IComCertificateToCryptoCertificateMapping TargetAsComCertificateToCryptoCertificateMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IComEventGrant accessor.
        /// </summary>
        IComEventGrant TargetAsComEventGrant
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IComFieldGrant accessor.
        /// </summary>
        IComFieldGrant TargetAsComFieldGrant
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IComFindServiceGrant accessor.
        /// </summary>
        IComFindServiceGrant TargetAsComFindServiceGrant
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IComKeyToCryptoKeySlotMapping accessor.
        /// </summary>
        IComKeyToCryptoKeySlotMapping TargetAsComKeyToCryptoKeySlotMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IComMethodGrant accessor.
        /// </summary>
        IComMethodGrant TargetAsComMethodGrant
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IComOfferServiceGrant accessor.
        /// </summary>
        IComOfferServiceGrant TargetAsComOfferServiceGrant
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IComSecOcToCryptoKeySlotMapping accessor.
        /// </summary>
        IComSecOcToCryptoKeySlotMapping TargetAsComSecOcToCryptoKeySlotMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IComTriggerGrant accessor.
        /// </summary>
        IComTriggerGrant TargetAsComTriggerGrant
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IContainerIPdu accessor.
        /// </summary>
        IContainerIPdu TargetAsContainerIPdu
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ICryptoCertificateToPortPrototypeMapping accessor.
        /// </summary>
        ICryptoCertificateToPortPrototypeMapping TargetAsCryptoCertificateToPortPrototypeMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ICryptoKeySlotToClientPortPrototypeMapping accessor.
        /// </summary>
        ICryptoKeySlotToClientPortPrototypeMapping TargetAsCryptoKeySlotToClientPortPrototypeMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ICryptoKeySlotToPortPrototypeMapping accessor.
        /// </summary>
        ICryptoKeySlotToPortPrototypeMapping TargetAsCryptoKeySlotToPortPrototypeMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ICryptoKeySlotUsageDesignMapping accessor.
        /// </summary>
        ICryptoKeySlotUsageDesignMapping TargetAsCryptoKeySlotUsageDesignMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ICryptoKeySlotUserDesign accessor.
        /// </summary>
        ICryptoKeySlotUserDesign TargetAsCryptoKeySlotUserDesign
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ICryptoKeySlotUserDesignMapping accessor.
        /// </summary>
        ICryptoKeySlotUserDesignMapping TargetAsCryptoKeySlotUserDesignMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ICryptoProviderToPortPrototypeMapping accessor.
        /// </summary>
        ICryptoProviderToPortPrototypeMapping TargetAsCryptoProviderToPortPrototypeMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ICryptoServiceCertificate accessor.
        /// </summary>
        ICryptoServiceCertificate TargetAsCryptoServiceCertificate
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ICryptoServiceKey accessor.
        /// </summary>
        ICryptoServiceKey TargetAsCryptoServiceKey
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ICryptoServicePrimitive accessor.
        /// </summary>
        ICryptoServicePrimitive TargetAsCryptoServicePrimitive
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IDcmIPdu accessor.
        /// </summary>
        IDcmIPdu TargetAsDcmIPdu
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IDdsProvidedServiceInstance accessor.
        /// </summary>
        IDdsProvidedServiceInstance TargetAsDdsProvidedServiceInstance
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IDdsRequiredServiceInstance accessor.
        /// </summary>
        IDdsRequiredServiceInstance TargetAsDdsRequiredServiceInstance
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IDdsSecureComProps accessor.
        /// </summary>
        IDdsSecureComProps TargetAsDdsSecureComProps
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IDdsSecureGovernance accessor.
        /// </summary>
        IDdsSecureGovernance TargetAsDdsSecureGovernance
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IDdsServiceInstanceToMachineMapping accessor.
        /// </summary>
        IDdsServiceInstanceToMachineMapping TargetAsDdsServiceInstanceToMachineMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IDdsServiceInterfaceDeployment accessor.
        /// </summary>
        IDdsServiceInterfaceDeployment TargetAsDdsServiceInterfaceDeployment
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IDdsTopicAccessRule accessor.
        /// </summary>
        IDdsTopicAccessRule TargetAsDdsTopicAccessRule
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IDltApplicationToProcessMapping accessor.
        /// </summary>
        IDltApplicationToProcessMapping TargetAsDltApplicationToProcessMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IDltContext accessor.
        /// </summary>
        IDltContext TargetAsDltContext
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IDltEcu accessor.
        /// </summary>
        IDltEcu TargetAsDltEcu
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IDltLogSink accessor.
        /// </summary>
        IDltLogSink TargetAsDltLogSink
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IDltLogSinkToPortPrototypeMapping accessor.
        /// </summary>
        IDltLogSinkToPortPrototypeMapping TargetAsDltLogSinkToPortPrototypeMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IDocumentation accessor.
        /// </summary>
        IDocumentation TargetAsDocumentation
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IE2EProfileCompatibilityProps accessor.
        /// </summary>
        IE2EProfileCompatibilityProps TargetAsE2EProfileCompatibilityProps
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IE2EProfileConfigurationSet accessor.
        /// </summary>
        IE2EProfileConfigurationSet TargetAsE2EProfileConfigurationSet
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IEthIpProps accessor.
        /// </summary>
        IEthIpProps TargetAsEthIpProps
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IEthTcpIpIcmpProps accessor.
        /// </summary>
        IEthTcpIpIcmpProps TargetAsEthTcpIpIcmpProps
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IEthTcpIpProps accessor.
        /// </summary>
        IEthTcpIpProps TargetAsEthTcpIpProps
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IEthernetCluster accessor.
        /// </summary>
        IEthernetCluster TargetAsEthernetCluster
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IEthernetRawDataStreamClientMapping accessor.
        /// </summary>
        IEthernetRawDataStreamClientMapping TargetAsEthernetRawDataStreamClientMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IEthernetRawDataStreamGrant accessor.
        /// </summary>
        IEthernetRawDataStreamGrant TargetAsEthernetRawDataStreamGrant
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IEthernetRawDataStreamServerMapping accessor.
        /// </summary>
        IEthernetRawDataStreamServerMapping TargetAsEthernetRawDataStreamServerMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IExecutable accessor.
        /// </summary>
        IExecutable TargetAsExecutable
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IFirewallRule accessor.
        /// </summary>
        IFirewallRule TargetAsFirewallRule
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IFlexrayCluster accessor.
        /// </summary>
        IFlexrayCluster TargetAsFlexrayCluster
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IFunctionGroupPortMapping accessor.
        /// </summary>
        IFunctionGroupPortMapping TargetAsFunctionGroupPortMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IFunctionGroupSet accessor.
        /// </summary>
        IFunctionGroupSet TargetAsFunctionGroupSet
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IFunctionalClusterInteractsWithDiagnosticEventMapping accessor.
        /// </summary>
        IFunctionalClusterInteractsWithDiagnosticEventMapping TargetAsFunctionalClusterInteractsWithDiagnosticEventMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IFunctionalClusterInteractsWithPersistencyDeploymentMapping accessor.
        /// </summary>
        IFunctionalClusterInteractsWithPersistencyDeploymentMapping TargetAsFunctionalClusterInteractsWithPersistencyDeploymentMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IFunctionalClusterToSecurityEventDefinitionMapping accessor.
        /// </summary>
        IFunctionalClusterToSecurityEventDefinitionMapping TargetAsFunctionalClusterToSecurityEventDefinitionMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IGeneralPurposeIPdu accessor.
        /// </summary>
        IGeneralPurposeIPdu TargetAsGeneralPurposeIPdu
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IGeneralPurposePdu accessor.
        /// </summary>
        IGeneralPurposePdu TargetAsGeneralPurposePdu
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IGenericTpConnection accessor.
        /// </summary>
        IGenericTpConnection TargetAsGenericTpConnection
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IGlobalTimeDomain accessor.
        /// </summary>
        IGlobalTimeDomain TargetAsGlobalTimeDomain
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IISignal accessor.
        /// </summary>
        IISignal TargetAsISignal
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IISignalGroup accessor.
        /// </summary>
        IISignalGroup TargetAsISignalGroup
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IISignalIPdu accessor.
        /// </summary>
        IISignalIPdu TargetAsISignalIPdu
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IIdsDesign accessor.
        /// </summary>
        IIdsDesign TargetAsIdsDesign
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IIdsmContextProviderMapping accessor.
        /// </summary>
        IIdsmContextProviderMapping TargetAsIdsmContextProviderMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IIdsmInstance accessor.
        /// </summary>
        IIdsmInstance TargetAsIdsmInstance
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IIdsmProperties accessor.
        /// </summary>
        IIdsmProperties TargetAsIdsmProperties
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IIdsmQualifiedEventReceiverMapping accessor.
        /// </summary>
        IIdsmQualifiedEventReceiverMapping TargetAsIdsmQualifiedEventReceiverMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IIdsmReportingModeProviderMapping accessor.
        /// </summary>
        IIdsmReportingModeProviderMapping TargetAsIdsmReportingModeProviderMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IIdsmTimestampProviderMapping accessor.
        /// </summary>
        IIdsmTimestampProviderMapping TargetAsIdsmTimestampProviderMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IIeee1722AcfBusPartRawDataStreamConsumerMapping accessor.
        /// </summary>
        IIeee1722AcfBusPartRawDataStreamConsumerMapping TargetAsIeee1722AcfBusPartRawDataStreamConsumerMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IIeee1722AcfBusRawDataStreamConsumerMapping accessor.
        /// </summary>
        IIeee1722AcfBusRawDataStreamConsumerMapping TargetAsIeee1722AcfBusRawDataStreamConsumerMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IIeee1722RawDataStreamConsumerMapping accessor.
        /// </summary>
        IIeee1722RawDataStreamConsumerMapping TargetAsIeee1722RawDataStreamConsumerMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IIeee1722RawDataStreamProducerMapping accessor.
        /// </summary>
        IIeee1722RawDataStreamProducerMapping TargetAsIeee1722RawDataStreamProducerMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IIpIamRemoteSubject accessor.
        /// </summary>
        IIpIamRemoteSubject TargetAsIpIamRemoteSubject
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IIpSecConfigProps accessor.
        /// </summary>
        IIpSecConfigProps TargetAsIpSecConfigProps
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IIpSecIamRemoteSubject accessor.
        /// </summary>
        IIpSecIamRemoteSubject TargetAsIpSecIamRemoteSubject
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IJ1939Cluster accessor.
        /// </summary>
        IJ1939Cluster TargetAsJ1939Cluster
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IJ1939DcmIPdu accessor.
        /// </summary>
        IJ1939DcmIPdu TargetAsJ1939DcmIPdu
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IJ1939ProtectedIPdu accessor.
        /// </summary>
        IJ1939ProtectedIPdu TargetAsJ1939ProtectedIPdu
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ILinCluster accessor.
        /// </summary>
        ILinCluster TargetAsLinCluster
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ILogAndTraceMessageCollectionSet accessor.
        /// </summary>
        ILogAndTraceMessageCollectionSet TargetAsLogAndTraceMessageCollectionSet
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IMacSecGlobalKayProps accessor.
        /// </summary>
        IMacSecGlobalKayProps TargetAsMacSecGlobalKayProps
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IMacSecParticipantSet accessor.
        /// </summary>
        IMacSecParticipantSet TargetAsMacSecParticipantSet
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IMachine accessor.
        /// </summary>
        IMachine TargetAsMachine
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IMachineDesign accessor.
        /// </summary>
        IMachineDesign TargetAsMachineDesign
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IModeDeclarationGroup accessor.
        /// </summary>
        IModeDeclarationGroup TargetAsModeDeclarationGroup
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IMultiplexedIPdu accessor.
        /// </summary>
        IMultiplexedIPdu TargetAsMultiplexedIPdu
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: INPdu accessor.
        /// </summary>
        INPdu TargetAsNPdu
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: INetworkHandlePortMapping accessor.
        /// </summary>
        INetworkHandlePortMapping TargetAsNetworkHandlePortMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: INmConfig accessor.
        /// </summary>
        INmConfig TargetAsNmConfig
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: INmHandleToFunctionGroupStateMapping accessor.
        /// </summary>
        INmHandleToFunctionGroupStateMapping TargetAsNmHandleToFunctionGroupStateMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: INmInteractsWithSmMapping accessor.
        /// </summary>
        INmInteractsWithSmMapping TargetAsNmInteractsWithSmMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: INmPdu accessor.
        /// </summary>
        INmPdu TargetAsNmPdu
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IPersistencyDeploymentElementToCryptoKeySlotMapping accessor.
        /// </summary>
        IPersistencyDeploymentElementToCryptoKeySlotMapping TargetAsPersistencyDeploymentElementToCryptoKeySlotMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IPersistencyDeploymentToCryptoKeySlotMapping accessor.
        /// </summary>
        IPersistencyDeploymentToCryptoKeySlotMapping TargetAsPersistencyDeploymentToCryptoKeySlotMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IPersistencyDeploymentToDltLogSinkMapping accessor.
        /// </summary>
        IPersistencyDeploymentToDltLogSinkMapping TargetAsPersistencyDeploymentToDltLogSinkMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IPersistencyFileStorage accessor.
        /// </summary>
        IPersistencyFileStorage TargetAsPersistencyFileStorage
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IPersistencyKeyValueStorage accessor.
        /// </summary>
        IPersistencyKeyValueStorage TargetAsPersistencyKeyValueStorage
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IPersistencyPortPrototypeToFileStorageMapping accessor.
        /// </summary>
        IPersistencyPortPrototypeToFileStorageMapping TargetAsPersistencyPortPrototypeToFileStorageMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IPersistencyPortPrototypeToKeyValueStorageMapping accessor.
        /// </summary>
        IPersistencyPortPrototypeToKeyValueStorageMapping TargetAsPersistencyPortPrototypeToKeyValueStorageMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IPhmContributionToMachineMapping accessor.
        /// </summary>
        IPhmContributionToMachineMapping TargetAsPhmContributionToMachineMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IPlatformHealthManagementContribution accessor.
        /// </summary>
        IPlatformHealthManagementContribution TargetAsPlatformHealthManagementContribution
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IProcess accessor.
        /// </summary>
        IProcess TargetAsProcess
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IProcessExecutionError accessor.
        /// </summary>
        IProcessExecutionError TargetAsProcessExecutionError
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IProcessToMachineMappingSet accessor.
        /// </summary>
        IProcessToMachineMappingSet TargetAsProcessToMachineMappingSet
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IProvidedSomeipServiceInstance accessor.
        /// </summary>
        IProvidedSomeipServiceInstance TargetAsProvidedSomeipServiceInstance
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IProvidedUserDefinedServiceInstance accessor.
        /// </summary>
        IProvidedUserDefinedServiceInstance TargetAsProvidedUserDefinedServiceInstance
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IRawDataStreamDeployment accessor.
        /// </summary>
        IRawDataStreamDeployment TargetAsRawDataStreamDeployment
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IRecoveryNotification accessor.
        /// </summary>
        IRecoveryNotification TargetAsRecoveryNotification
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IRecoveryNotificationToPPortPrototypeMapping accessor.
        /// </summary>
        IRecoveryNotificationToPPortPrototypeMapping TargetAsRecoveryNotificationToPPortPrototypeMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IRequiredSomeipServiceInstance accessor.
        /// </summary>
        IRequiredSomeipServiceInstance TargetAsRequiredSomeipServiceInstance
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IRequiredUserDefinedServiceInstance accessor.
        /// </summary>
        IRequiredUserDefinedServiceInstance TargetAsRequiredUserDefinedServiceInstance
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISecOcSecureComProps accessor.
        /// </summary>
        ISecOcSecureComProps TargetAsSecOcSecureComProps
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISecuredIPdu accessor.
        /// </summary>
        ISecuredIPdu TargetAsSecuredIPdu
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISecurityEventContextDataDefinition accessor.
        /// </summary>
        ISecurityEventContextDataDefinition TargetAsSecurityEventContextDataDefinition
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISecurityEventContextMappingApplication accessor.
        /// </summary>
        ISecurityEventContextMappingApplication TargetAsSecurityEventContextMappingApplication
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISecurityEventContextMappingBswModule accessor.
        /// </summary>
        ISecurityEventContextMappingBswModule TargetAsSecurityEventContextMappingBswModule
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISecurityEventContextMappingCommConnector accessor.
        /// </summary>
        ISecurityEventContextMappingCommConnector TargetAsSecurityEventContextMappingCommConnector
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISecurityEventContextMappingFunctionalCluster accessor.
        /// </summary>
        ISecurityEventContextMappingFunctionalCluster TargetAsSecurityEventContextMappingFunctionalCluster
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISecurityEventDefinition accessor.
        /// </summary>
        ISecurityEventDefinition TargetAsSecurityEventDefinition
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISecurityEventFilterChain accessor.
        /// </summary>
        ISecurityEventFilterChain TargetAsSecurityEventFilterChain
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISecurityEventMapping accessor.
        /// </summary>
        ISecurityEventMapping TargetAsSecurityEventMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISecurityEventReportInstanceDefinition accessor.
        /// </summary>
        ISecurityEventReportInstanceDefinition TargetAsSecurityEventReportInstanceDefinition
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISecurityEventReportInstanceValue accessor.
        /// </summary>
        ISecurityEventReportInstanceValue TargetAsSecurityEventReportInstanceValue
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISecurityEventReportToSecurityEventDefinitionMapping accessor.
        /// </summary>
        ISecurityEventReportToSecurityEventDefinitionMapping TargetAsSecurityEventReportToSecurityEventDefinitionMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IServiceInstanceToPortPrototypeMapping accessor.
        /// </summary>
        IServiceInstanceToPortPrototypeMapping TargetAsServiceInstanceToPortPrototypeMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IServiceInstanceToSignalMapping accessor.
        /// </summary>
        IServiceInstanceToSignalMapping TargetAsServiceInstanceToSignalMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISignalServiceTranslationPropsSet accessor.
        /// </summary>
        ISignalServiceTranslationPropsSet TargetAsSignalServiceTranslationPropsSet
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISmInteractsWithNmMapping accessor.
        /// </summary>
        ISmInteractsWithNmMapping TargetAsSmInteractsWithNmMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISocketConnectionIpduIdentifierSet accessor.
        /// </summary>
        ISocketConnectionIpduIdentifierSet TargetAsSocketConnectionIpduIdentifierSet
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISoftwareCluster accessor.
        /// </summary>
        ISoftwareCluster TargetAsSoftwareCluster
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISoftwareClusterDiagnosticDeploymentProps accessor.
        /// </summary>
        ISoftwareClusterDiagnosticDeploymentProps TargetAsSoftwareClusterDiagnosticDeploymentProps
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISoftwarePackage accessor.
        /// </summary>
        ISoftwarePackage TargetAsSoftwarePackage
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISomeipDataPrototypeTransformationProps accessor.
        /// </summary>
        ISomeipDataPrototypeTransformationProps TargetAsSomeipDataPrototypeTransformationProps
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISomeipRemoteMulticastConfig accessor.
        /// </summary>
        ISomeipRemoteMulticastConfig TargetAsSomeipRemoteMulticastConfig
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISomeipRemoteUnicastConfig accessor.
        /// </summary>
        ISomeipRemoteUnicastConfig TargetAsSomeipRemoteUnicastConfig
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISomeipSdClientEventGroupTimingConfig accessor.
        /// </summary>
        ISomeipSdClientEventGroupTimingConfig TargetAsSomeipSdClientEventGroupTimingConfig
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISomeipSdClientServiceInstanceConfig accessor.
        /// </summary>
        ISomeipSdClientServiceInstanceConfig TargetAsSomeipSdClientServiceInstanceConfig
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISomeipSdServerEventGroupTimingConfig accessor.
        /// </summary>
        ISomeipSdServerEventGroupTimingConfig TargetAsSomeipSdServerEventGroupTimingConfig
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISomeipSdServerServiceInstanceConfig accessor.
        /// </summary>
        ISomeipSdServerServiceInstanceConfig TargetAsSomeipSdServerServiceInstanceConfig
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISomeipServiceInstanceToMachineMapping accessor.
        /// </summary>
        ISomeipServiceInstanceToMachineMapping TargetAsSomeipServiceInstanceToMachineMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ISomeipServiceInterfaceDeployment accessor.
        /// </summary>
        ISomeipServiceInterfaceDeployment TargetAsSomeipServiceInterfaceDeployment
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IStartupConfig accessor.
        /// </summary>
        IStartupConfig TargetAsStartupConfig
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IStateDependentFirewall accessor.
        /// </summary>
        IStateDependentFirewall TargetAsStateDependentFirewall
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: GalroDorSystem accessor.
        /// </summary>
        GalroDorSystem TargetAsArSystem
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ITimeBaseProviderToPersistencyMapping accessor.
        /// </summary>
        ITimeBaseProviderToPersistencyMapping TargetAsTimeBaseProviderToPersistencyMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ITimeSyncPortPrototypeToTimeBaseMapping accessor.
        /// </summary>
        ITimeSyncPortPrototypeToTimeBaseMapping TargetAsTimeSyncPortPrototypeToTimeBaseMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ITlsIamRemoteSubject accessor.
        /// </summary>
        ITlsIamRemoteSubject TargetAsTlsIamRemoteSubject
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ITlsSecureComProps accessor.
        /// </summary>
        ITlsSecureComProps TargetAsTlsSecureComProps
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ITlvDataIdDefinitionSet accessor.
        /// </summary>
        ITlvDataIdDefinitionSet TargetAsTlvDataIdDefinitionSet
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ITransformationPropsSet accessor.
        /// </summary>
        ITransformationPropsSet TargetAsTransformationPropsSet
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ITransformationPropsToServiceInterfaceElementMapping accessor.
        /// </summary>
        ITransformationPropsToServiceInterfaceElementMapping TargetAsTransformationPropsToServiceInterfaceElementMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: ITtcanCluster accessor.
        /// </summary>
        ITtcanCluster TargetAsTtcanCluster
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IUcmToTimeBaseResourceMapping accessor.
        /// </summary>
        IUcmToTimeBaseResourceMapping TargetAsUcmToTimeBaseResourceMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IUserDefinedCluster accessor.
        /// </summary>
        IUserDefinedCluster TargetAsUserDefinedCluster
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IUserDefinedIPdu accessor.
        /// </summary>
        IUserDefinedIPdu TargetAsUserDefinedIPdu
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IUserDefinedPdu accessor.
        /// </summary>
        IUserDefinedPdu TargetAsUserDefinedPdu
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IUserDefinedServiceInstanceToMachineMapping accessor.
        /// </summary>
        IUserDefinedServiceInstanceToMachineMapping TargetAsUserDefinedServiceInstanceToMachineMapping
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IUserDefinedServiceInterfaceDeployment accessor.
        /// </summary>
        IUserDefinedServiceInterfaceDeployment TargetAsUserDefinedServiceInterfaceDeployment
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IVehiclePackage accessor.
        /// </summary>
        IVehiclePackage TargetAsVehiclePackage
        {
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUploadablePackageElementObjectRef: IXcpPdu accessor.
        /// </summary>
        IXcpPdu TargetAsXcpPdu
        {
            get;
            set;
        }

        #endregion IUploadablePackageElementObjectRef subtype accessors.

    }

}
