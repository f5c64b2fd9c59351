namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Reference to an ArElement.
    /// </summary>
    public interface GalroDorElementObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the create class of the referenced element.
        /// </summary>
        ArElementSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="GalroDorElement"/> referenced.
        /// </summary>
        new GalroDorElement Target { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IAclObjectSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IAclObjectSet TargetAsAclObjectSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IAclOperation"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IAclOperation TargetAsAclOperation { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IAclPermission"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IAclPermission TargetAsAclPermission { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IAclRole"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IAclRole TargetAsAclRole { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IAdaptiveApplicationSwComponentType"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IAdaptiveApplicationSwComponentType TargetAsAdaptiveApplicationSwComponentType { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IAdaptiveFirewallToPortPrototypeMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IAdaptiveFirewallToPortPrototypeMapping TargetAsAdaptiveFirewallToPortPrototypeMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IAliasNameSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IAliasNameSet TargetAsAliasNameSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IAllocator"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IAllocator TargetAsAllocator { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IApApplicationError"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IApApplicationError TargetAsApApplicationError { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IApApplicationErrorDomain"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IApApplicationErrorDomain TargetAsApApplicationErrorDomain { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IApApplicationErrorSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IApApplicationErrorSet TargetAsApApplicationErrorSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IApmcDefinitionCollection"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IApmcDefinitionCollection TargetAsApmcDefinitionCollection { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IApmcFunctionalClusterDef"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IApmcFunctionalClusterDef TargetAsApmcFunctionalClusterDef { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IApmcFunctionalClusterValue"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IApmcFunctionalClusterValue TargetAsApmcFunctionalClusterValue { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IApmcValueCollection"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IApmcValueCollection TargetAsApmcValueCollection { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IApplicabilityInfoSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IApplicabilityInfoSet TargetAsApplicabilityInfoSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IApplicationArrayDataType"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IApplicationArrayDataType TargetAsApplicationArrayDataType { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IApplicationAssocMapDataType"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IApplicationAssocMapDataType TargetAsApplicationAssocMapDataType { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IApplicationDeferredDataType"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IApplicationDeferredDataType TargetAsApplicationDeferredDataType { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IApplicationInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IApplicationInterface TargetAsApplicationInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IApplicationPartition"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IApplicationPartition TargetAsApplicationPartition { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IApplicationPrimitiveDataType"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IApplicationPrimitiveDataType TargetAsApplicationPrimitiveDataType { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IApplicationRecordDataType"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IApplicationRecordDataType TargetAsApplicationRecordDataType { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IApplicationSwComponentType"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IApplicationSwComponentType TargetAsApplicationSwComponentType { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IArtifactChecksumToCryptoProviderMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IArtifactChecksumToCryptoProviderMapping TargetAsArtifactChecksumToCryptoProviderMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IBlueprintMappingSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IBlueprintMappingSet TargetAsBlueprintMappingSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IBswCompositionTiming"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IBswCompositionTiming TargetAsBswCompositionTiming { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IBswEntryRelationshipSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IBswEntryRelationshipSet TargetAsBswEntryRelationshipSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IBswImplementation"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IBswImplementation TargetAsBswImplementation { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IBswModuleDescription"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IBswModuleDescription TargetAsBswModuleDescription { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IBswModuleEntry"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IBswModuleEntry TargetAsBswModuleEntry { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IBswModuleTiming"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IBswModuleTiming TargetAsBswModuleTiming { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IBuildActionManifest"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IBuildActionManifest TargetAsBuildActionManifest { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICalibrationParameterValueSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICalibrationParameterValueSet TargetAsCalibrationParameterValueSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICanCluster"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICanCluster TargetAsCanCluster { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICanXlProps"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICanXlProps TargetAsCanXlProps { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IClientIdDefinitionSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IClientIdDefinitionSet TargetAsClientIdDefinitionSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IClientServerInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IClientServerInterface TargetAsClientServerInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IClientServerInterfaceToBswModuleEntryBlueprintMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IClientServerInterfaceToBswModuleEntryBlueprintMapping TargetAsClientServerInterfaceToBswModuleEntryBlueprintMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICollection"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICollection TargetAsCollection { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IComCertificateToCryptoCertificateMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IComCertificateToCryptoCertificateMapping TargetAsComCertificateToCryptoCertificateMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IComEventGrant"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IComEventGrant TargetAsComEventGrant { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IComEventGrantDesign"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IComEventGrantDesign TargetAsComEventGrantDesign { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IComFieldGrant"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IComFieldGrant TargetAsComFieldGrant { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IComFieldGrantDesign"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IComFieldGrantDesign TargetAsComFieldGrantDesign { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IComFindServiceGrant"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IComFindServiceGrant TargetAsComFindServiceGrant { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IComFindServiceGrantDesign"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IComFindServiceGrantDesign TargetAsComFindServiceGrantDesign { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IComKeyToCryptoKeySlotMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IComKeyToCryptoKeySlotMapping TargetAsComKeyToCryptoKeySlotMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IComMethodGrant"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IComMethodGrant TargetAsComMethodGrant { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IComMethodGrantDesign"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IComMethodGrantDesign TargetAsComMethodGrantDesign { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IComOfferServiceGrant"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IComOfferServiceGrant TargetAsComOfferServiceGrant { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IComOfferServiceGrantDesign"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IComOfferServiceGrantDesign TargetAsComOfferServiceGrantDesign { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IComSecOcToCryptoKeySlotMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IComSecOcToCryptoKeySlotMapping TargetAsComSecOcToCryptoKeySlotMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IComTriggerGrant"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IComTriggerGrant TargetAsComTriggerGrant { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IComTriggerGrantDesign"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IComTriggerGrantDesign TargetAsComTriggerGrantDesign { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IComplexDeviceDriverSwComponentType"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IComplexDeviceDriverSwComponentType TargetAsComplexDeviceDriverSwComponentType { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICompositionPPortToExecutablePPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICompositionPPortToExecutablePPortMapping TargetAsCompositionPPortToExecutablePPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICompositionRPortToExecutableRPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICompositionRPortToExecutableRPortMapping TargetAsCompositionRPortToExecutableRPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICompositionSwComponentType"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICompositionSwComponentType TargetAsCompositionSwComponentType { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICompuMethod"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICompuMethod TargetAsCompuMethod { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IConsistencyNeedsBlueprintSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IConsistencyNeedsBlueprintSet TargetAsConsistencyNeedsBlueprintSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IConstantSpecification"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IConstantSpecification TargetAsConstantSpecification { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IConstantSpecificationMappingSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IConstantSpecificationMappingSet TargetAsConstantSpecificationMappingSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IContainerIPdu"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IContainerIPdu TargetAsContainerIPdu { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICpSoftwareCluster"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICpSoftwareCluster TargetAsCpSoftwareCluster { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICpSoftwareClusterBinaryManifestDescriptor"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICpSoftwareClusterBinaryManifestDescriptor TargetAsCpSoftwareClusterBinaryManifestDescriptor { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICpSoftwareClusterMappingSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICpSoftwareClusterMappingSet TargetAsCpSoftwareClusterMappingSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICpSoftwareClusterResourcePool"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICpSoftwareClusterResourcePool TargetAsCpSoftwareClusterResourcePool { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICpSwClusterResourceToDiagDataElemMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICpSwClusterResourceToDiagDataElemMapping TargetAsCpSwClusterResourceToDiagDataElemMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICpSwClusterResourceToDiagFunctionIdMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICpSwClusterResourceToDiagFunctionIdMapping TargetAsCpSwClusterResourceToDiagFunctionIdMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICpSwClusterToDiagEventMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICpSwClusterToDiagEventMapping TargetAsCpSwClusterToDiagEventMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICpSwClusterToDiagRoutineSubfunctionMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICpSwClusterToDiagRoutineSubfunctionMapping TargetAsCpSwClusterToDiagRoutineSubfunctionMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICryptoCertificateInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICryptoCertificateInterface TargetAsCryptoCertificateInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICryptoCertificateToPortPrototypeMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICryptoCertificateToPortPrototypeMapping TargetAsCryptoCertificateToPortPrototypeMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICryptoEllipticCurveProps"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICryptoEllipticCurveProps TargetAsCryptoEllipticCurveProps { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICryptoKeySlotClientInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICryptoKeySlotClientInterface TargetAsCryptoKeySlotClientInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICryptoKeySlotInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICryptoKeySlotInterface TargetAsCryptoKeySlotInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICryptoKeySlotToClientPortPrototypeMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICryptoKeySlotToClientPortPrototypeMapping TargetAsCryptoKeySlotToClientPortPrototypeMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICryptoKeySlotToPortPrototypeMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICryptoKeySlotToPortPrototypeMapping TargetAsCryptoKeySlotToPortPrototypeMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICryptoKeySlotUsageDesignMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICryptoKeySlotUsageDesignMapping TargetAsCryptoKeySlotUsageDesignMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICryptoKeySlotUserDesign"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICryptoKeySlotUserDesign TargetAsCryptoKeySlotUserDesign { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICryptoKeySlotUserDesignMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICryptoKeySlotUserDesignMapping TargetAsCryptoKeySlotUserDesignMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICryptoProviderInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICryptoProviderInterface TargetAsCryptoProviderInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICryptoProviderToPortPrototypeMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICryptoProviderToPortPrototypeMapping TargetAsCryptoProviderToPortPrototypeMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICryptoServiceCertificate"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICryptoServiceCertificate TargetAsCryptoServiceCertificate { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICryptoServiceKey"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICryptoServiceKey TargetAsCryptoServiceKey { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICryptoServicePrimitive"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICryptoServicePrimitive TargetAsCryptoServicePrimitive { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICryptoServiceQueue"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICryptoServiceQueue TargetAsCryptoServiceQueue { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICryptoSignatureScheme"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICryptoSignatureScheme TargetAsCryptoSignatureScheme { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICryptoTrustMasterInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICryptoTrustMasterInterface TargetAsCryptoTrustMasterInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ICustomCppImplementationDataType"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ICustomCppImplementationDataType TargetAsCustomCppImplementationDataType { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDataConstr"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDataConstr TargetAsDataConstr { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDataExchangePoint"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDataExchangePoint TargetAsDataExchangePoint { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDataTransformationSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDataTransformationSet TargetAsDataTransformationSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDataTypeMappingSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDataTypeMappingSet TargetAsDataTypeMappingSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDcmIPdu"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDcmIPdu TargetAsDcmIPdu { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDdsCpConfig"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDdsCpConfig TargetAsDdsCpConfig { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDdsProvidedServiceInstance"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDdsProvidedServiceInstance TargetAsDdsProvidedServiceInstance { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDdsRequiredServiceInstance"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDdsRequiredServiceInstance TargetAsDdsRequiredServiceInstance { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDdsSecureComProps"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDdsSecureComProps TargetAsDdsSecureComProps { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDdsSecureGovernance"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDdsSecureGovernance TargetAsDdsSecureGovernance { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDdsServiceInstanceToMachineMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDdsServiceInstanceToMachineMapping TargetAsDdsServiceInstanceToMachineMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDdsServiceInterfaceDeployment"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDdsServiceInterfaceDeployment TargetAsDdsServiceInterfaceDeployment { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDdsTopicAccessRule"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDdsTopicAccessRule TargetAsDdsTopicAccessRule { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticAccessPermission"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticAccessPermission TargetAsDiagnosticAccessPermission { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticAging"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticAging TargetAsDiagnosticAging { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticAuthRole"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticAuthRole TargetAsDiagnosticAuthRole { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticAuthTransmitCertificate"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticAuthTransmitCertificate TargetAsDiagnosticAuthTransmitCertificate { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticAuthTransmitCertificateMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticAuthTransmitCertificateMapping TargetAsDiagnosticAuthTransmitCertificateMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticAuthenticationClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticAuthenticationClass TargetAsDiagnosticAuthenticationClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticAuthenticationConfiguration"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticAuthenticationConfiguration TargetAsDiagnosticAuthenticationConfiguration { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticAuthenticationInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticAuthenticationInterface TargetAsDiagnosticAuthenticationInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticAuthenticationPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticAuthenticationPortMapping TargetAsDiagnosticAuthenticationPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticClearCondition"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticClearCondition TargetAsDiagnosticClearCondition { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticClearConditionGroup"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticClearConditionGroup TargetAsDiagnosticClearConditionGroup { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticClearConditionPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticClearConditionPortMapping TargetAsDiagnosticClearConditionPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticClearDiagnosticInformation"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticClearDiagnosticInformation TargetAsDiagnosticClearDiagnosticInformation { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticClearDiagnosticInformationClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticClearDiagnosticInformationClass TargetAsDiagnosticClearDiagnosticInformationClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticClearResetEmissionRelatedInfo"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticClearResetEmissionRelatedInfo TargetAsDiagnosticClearResetEmissionRelatedInfo { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticClearResetEmissionRelatedInfoClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticClearResetEmissionRelatedInfoClass TargetAsDiagnosticClearResetEmissionRelatedInfoClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticComControl"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticComControl TargetAsDiagnosticComControl { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticComControlClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticComControlClass TargetAsDiagnosticComControlClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticComControlInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticComControlInterface TargetAsDiagnosticComControlInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticConditionInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticConditionInterface TargetAsDiagnosticConditionInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticConnection"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticConnection TargetAsDiagnosticConnection { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticContributionSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticContributionSet TargetAsDiagnosticContributionSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticControlDtcSetting"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticControlDtcSetting TargetAsDiagnosticControlDtcSetting { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticControlDtcSettingClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticControlDtcSettingClass TargetAsDiagnosticControlDtcSettingClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticCustomServiceClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticCustomServiceClass TargetAsDiagnosticCustomServiceClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticCustomServiceInstance"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticCustomServiceInstance TargetAsDiagnosticCustomServiceInstance { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDataElementInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDataElementInterface TargetAsDiagnosticDataElementInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDataIdentifier"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDataIdentifier TargetAsDiagnosticDataIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDataIdentifierGenericInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDataIdentifierGenericInterface TargetAsDiagnosticDataIdentifierGenericInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDataIdentifierInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDataIdentifierInterface TargetAsDiagnosticDataIdentifierInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDataIdentifierSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDataIdentifierSet TargetAsDiagnosticDataIdentifierSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDataPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDataPortMapping TargetAsDiagnosticDataPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDataTransfer"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDataTransfer TargetAsDiagnosticDataTransfer { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDataTransferClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDataTransferClass TargetAsDiagnosticDataTransferClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDeAuthentication"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDeAuthentication TargetAsDiagnosticDeAuthentication { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDemProvidedDataMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDemProvidedDataMapping TargetAsDiagnosticDemProvidedDataMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDoIpActivationLineInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDoIpActivationLineInterface TargetAsDiagnosticDoIpActivationLineInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDoIpActivationLinePortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDoIpActivationLinePortMapping TargetAsDiagnosticDoIpActivationLinePortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDoIpEntityIdentificationInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDoIpEntityIdentificationInterface TargetAsDiagnosticDoIpEntityIdentificationInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDoIpEntityIdentificationPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDoIpEntityIdentificationPortMapping TargetAsDiagnosticDoIpEntityIdentificationPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDoIpGroupIdentificationInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDoIpGroupIdentificationInterface TargetAsDiagnosticDoIpGroupIdentificationInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDoIpGroupIdentificationPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDoIpGroupIdentificationPortMapping TargetAsDiagnosticDoIpGroupIdentificationPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDoIpPowerModeInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDoIpPowerModeInterface TargetAsDiagnosticDoIpPowerModeInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDoIpPowerModePortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDoIpPowerModePortMapping TargetAsDiagnosticDoIpPowerModePortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDoIpTriggerVehicleAnnouncementInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDoIpTriggerVehicleAnnouncementInterface TargetAsDiagnosticDoIpTriggerVehicleAnnouncementInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping TargetAsDiagnosticDoIpTriggerVehicleAnnouncementPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDownloadInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDownloadInterface TargetAsDiagnosticDownloadInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDtcInformationInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDtcInformationInterface TargetAsDiagnosticDtcInformationInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDynamicDataIdentifier"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDynamicDataIdentifier TargetAsDiagnosticDynamicDataIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDynamicallyDefineDataIdentifier"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDynamicallyDefineDataIdentifier TargetAsDiagnosticDynamicallyDefineDataIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticDynamicallyDefineDataIdentifierClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticDynamicallyDefineDataIdentifierClass TargetAsDiagnosticDynamicallyDefineDataIdentifierClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticEcuInstanceProps"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticEcuInstanceProps TargetAsDiagnosticEcuInstanceProps { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticEcuReset"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticEcuReset TargetAsDiagnosticEcuReset { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticEcuResetClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticEcuResetClass TargetAsDiagnosticEcuResetClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticEcuResetInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticEcuResetInterface TargetAsDiagnosticEcuResetInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticEnableCondition"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticEnableCondition TargetAsDiagnosticEnableCondition { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticEnableConditionGroup"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticEnableConditionGroup TargetAsDiagnosticEnableConditionGroup { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticEnableConditionPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticEnableConditionPortMapping TargetAsDiagnosticEnableConditionPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticEnvironmentalCondition"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticEnvironmentalCondition TargetAsDiagnosticEnvironmentalCondition { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticEvent"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticEvent TargetAsDiagnosticEvent { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticEventInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticEventInterface TargetAsDiagnosticEventInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticEventPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticEventPortMapping TargetAsDiagnosticEventPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticEventToDebounceAlgorithmMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticEventToDebounceAlgorithmMapping TargetAsDiagnosticEventToDebounceAlgorithmMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticEventToEnableConditionGroupMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticEventToEnableConditionGroupMapping TargetAsDiagnosticEventToEnableConditionGroupMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticEventToOperationCycleMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticEventToOperationCycleMapping TargetAsDiagnosticEventToOperationCycleMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticEventToSecurityEventMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticEventToSecurityEventMapping TargetAsDiagnosticEventToSecurityEventMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticEventToStorageConditionGroupMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticEventToStorageConditionGroupMapping TargetAsDiagnosticEventToStorageConditionGroupMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticEventToTroubleCodeJ1939Mapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticEventToTroubleCodeJ1939Mapping TargetAsDiagnosticEventToTroubleCodeJ1939Mapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticEventToTroubleCodeUdsMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticEventToTroubleCodeUdsMapping TargetAsDiagnosticEventToTroubleCodeUdsMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticExtendedDataRecord"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticExtendedDataRecord TargetAsDiagnosticExtendedDataRecord { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticExternalAuthenticationInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticExternalAuthenticationInterface TargetAsDiagnosticExternalAuthenticationInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticExternalAuthenticationPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticExternalAuthenticationPortMapping TargetAsDiagnosticExternalAuthenticationPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticFimAliasEvent"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticFimAliasEvent TargetAsDiagnosticFimAliasEvent { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticFimAliasEventGroup"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticFimAliasEventGroup TargetAsDiagnosticFimAliasEventGroup { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticFimAliasEventGroupMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticFimAliasEventGroupMapping TargetAsDiagnosticFimAliasEventGroupMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticFimAliasEventMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticFimAliasEventMapping TargetAsDiagnosticFimAliasEventMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticFimEventGroup"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticFimEventGroup TargetAsDiagnosticFimEventGroup { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticFimFunctionMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticFimFunctionMapping TargetAsDiagnosticFimFunctionMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticFreezeFrame"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticFreezeFrame TargetAsDiagnosticFreezeFrame { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticFunctionIdentifier"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticFunctionIdentifier TargetAsDiagnosticFunctionIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticFunctionIdentifierInhibit"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticFunctionIdentifierInhibit TargetAsDiagnosticFunctionIdentifierInhibit { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticGenericUdsInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticGenericUdsInterface TargetAsDiagnosticGenericUdsInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticIndicator"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticIndicator TargetAsDiagnosticIndicator { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticIndicatorInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticIndicatorInterface TargetAsDiagnosticIndicatorInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticIndicatorPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticIndicatorPortMapping TargetAsDiagnosticIndicatorPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticInfoType"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticInfoType TargetAsDiagnosticInfoType { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticInhibitSourceEventMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticInhibitSourceEventMapping TargetAsDiagnosticInhibitSourceEventMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticIoControl"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticIoControl TargetAsDiagnosticIoControl { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticIoControlClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticIoControlClass TargetAsDiagnosticIoControlClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticIumpr"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticIumpr TargetAsDiagnosticIumpr { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticIumprDenominatorGroup"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticIumprDenominatorGroup TargetAsDiagnosticIumprDenominatorGroup { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticIumprGroup"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticIumprGroup TargetAsDiagnosticIumprGroup { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticIumprToFunctionIdentifierMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticIumprToFunctionIdentifierMapping TargetAsDiagnosticIumprToFunctionIdentifierMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticJ1939ExpandedFreezeFrame"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticJ1939ExpandedFreezeFrame TargetAsDiagnosticJ1939ExpandedFreezeFrame { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticJ1939FreezeFrame"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticJ1939FreezeFrame TargetAsDiagnosticJ1939FreezeFrame { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticJ1939Node"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticJ1939Node TargetAsDiagnosticJ1939Node { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticJ1939Spn"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticJ1939Spn TargetAsDiagnosticJ1939Spn { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticJ1939SpnMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticJ1939SpnMapping TargetAsDiagnosticJ1939SpnMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticJ1939SwMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticJ1939SwMapping TargetAsDiagnosticJ1939SwMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticMasterToSlaveEventMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticMasterToSlaveEventMapping TargetAsDiagnosticMasterToSlaveEventMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticMasterToSlaveEventMappingSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticMasterToSlaveEventMappingSet TargetAsDiagnosticMasterToSlaveEventMappingSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticMeasurementIdentifier"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticMeasurementIdentifier TargetAsDiagnosticMeasurementIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticMemoryDestinationMirror"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticMemoryDestinationMirror TargetAsDiagnosticMemoryDestinationMirror { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticMemoryDestinationPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticMemoryDestinationPortMapping TargetAsDiagnosticMemoryDestinationPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticMemoryDestinationPrimary"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticMemoryDestinationPrimary TargetAsDiagnosticMemoryDestinationPrimary { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticMemoryDestinationUserDefined"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticMemoryDestinationUserDefined TargetAsDiagnosticMemoryDestinationUserDefined { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticMemoryIdentifier"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticMemoryIdentifier TargetAsDiagnosticMemoryIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticMonitorInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticMonitorInterface TargetAsDiagnosticMonitorInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticMonitorPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticMonitorPortMapping TargetAsDiagnosticMonitorPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticMultipleConditionInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticMultipleConditionInterface TargetAsDiagnosticMultipleConditionInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticMultipleConditionPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticMultipleConditionPortMapping TargetAsDiagnosticMultipleConditionPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticMultipleEventInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticMultipleEventInterface TargetAsDiagnosticMultipleEventInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticMultipleEventPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticMultipleEventPortMapping TargetAsDiagnosticMultipleEventPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticMultipleMonitorInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticMultipleMonitorInterface TargetAsDiagnosticMultipleMonitorInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticMultipleMonitorPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticMultipleMonitorPortMapping TargetAsDiagnosticMultipleMonitorPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticOperationCycle"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticOperationCycle TargetAsDiagnosticOperationCycle { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticOperationCycleInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticOperationCycleInterface TargetAsDiagnosticOperationCycleInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticOperationCyclePortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticOperationCyclePortMapping TargetAsDiagnosticOperationCyclePortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticParameterIdentifier"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticParameterIdentifier TargetAsDiagnosticParameterIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticPowertrainFreezeFrame"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticPowertrainFreezeFrame TargetAsDiagnosticPowertrainFreezeFrame { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticProofOfOwnership"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticProofOfOwnership TargetAsDiagnosticProofOfOwnership { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticProtocol"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticProtocol TargetAsDiagnosticProtocol { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticProvidedDataMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticProvidedDataMapping TargetAsDiagnosticProvidedDataMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticReadDataByIdentifier"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticReadDataByIdentifier TargetAsDiagnosticReadDataByIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticReadDataByIdentifierClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticReadDataByIdentifierClass TargetAsDiagnosticReadDataByIdentifierClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticReadDataByPeriodicId"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticReadDataByPeriodicId TargetAsDiagnosticReadDataByPeriodicId { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticReadDataByPeriodicIdClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticReadDataByPeriodicIdClass TargetAsDiagnosticReadDataByPeriodicIdClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticReadDtcInformation"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticReadDtcInformation TargetAsDiagnosticReadDtcInformation { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticReadDtcInformationClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticReadDtcInformationClass TargetAsDiagnosticReadDtcInformationClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticReadMemoryByAddress"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticReadMemoryByAddress TargetAsDiagnosticReadMemoryByAddress { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticReadMemoryByAddressClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticReadMemoryByAddressClass TargetAsDiagnosticReadMemoryByAddressClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticReadScalingDataByIdentifier"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticReadScalingDataByIdentifier TargetAsDiagnosticReadScalingDataByIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticReadScalingDataByIdentifierClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticReadScalingDataByIdentifierClass TargetAsDiagnosticReadScalingDataByIdentifierClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRequestControlOfOnBoardDevice"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRequestControlOfOnBoardDevice TargetAsDiagnosticRequestControlOfOnBoardDevice { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRequestControlOfOnBoardDeviceClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRequestControlOfOnBoardDeviceClass TargetAsDiagnosticRequestControlOfOnBoardDeviceClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRequestCurrentPowertrainData"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRequestCurrentPowertrainData TargetAsDiagnosticRequestCurrentPowertrainData { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRequestCurrentPowertrainDataClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRequestCurrentPowertrainDataClass TargetAsDiagnosticRequestCurrentPowertrainDataClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRequestDownload"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRequestDownload TargetAsDiagnosticRequestDownload { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRequestDownloadClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRequestDownloadClass TargetAsDiagnosticRequestDownloadClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRequestEmissionRelatedDtc"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRequestEmissionRelatedDtc TargetAsDiagnosticRequestEmissionRelatedDtc { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRequestEmissionRelatedDtcClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRequestEmissionRelatedDtcClass TargetAsDiagnosticRequestEmissionRelatedDtcClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRequestEmissionRelatedDtcPermanentStatus"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRequestEmissionRelatedDtcPermanentStatus TargetAsDiagnosticRequestEmissionRelatedDtcPermanentStatus { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass TargetAsDiagnosticRequestEmissionRelatedDtcPermanentStatusClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRequestFileTransfer"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRequestFileTransfer TargetAsDiagnosticRequestFileTransfer { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRequestFileTransferClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRequestFileTransferClass TargetAsDiagnosticRequestFileTransferClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRequestFileTransferInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRequestFileTransferInterface TargetAsDiagnosticRequestFileTransferInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRequestOnBoardMonitoringTestResults"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRequestOnBoardMonitoringTestResults TargetAsDiagnosticRequestOnBoardMonitoringTestResults { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRequestOnBoardMonitoringTestResultsClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRequestOnBoardMonitoringTestResultsClass TargetAsDiagnosticRequestOnBoardMonitoringTestResultsClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRequestPowertrainFreezeFrameData"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRequestPowertrainFreezeFrameData TargetAsDiagnosticRequestPowertrainFreezeFrameData { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRequestPowertrainFreezeFrameDataClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRequestPowertrainFreezeFrameDataClass TargetAsDiagnosticRequestPowertrainFreezeFrameDataClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRequestUpload"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRequestUpload TargetAsDiagnosticRequestUpload { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRequestUploadClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRequestUploadClass TargetAsDiagnosticRequestUploadClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRequestVehicleInfo"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRequestVehicleInfo TargetAsDiagnosticRequestVehicleInfo { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRequestVehicleInfoClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRequestVehicleInfoClass TargetAsDiagnosticRequestVehicleInfoClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticResponseOnEvent"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticResponseOnEvent TargetAsDiagnosticResponseOnEvent { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticResponseOnEventClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticResponseOnEventClass TargetAsDiagnosticResponseOnEventClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRoutine"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRoutine TargetAsDiagnosticRoutine { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRoutineControl"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRoutineControl TargetAsDiagnosticRoutineControl { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRoutineControlClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRoutineControlClass TargetAsDiagnosticRoutineControlClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRoutineGenericInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRoutineGenericInterface TargetAsDiagnosticRoutineGenericInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticRoutineInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticRoutineInterface TargetAsDiagnosticRoutineInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSecureCodingMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSecureCodingMapping TargetAsDiagnosticSecureCodingMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSecurityAccess"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSecurityAccess TargetAsDiagnosticSecurityAccess { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSecurityAccessClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSecurityAccessClass TargetAsDiagnosticSecurityAccessClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSecurityEventReportingModeMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSecurityEventReportingModeMapping TargetAsDiagnosticSecurityEventReportingModeMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSecurityLevel"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSecurityLevel TargetAsDiagnosticSecurityLevel { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSecurityLevelInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSecurityLevelInterface TargetAsDiagnosticSecurityLevelInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSecurityLevelPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSecurityLevelPortMapping TargetAsDiagnosticSecurityLevelPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticServiceDataMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticServiceDataMapping TargetAsDiagnosticServiceDataMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticServiceGenericMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticServiceGenericMapping TargetAsDiagnosticServiceGenericMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticServiceSwMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticServiceSwMapping TargetAsDiagnosticServiceSwMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticServiceTable"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticServiceTable TargetAsDiagnosticServiceTable { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticServiceValidationInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticServiceValidationInterface TargetAsDiagnosticServiceValidationInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticServiceValidationMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticServiceValidationMapping TargetAsDiagnosticServiceValidationMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSession"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSession TargetAsDiagnosticSession { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSessionControl"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSessionControl TargetAsDiagnosticSessionControl { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSessionControlClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSessionControlClass TargetAsDiagnosticSessionControlClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSovdAuthorizationInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSovdAuthorizationInterface TargetAsDiagnosticSovdAuthorizationInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSovdAuthorizationPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSovdAuthorizationPortMapping TargetAsDiagnosticSovdAuthorizationPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSovdBulkData"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSovdBulkData TargetAsDiagnosticSovdBulkData { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSovdBulkDataInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSovdBulkDataInterface TargetAsDiagnosticSovdBulkDataInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSovdBulkDataPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSovdBulkDataPortMapping TargetAsDiagnosticSovdBulkDataPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSovdConfigurationBulkData"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSovdConfigurationBulkData TargetAsDiagnosticSovdConfigurationBulkData { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSovdConfigurationDataIdentifierMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSovdConfigurationDataIdentifierMapping TargetAsDiagnosticSovdConfigurationDataIdentifierMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSovdConfigurationInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSovdConfigurationInterface TargetAsDiagnosticSovdConfigurationInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSovdConfigurationParameter"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSovdConfigurationParameter TargetAsDiagnosticSovdConfigurationParameter { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSovdConfigurationPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSovdConfigurationPortMapping TargetAsDiagnosticSovdConfigurationPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSovdFaultMemoryAccess"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSovdFaultMemoryAccess TargetAsDiagnosticSovdFaultMemoryAccess { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSovdLock"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSovdLock TargetAsDiagnosticSovdLock { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSovdLog"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSovdLog TargetAsDiagnosticSovdLog { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSovdMethod"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSovdMethod TargetAsDiagnosticSovdMethod { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSovdProximityChallengeInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSovdProximityChallengeInterface TargetAsDiagnosticSovdProximityChallengeInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSovdProximityChallengePortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSovdProximityChallengePortMapping TargetAsDiagnosticSovdProximityChallengePortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSovdServiceValidationInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSovdServiceValidationInterface TargetAsDiagnosticSovdServiceValidationInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSovdServiceValidationPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSovdServiceValidationPortMapping TargetAsDiagnosticSovdServiceValidationPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSovdUpdate"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSovdUpdate TargetAsDiagnosticSovdUpdate { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSovdUpdateInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSovdUpdateInterface TargetAsDiagnosticSovdUpdateInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticSovdUpdatePortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticSovdUpdatePortMapping TargetAsDiagnosticSovdUpdatePortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticStorageCondition"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticStorageCondition TargetAsDiagnosticStorageCondition { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticStorageConditionGroup"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticStorageConditionGroup TargetAsDiagnosticStorageConditionGroup { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticStorageConditionPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticStorageConditionPortMapping TargetAsDiagnosticStorageConditionPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticTestResult"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticTestResult TargetAsDiagnosticTestResult { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticTestRoutineIdentifier"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticTestRoutineIdentifier TargetAsDiagnosticTestRoutineIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticTransferExit"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticTransferExit TargetAsDiagnosticTransferExit { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticTransferExitClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticTransferExitClass TargetAsDiagnosticTransferExitClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticTransmitCertificateInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticTransmitCertificateInterface TargetAsDiagnosticTransmitCertificateInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticTroubleCodeGroup"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticTroubleCodeGroup TargetAsDiagnosticTroubleCodeGroup { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticTroubleCodeJ1939"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticTroubleCodeJ1939 TargetAsDiagnosticTroubleCodeJ1939 { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticTroubleCodeObd"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticTroubleCodeObd TargetAsDiagnosticTroubleCodeObd { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticTroubleCodeProps"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticTroubleCodeProps TargetAsDiagnosticTroubleCodeProps { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticTroubleCodeUds"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticTroubleCodeUds TargetAsDiagnosticTroubleCodeUds { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticTroubleCodeUdsToClearConditionGroupMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticTroubleCodeUdsToClearConditionGroupMapping TargetAsDiagnosticTroubleCodeUdsToClearConditionGroupMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping TargetAsDiagnosticTroubleCodeUdsToTroubleCodeObdMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticUploadInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticUploadInterface TargetAsDiagnosticUploadInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticVerifyCertificateBidirectional"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticVerifyCertificateBidirectional TargetAsDiagnosticVerifyCertificateBidirectional { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticVerifyCertificateUnidirectional"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticVerifyCertificateUnidirectional TargetAsDiagnosticVerifyCertificateUnidirectional { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticWriteDataByIdentifier"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticWriteDataByIdentifier TargetAsDiagnosticWriteDataByIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticWriteDataByIdentifierClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticWriteDataByIdentifierClass TargetAsDiagnosticWriteDataByIdentifierClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticWriteMemoryByAddress"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticWriteMemoryByAddress TargetAsDiagnosticWriteMemoryByAddress { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDiagnosticWriteMemoryByAddressClass"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDiagnosticWriteMemoryByAddressClass TargetAsDiagnosticWriteMemoryByAddressClass { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDltApplicationToProcessMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDltApplicationToProcessMapping TargetAsDltApplicationToProcessMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDltContext"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDltContext TargetAsDltContext { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDltEcu"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDltEcu TargetAsDltEcu { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDltLogSink"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDltLogSink TargetAsDltLogSink { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDltLogSinkToPortPrototypeMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDltLogSinkToPortPrototypeMapping TargetAsDltLogSinkToPortPrototypeMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IDocumentation"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IDocumentation TargetAsDocumentation { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IE2EProfileCompatibilityProps"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IE2EProfileCompatibilityProps TargetAsE2EProfileCompatibilityProps { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IE2EProfileConfigurationSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IE2EProfileConfigurationSet TargetAsE2EProfileConfigurationSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IEcuAbstractionSwComponentType"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IEcuAbstractionSwComponentType TargetAsEcuAbstractionSwComponentType { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IEcuTiming"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IEcuTiming TargetAsEcuTiming { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IEcucDefinitionCollection"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IEcucDefinitionCollection TargetAsEcucDefinitionCollection { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IEcucDestinationUriDefSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IEcucDestinationUriDefSet TargetAsEcucDestinationUriDefSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IEcucModuleConfigurationValues"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IEcucModuleConfigurationValues TargetAsEcucModuleConfigurationValues { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IEcucModuleDef"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IEcucModuleDef TargetAsEcucModuleDef { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IEcucValueCollection"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IEcucValueCollection TargetAsEcucValueCollection { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IEndToEndProtectionSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IEndToEndProtectionSet TargetAsEndToEndProtectionSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IEthIpProps"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IEthIpProps TargetAsEthIpProps { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IEthTcpIpIcmpProps"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IEthTcpIpIcmpProps TargetAsEthTcpIpIcmpProps { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IEthTcpIpProps"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IEthTcpIpProps TargetAsEthTcpIpProps { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IEthernetCluster"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IEthernetCluster TargetAsEthernetCluster { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IEthernetRawDataStreamClientMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IEthernetRawDataStreamClientMapping TargetAsEthernetRawDataStreamClientMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IEthernetRawDataStreamGrant"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IEthernetRawDataStreamGrant TargetAsEthernetRawDataStreamGrant { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IEthernetRawDataStreamServerMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IEthernetRawDataStreamServerMapping TargetAsEthernetRawDataStreamServerMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IEvaluatedVariantSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IEvaluatedVariantSet TargetAsEvaluatedVariantSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IExecutable"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IExecutable TargetAsExecutable { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IExecutableTiming"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IExecutableTiming TargetAsExecutableTiming { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IFirewallRule"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IFirewallRule TargetAsFirewallRule { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IFirewallStateSwitchInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IFirewallStateSwitchInterface TargetAsFirewallStateSwitchInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IFlatMap"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IFlatMap TargetAsFlatMap { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IFlexrayCluster"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IFlexrayCluster TargetAsFlexrayCluster { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IFmFeature"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IFmFeature TargetAsFmFeature { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IFmFeatureMap"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IFmFeatureMap TargetAsFmFeatureMap { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IFmFeatureModel"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IFmFeatureModel TargetAsFmFeatureModel { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IFmFeatureSelectionSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IFmFeatureSelectionSet TargetAsFmFeatureSelectionSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IFunctionGroupPortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IFunctionGroupPortMapping TargetAsFunctionGroupPortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IFunctionGroupSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IFunctionGroupSet TargetAsFunctionGroupSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IFunctionalClusterInteractsWithDiagnosticEventMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IFunctionalClusterInteractsWithDiagnosticEventMapping TargetAsFunctionalClusterInteractsWithDiagnosticEventMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IFunctionalClusterInteractsWithPersistencyDeploymentMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IFunctionalClusterInteractsWithPersistencyDeploymentMapping TargetAsFunctionalClusterInteractsWithPersistencyDeploymentMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IFunctionalClusterToSecurityEventDefinitionMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IFunctionalClusterToSecurityEventDefinitionMapping TargetAsFunctionalClusterToSecurityEventDefinitionMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IGeneralPurposeConnection"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IGeneralPurposeConnection TargetAsGeneralPurposeConnection { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IGeneralPurposeIPdu"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IGeneralPurposeIPdu TargetAsGeneralPurposeIPdu { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IGeneralPurposePdu"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IGeneralPurposePdu TargetAsGeneralPurposePdu { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IGenericTpConnection"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IGenericTpConnection TargetAsGenericTpConnection { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IGlobalTimeDomain"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IGlobalTimeDomain TargetAsGlobalTimeDomain { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IHwCategory"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IHwCategory TargetAsHwCategory { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IHwElement"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IHwElement TargetAsHwElement { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IHwType"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IHwType TargetAsHwType { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIPv6ExtHeaderFilterSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIPv6ExtHeaderFilterSet TargetAsIPv6ExtHeaderFilterSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IISignal"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IISignal TargetAsISignal { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IISignalGroup"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IISignalGroup TargetAsISignalGroup { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IISignalIPdu"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IISignalIPdu TargetAsISignalIPdu { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIdsDesign"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIdsDesign TargetAsIdsDesign { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIdsmContextProviderInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIdsmContextProviderInterface TargetAsIdsmContextProviderInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIdsmContextProviderMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIdsmContextProviderMapping TargetAsIdsmContextProviderMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIdsmInstance"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIdsmInstance TargetAsIdsmInstance { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIdsmProperties"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIdsmProperties TargetAsIdsmProperties { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIdsmQualifiedEventReceiverInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIdsmQualifiedEventReceiverInterface TargetAsIdsmQualifiedEventReceiverInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIdsmQualifiedEventReceiverMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIdsmQualifiedEventReceiverMapping TargetAsIdsmQualifiedEventReceiverMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIdsmReportingModeProviderInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIdsmReportingModeProviderInterface TargetAsIdsmReportingModeProviderInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIdsmReportingModeProviderMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIdsmReportingModeProviderMapping TargetAsIdsmReportingModeProviderMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIdsmTimestampProviderInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIdsmTimestampProviderInterface TargetAsIdsmTimestampProviderInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIdsmTimestampProviderMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIdsmTimestampProviderMapping TargetAsIdsmTimestampProviderMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIeee1722AcfBusPartRawDataStreamConsumerMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIeee1722AcfBusPartRawDataStreamConsumerMapping TargetAsIeee1722AcfBusPartRawDataStreamConsumerMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIeee1722AcfBusRawDataStreamConsumerMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIeee1722AcfBusRawDataStreamConsumerMapping TargetAsIeee1722AcfBusRawDataStreamConsumerMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIeee1722RawDataStreamConsumerInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIeee1722RawDataStreamConsumerInterface TargetAsIeee1722RawDataStreamConsumerInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIeee1722RawDataStreamConsumerMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIeee1722RawDataStreamConsumerMapping TargetAsIeee1722RawDataStreamConsumerMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIeee1722RawDataStreamProducerInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIeee1722RawDataStreamProducerInterface TargetAsIeee1722RawDataStreamProducerInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIeee1722RawDataStreamProducerMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIeee1722RawDataStreamProducerMapping TargetAsIeee1722RawDataStreamProducerMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIeee1722TpAafConnection"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIeee1722TpAafConnection TargetAsIeee1722TpAafConnection { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIeee1722TpAcfConnection"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIeee1722TpAcfConnection TargetAsIeee1722TpAcfConnection { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIeee1722TpCrfConnection"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIeee1722TpCrfConnection TargetAsIeee1722TpCrfConnection { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIeee1722TpIidcConnection"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIeee1722TpIidcConnection TargetAsIeee1722TpIidcConnection { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIeee1722TpRvfConnection"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIeee1722TpRvfConnection TargetAsIeee1722TpRvfConnection { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IImplementationDataType"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IImplementationDataType TargetAsImplementationDataType { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IImpositionTimeDefinitionGroup"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IImpositionTimeDefinitionGroup TargetAsImpositionTimeDefinitionGroup { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IInterfaceMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IInterfaceMapping TargetAsInterfaceMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IInterpolationRoutineMappingSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IInterpolationRoutineMappingSet TargetAsInterpolationRoutineMappingSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIpIamRemoteSubject"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIpIamRemoteSubject TargetAsIpIamRemoteSubject { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIpSecConfigProps"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIpSecConfigProps TargetAsIpSecConfigProps { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IIpSecIamRemoteSubject"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IIpSecIamRemoteSubject TargetAsIpSecIamRemoteSubject { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IJ1939Cluster"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IJ1939Cluster TargetAsJ1939Cluster { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IJ1939ControllerApplication"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IJ1939ControllerApplication TargetAsJ1939ControllerApplication { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IJ1939DcmIPdu"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IJ1939DcmIPdu TargetAsJ1939DcmIPdu { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IJ1939ProtectedIPdu"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IJ1939ProtectedIPdu TargetAsJ1939ProtectedIPdu { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IKeywordSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IKeywordSet TargetAsKeywordSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ILifeCycleInfoSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ILifeCycleInfoSet TargetAsLifeCycleInfoSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ILifeCycleStateDefinitionGroup"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ILifeCycleStateDefinitionGroup TargetAsLifeCycleStateDefinitionGroup { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ILinCluster"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ILinCluster TargetAsLinCluster { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ILogAndTraceInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ILogAndTraceInterface TargetAsLogAndTraceInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ILogAndTraceMessageCollectionSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ILogAndTraceMessageCollectionSet TargetAsLogAndTraceMessageCollectionSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ILtMessageCollectionToPortPrototypeMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ILtMessageCollectionToPortPrototypeMapping TargetAsLtMessageCollectionToPortPrototypeMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IMacSecGlobalKayProps"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IMacSecGlobalKayProps TargetAsMacSecGlobalKayProps { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IMacSecParticipantSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IMacSecParticipantSet TargetAsMacSecParticipantSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IMachine"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IMachine TargetAsMachine { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IMachineDesign"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IMachineDesign TargetAsMachineDesign { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IMachineTiming"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IMachineTiming TargetAsMachineTiming { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IMcFunction"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IMcFunction TargetAsMcFunction { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IMcGroup"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IMcGroup TargetAsMcGroup { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IModeDeclarationGroup"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IModeDeclarationGroup TargetAsModeDeclarationGroup { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IModeDeclarationMappingSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IModeDeclarationMappingSet TargetAsModeDeclarationMappingSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IModeSwitchInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IModeSwitchInterface TargetAsModeSwitchInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IMultiplexedIPdu"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IMultiplexedIPdu TargetAsMultiplexedIPdu { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="INPdu"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        INPdu TargetAsNPdu { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="INetworkHandlePortMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        INetworkHandlePortMapping TargetAsNetworkHandlePortMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="INetworkManagementPortInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        INetworkManagementPortInterface TargetAsNetworkManagementPortInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="INmConfig"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        INmConfig TargetAsNmConfig { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="INmHandleToFunctionGroupStateMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        INmHandleToFunctionGroupStateMapping TargetAsNmHandleToFunctionGroupStateMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="INmInteractsWithSmMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        INmInteractsWithSmMapping TargetAsNmInteractsWithSmMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="INmPdu"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        INmPdu TargetAsNmPdu { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="INvBlockSwComponentType"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        INvBlockSwComponentType TargetAsNvBlockSwComponentType { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="INvDataInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        INvDataInterface TargetAsNvDataInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IOsTaskProxy"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IOsTaskProxy TargetAsOsTaskProxy { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IParameterInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IParameterInterface TargetAsParameterInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IParameterSwComponentType"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IParameterSwComponentType TargetAsParameterSwComponentType { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPersistencyDeploymentElementToCryptoKeySlotMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPersistencyDeploymentElementToCryptoKeySlotMapping TargetAsPersistencyDeploymentElementToCryptoKeySlotMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPersistencyDeploymentToCryptoKeySlotMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPersistencyDeploymentToCryptoKeySlotMapping TargetAsPersistencyDeploymentToCryptoKeySlotMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPersistencyDeploymentToDltLogSinkMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPersistencyDeploymentToDltLogSinkMapping TargetAsPersistencyDeploymentToDltLogSinkMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPersistencyFileStorage"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPersistencyFileStorage TargetAsPersistencyFileStorage { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPersistencyFileStorageInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPersistencyFileStorageInterface TargetAsPersistencyFileStorageInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPersistencyKeyValueStorage"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPersistencyKeyValueStorage TargetAsPersistencyKeyValueStorage { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPersistencyKeyValueStorageInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPersistencyKeyValueStorageInterface TargetAsPersistencyKeyValueStorageInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPersistencyPortPrototypeToFileStorageMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPersistencyPortPrototypeToFileStorageMapping TargetAsPersistencyPortPrototypeToFileStorageMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPersistencyPortPrototypeToKeyValueStorageMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPersistencyPortPrototypeToKeyValueStorageMapping TargetAsPersistencyPortPrototypeToKeyValueStorageMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPhmContributionToMachineMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPhmContributionToMachineMapping TargetAsPhmContributionToMachineMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPhmHealthChannelInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPhmHealthChannelInterface TargetAsPhmHealthChannelInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPhmHealthChannelRecoveryNotificationInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPhmHealthChannelRecoveryNotificationInterface TargetAsPhmHealthChannelRecoveryNotificationInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPhmRecoveryActionInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPhmRecoveryActionInterface TargetAsPhmRecoveryActionInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPhmSupervisedEntityInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPhmSupervisedEntityInterface TargetAsPhmSupervisedEntityInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPhmSupervisionRecoveryNotificationInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPhmSupervisionRecoveryNotificationInterface TargetAsPhmSupervisionRecoveryNotificationInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPhysicalDimension"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPhysicalDimension TargetAsPhysicalDimension { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPhysicalDimensionMappingSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPhysicalDimensionMappingSet TargetAsPhysicalDimensionMappingSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPlatformHealthManagementContribution"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPlatformHealthManagementContribution TargetAsPlatformHealthManagementContribution { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPlatformModuleEthernetEndpointConfiguration"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPlatformModuleEthernetEndpointConfiguration TargetAsPlatformModuleEthernetEndpointConfiguration { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPortInterfaceMappingSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPortInterfaceMappingSet TargetAsPortInterfaceMappingSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPortInterfaceToDataTypeMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPortInterfaceToDataTypeMapping TargetAsPortInterfaceToDataTypeMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPortPrototypeBlueprint"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPortPrototypeBlueprint TargetAsPortPrototypeBlueprint { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPostBuildVariantCriterion"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPostBuildVariantCriterion TargetAsPostBuildVariantCriterion { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPostBuildVariantCriterionValueSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPostBuildVariantCriterionValueSet TargetAsPostBuildVariantCriterionValueSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IPredefinedVariant"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IPredefinedVariant TargetAsPredefinedVariant { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IProcess"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IProcess TargetAsProcess { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IProcessDesign"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IProcessDesign TargetAsProcessDesign { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IProcessDesignToMachineDesignMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IProcessDesignToMachineDesignMapping TargetAsProcessDesignToMachineDesignMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IProcessExecutionError"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IProcessExecutionError TargetAsProcessExecutionError { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IProcessToMachineMappingSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IProcessToMachineMappingSet TargetAsProcessToMachineMappingSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping TargetAsProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IProvidedSomeipServiceInstance"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IProvidedSomeipServiceInstance TargetAsProvidedSomeipServiceInstance { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IProvidedUserDefinedServiceInstance"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IProvidedUserDefinedServiceInstance TargetAsProvidedUserDefinedServiceInstance { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IRapidPrototypingScenario"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IRapidPrototypingScenario TargetAsRapidPrototypingScenario { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IRawDataStreamClientInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IRawDataStreamClientInterface TargetAsRawDataStreamClientInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IRawDataStreamDeployment"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IRawDataStreamDeployment TargetAsRawDataStreamDeployment { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IRawDataStreamGrantDesign"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IRawDataStreamGrantDesign TargetAsRawDataStreamGrantDesign { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IRawDataStreamServerInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IRawDataStreamServerInterface TargetAsRawDataStreamServerInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IRecoveryNotification"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IRecoveryNotification TargetAsRecoveryNotification { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IRecoveryNotificationToPPortPrototypeMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IRecoveryNotificationToPPortPrototypeMapping TargetAsRecoveryNotificationToPPortPrototypeMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping TargetAsRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IRequiredSomeipServiceInstance"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IRequiredSomeipServiceInstance TargetAsRequiredSomeipServiceInstance { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IRequiredUserDefinedServiceInstance"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IRequiredUserDefinedServiceInstance TargetAsRequiredUserDefinedServiceInstance { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISdgDef"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISdgDef TargetAsSdgDef { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISecOcSecureComProps"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISecOcSecureComProps TargetAsSecOcSecureComProps { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISecuredIPdu"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISecuredIPdu TargetAsSecuredIPdu { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISecurityEventContextDataDefinition"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISecurityEventContextDataDefinition TargetAsSecurityEventContextDataDefinition { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISecurityEventContextMappingApplication"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISecurityEventContextMappingApplication TargetAsSecurityEventContextMappingApplication { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISecurityEventContextMappingBswModule"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISecurityEventContextMappingBswModule TargetAsSecurityEventContextMappingBswModule { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISecurityEventContextMappingCommConnector"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISecurityEventContextMappingCommConnector TargetAsSecurityEventContextMappingCommConnector { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISecurityEventContextMappingFunctionalCluster"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISecurityEventContextMappingFunctionalCluster TargetAsSecurityEventContextMappingFunctionalCluster { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISecurityEventDefinition"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISecurityEventDefinition TargetAsSecurityEventDefinition { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISecurityEventFilterChain"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISecurityEventFilterChain TargetAsSecurityEventFilterChain { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISecurityEventMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISecurityEventMapping TargetAsSecurityEventMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISecurityEventReportInstanceDefinition"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISecurityEventReportInstanceDefinition TargetAsSecurityEventReportInstanceDefinition { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISecurityEventReportInstanceValue"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISecurityEventReportInstanceValue TargetAsSecurityEventReportInstanceValue { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISecurityEventReportInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISecurityEventReportInterface TargetAsSecurityEventReportInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISecurityEventReportToSecurityEventDefinitionMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISecurityEventReportToSecurityEventDefinitionMapping TargetAsSecurityEventReportToSecurityEventDefinitionMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISenderReceiverInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISenderReceiverInterface TargetAsSenderReceiverInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISensorActuatorSwComponentType"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISensorActuatorSwComponentType TargetAsSensorActuatorSwComponentType { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISerializationTechnology"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISerializationTechnology TargetAsSerializationTechnology { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IServiceInstanceToPortPrototypeMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IServiceInstanceToPortPrototypeMapping TargetAsServiceInstanceToPortPrototypeMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IServiceInstanceToSignalMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IServiceInstanceToSignalMapping TargetAsServiceInstanceToSignalMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IServiceInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IServiceInterface TargetAsServiceInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IServiceInterfaceEventMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IServiceInterfaceEventMapping TargetAsServiceInterfaceEventMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IServiceInterfaceFieldMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IServiceInterfaceFieldMapping TargetAsServiceInterfaceFieldMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IServiceInterfaceMethodMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IServiceInterfaceMethodMapping TargetAsServiceInterfaceMethodMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IServiceInterfacePedigree"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IServiceInterfacePedigree TargetAsServiceInterfacePedigree { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IServiceInterfaceTriggerMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IServiceInterfaceTriggerMapping TargetAsServiceInterfaceTriggerMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IServiceProxySwComponentType"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IServiceProxySwComponentType TargetAsServiceProxySwComponentType { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IServiceSwComponentType"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IServiceSwComponentType TargetAsServiceSwComponentType { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IServiceTiming"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IServiceTiming TargetAsServiceTiming { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISignalServiceTranslationPropsSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISignalServiceTranslationPropsSet TargetAsSignalServiceTranslationPropsSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISmInteractsWithNmMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISmInteractsWithNmMapping TargetAsSmInteractsWithNmMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISocketConnectionIpduIdentifierSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISocketConnectionIpduIdentifierSet TargetAsSocketConnectionIpduIdentifierSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISoftwareCluster"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISoftwareCluster TargetAsSoftwareCluster { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISoftwareClusterDesign"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISoftwareClusterDesign TargetAsSoftwareClusterDesign { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISoftwareClusterDiagnosticDeploymentProps"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISoftwareClusterDiagnosticDeploymentProps TargetAsSoftwareClusterDiagnosticDeploymentProps { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISoftwarePackage"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISoftwarePackage TargetAsSoftwarePackage { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISomeipDataPrototypeTransformationProps"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISomeipDataPrototypeTransformationProps TargetAsSomeipDataPrototypeTransformationProps { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISomeipRemoteMulticastConfig"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISomeipRemoteMulticastConfig TargetAsSomeipRemoteMulticastConfig { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISomeipRemoteUnicastConfig"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISomeipRemoteUnicastConfig TargetAsSomeipRemoteUnicastConfig { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISomeipSdClientEventGroupTimingConfig"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISomeipSdClientEventGroupTimingConfig TargetAsSomeipSdClientEventGroupTimingConfig { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISomeipSdClientServiceInstanceConfig"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISomeipSdClientServiceInstanceConfig TargetAsSomeipSdClientServiceInstanceConfig { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISomeipSdServerEventGroupTimingConfig"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISomeipSdServerEventGroupTimingConfig TargetAsSomeipSdServerEventGroupTimingConfig { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISomeipSdServerServiceInstanceConfig"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISomeipSdServerServiceInstanceConfig TargetAsSomeipSdServerServiceInstanceConfig { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISomeipServiceInstanceToMachineMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISomeipServiceInstanceToMachineMapping TargetAsSomeipServiceInstanceToMachineMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISomeipServiceInterfaceDeployment"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISomeipServiceInterfaceDeployment TargetAsSomeipServiceInterfaceDeployment { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IStartupConfig"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IStartupConfig TargetAsStartupConfig { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IStateClientInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IStateClientInterface TargetAsStateClientInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IStateDependentFirewall"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IStateDependentFirewall TargetAsStateDependentFirewall { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IStateManagementDiagTriggerInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IStateManagementDiagTriggerInterface TargetAsStateManagementDiagTriggerInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IStateManagementEmErrorInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IStateManagementEmErrorInterface TargetAsStateManagementEmErrorInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IStateManagementFunctionGroupSwitchNotificationInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IStateManagementFunctionGroupSwitchNotificationInterface TargetAsStateManagementFunctionGroupSwitchNotificationInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IStateManagementPhmErrorInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IStateManagementPhmErrorInterface TargetAsStateManagementPhmErrorInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IStdCppImplementationDataType"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IStdCppImplementationDataType TargetAsStdCppImplementationDataType { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISwAddrMethod"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISwAddrMethod TargetAsSwAddrMethod { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISwAxisType"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISwAxisType TargetAsSwAxisType { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISwBaseType"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISwBaseType TargetAsSwBaseType { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISwComponentMappingConstraints"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISwComponentMappingConstraints TargetAsSwComponentMappingConstraints { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISwRecordLayout"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISwRecordLayout TargetAsSwRecordLayout { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISwSystemconst"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISwSystemconst TargetAsSwSystemconst { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISwSystemconstantValueSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISwSystemconstantValueSet TargetAsSwSystemconstantValueSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISwcBswMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISwcBswMapping TargetAsSwcBswMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISwcImplementation"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISwcImplementation TargetAsSwcImplementation { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISwcTiming"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISwcTiming TargetAsSwcTiming { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISynchronizedTimeBaseConsumerInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISynchronizedTimeBaseConsumerInterface TargetAsSynchronizedTimeBaseConsumerInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISynchronizedTimeBaseProviderInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISynchronizedTimeBaseProviderInterface TargetAsSynchronizedTimeBaseProviderInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="GalroDorSystem"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        GalroDorSystem TargetAsArSystem { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISystemSignal"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISystemSignal TargetAsSystemSignal { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISystemSignalGroup"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISystemSignalGroup TargetAsSystemSignalGroup { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ISystemTiming"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ISystemTiming TargetAsSystemTiming { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ITcpOptionFilterSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ITcpOptionFilterSet TargetAsTcpOptionFilterSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ITdCpSoftwareClusterMappingSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ITdCpSoftwareClusterMappingSet TargetAsTdCpSoftwareClusterMappingSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ITimeBaseProviderToPersistencyMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ITimeBaseProviderToPersistencyMapping TargetAsTimeBaseProviderToPersistencyMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ITimeSyncPortPrototypeToTimeBaseMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ITimeSyncPortPrototypeToTimeBaseMapping TargetAsTimeSyncPortPrototypeToTimeBaseMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ITlsConnectionGroup"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ITlsConnectionGroup TargetAsTlsConnectionGroup { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ITlsIamRemoteSubject"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ITlsIamRemoteSubject TargetAsTlsIamRemoteSubject { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ITlsSecureComProps"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ITlsSecureComProps TargetAsTlsSecureComProps { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ITlvDataIdDefinitionSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ITlvDataIdDefinitionSet TargetAsTlvDataIdDefinitionSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ITransformationPropsSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ITransformationPropsSet TargetAsTransformationPropsSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ITransformationPropsToServiceInterfaceElementMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ITransformationPropsToServiceInterfaceElementMapping TargetAsTransformationPropsToServiceInterfaceElementMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ITriggerInterface"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ITriggerInterface TargetAsTriggerInterface { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="ITtcanCluster"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        ITtcanCluster TargetAsTtcanCluster { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IUcmToTimeBaseResourceMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IUcmToTimeBaseResourceMapping TargetAsUcmToTimeBaseResourceMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IUnit"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IUnit TargetAsUnit { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IUnitGroup"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IUnitGroup TargetAsUnitGroup { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IUserDefinedCluster"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IUserDefinedCluster TargetAsUserDefinedCluster { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IUserDefinedIPdu"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IUserDefinedIPdu TargetAsUserDefinedIPdu { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IUserDefinedPdu"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IUserDefinedPdu TargetAsUserDefinedPdu { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IUserDefinedServiceInstanceToMachineMapping"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IUserDefinedServiceInstanceToMachineMapping TargetAsUserDefinedServiceInstanceToMachineMapping { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IUserDefinedServiceInterfaceDeployment"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IUserDefinedServiceInterfaceDeployment TargetAsUserDefinedServiceInterfaceDeployment { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IVehiclePackage"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IVehiclePackage TargetAsVehiclePackage { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IVfbTiming"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IVfbTiming TargetAsVfbTiming { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IViewMapSet"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IViewMapSet TargetAsViewMapSet { get; set; }

        /// <summary>
        /// Gets or sets the referenced target as <see cref="IXcpPdu"/>.
        /// Set <c>null</c> if Target is not of this type.
        /// </summary>
        IXcpPdu TargetAsXcpPdu { get; set; }
    }
}
