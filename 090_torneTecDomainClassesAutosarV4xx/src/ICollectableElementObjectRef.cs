/*
 * Declares the contract for a reference to a model element of one of many kinds, which it exposes
 * three ways. Dest records the kind as a CollectableElementSubtypesEnum value. Target holds the
 * element through the broad ICollectableElement type. The OCL region adds a long list of get/set
 * views, each typed to one specific element interface and named TargetAs plus that kind's name.
 * Only signatures are declared, so nothing here ties Dest, Target and the typed views together:
 * whether setting one updates the others, and what a view returns when the element is of another
 * kind, is decided entirely by the implementing class. Every member has both accessors, so an
 * implementer must supply a setter for each, and it also takes on whatever IAutosarObject,
 * IAutosarObjectRef and IRef require.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses;
    using DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Code that holds an object only as IAutosarObject, IAutosarObjectRef or IRef sees just that
    /// part of the contract. It needs this interface, or a cast to it, to reach Dest, Target or any
    /// TargetAs view. Adding a member here without a body forces a change in every implementing
    /// class, because each must then implement it.
    /// </summary>
    public interface ICollectableElementObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Dest is an enum and so a value type, which means it can never be null. A reference that
        /// has not been given a kind still reports some enum value, and that value alone does not
        /// show that Target was set. Nothing declared here makes Target or the typed views follow a
        /// new Dest, so code that changes the kind should also check the target it pairs with.
        /// </summary>
        CollectableElementSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Target has an interface type, so it can be null, and so can each TargetAs view below;
        /// any reader must allow for a null result. It accepts any object implementing
        /// ICollectableElement, so this declaration alone does not stop a caller from storing an
        /// element whose kind differs from Dest.
        /// </summary>
        ICollectableElement Target { get; set; }
        #region OCL 

        /// <summary>
        /// Each typed view lets a caller that already knows the kind read or assign the element as
        /// that interface without casting Target by hand. The compiler checks only the declared
        /// type. Assigning an object to a view requires that it implement the view's interface,
        /// while reading a view returns that interface, and reaching members of a concrete class
        /// still needs a cast.
        /// </summary>
        IAclObjectSet TargetAsAclObjectSet { get; set; }

        /// <summary>
        /// Entries run in ordinal alphabetical order of the text after TargetAs, where uppercase
        /// letters sort before lowercase ones; AclObjectSet, AclOperation, AclPermission and
        /// AclRole show the plain case. Putting each new entry at its place in that order lets a
        /// reader find any kind by name and makes a duplicate easy to spot.
        /// </summary>
        IAclOperation TargetAsAclOperation { get; set; }

        IAclPermission TargetAsAclPermission { get; set; }

        IAclRole TargetAsAclRole { get; set; }

        /// <summary>
        /// AdaptiveApplicationSwComponentType and ApplicationSwComponentType further down are
        /// distinct types with distinct views. An object can be assigned to the other's view only
        /// if it also implements that view's interface.
        /// </summary>
        IAdaptiveApplicationSwComponentType TargetAsAdaptiveApplicationSwComponentType { get; set; }

        IAdaptiveFirewallToPortPrototypeMapping TargetAsAdaptiveFirewallToPortPrototypeMapping { get; set; }

        IAliasNameSet TargetAsAliasNameSet { get; set; }

        IAllocator TargetAsAllocator { get; set; }

        /// <summary>
        /// When one name is a prefix of another, the shorter sorts first. So ApApplicationError
        /// comes before ApApplicationErrorDomain and ApApplicationErrorSet, and those two then
        /// follow by their next letter, D before S.
        /// </summary>
        IApApplicationError TargetAsApApplicationError { get; set; }

        IApApplicationErrorDomain TargetAsApApplicationErrorDomain { get; set; }

        IApApplicationErrorSet TargetAsApApplicationErrorSet { get; set; }

        /// <summary>
        /// The Apmc entries follow the ApApplication entries because, after the shared Ap,
        /// uppercase A sorts before lowercase m. The Application entries come after Apmc because m
        /// precedes p.
        /// </summary>
        IApmcDefinitionCollection TargetAsApmcDefinitionCollection { get; set; }

        IApmcFunctionalClusterDef TargetAsApmcFunctionalClusterDef { get; set; }

        IApmcFunctionalClusterValue TargetAsApmcFunctionalClusterValue { get; set; }

        IApmcValueCollection TargetAsApmcValueCollection { get; set; }

        /// <summary>
        /// ApplicabilityInfoSet precedes the Application entries because the first letter where
        /// they differ is b against t.
        /// </summary>
        IApplicabilityInfoSet TargetAsApplicabilityInfoSet { get; set; }

        IApplicationArrayDataType TargetAsApplicationArrayDataType { get; set; }

        IApplicationAssocMapDataType TargetAsApplicationAssocMapDataType { get; set; }

        IApplicationDeferredDataType TargetAsApplicationDeferredDataType { get; set; }

        IApplicationInterface TargetAsApplicationInterface { get; set; }

        IApplicationPartition TargetAsApplicationPartition { get; set; }

        IApplicationPrimitiveDataType TargetAsApplicationPrimitiveDataType { get; set; }

        IApplicationRecordDataType TargetAsApplicationRecordDataType { get; set; }

        IApplicationSwComponentType TargetAsApplicationSwComponentType { get; set; }

        GalroDorPackage TargetAsArPackage { get; set; }

        /// <summary>
        /// ArtifactChecksumToCryptoProviderMapping follows ArPackage because, after Ar, uppercase P
        /// sorts before lowercase t.
        /// </summary>
        IArtifactChecksumToCryptoProviderMapping TargetAsArtifactChecksumToCryptoProviderMapping { get; set; }

        IBlueprintMappingSet TargetAsBlueprintMappingSet { get; set; }

        IBswCompositionTiming TargetAsBswCompositionTiming { get; set; }

        IBswEntryRelationshipSet TargetAsBswEntryRelationshipSet { get; set; }

        IBswImplementation TargetAsBswImplementation { get; set; }

        IBswModuleDescription TargetAsBswModuleDescription { get; set; }

        IBswModuleEntry TargetAsBswModuleEntry { get; set; }

        IBswModuleTiming TargetAsBswModuleTiming { get; set; }

        IBuildActionManifest TargetAsBuildActionManifest { get; set; }

        /// <summary>
        /// The four BusMirrorChannelMapping views differ only in their final word. Assigning an
        /// object to the wrong one fails to compile unless that object also implements the other
        /// interface. Reading the wrong getter, though, compiles and just returns what that
        /// property holds, which may be null.
        /// </summary>
        IBusMirrorChannelMappingCan TargetAsBusMirrorChannelMappingCan { get; set; }

        IBusMirrorChannelMappingFlexray TargetAsBusMirrorChannelMappingFlexray { get; set; }

        IBusMirrorChannelMappingIp TargetAsBusMirrorChannelMappingIp { get; set; }

        IBusMirrorChannelMappingUserDefined TargetAsBusMirrorChannelMappingUserDefined { get; set; }

        ICalibrationParameterValueSet TargetAsCalibrationParameterValueSet { get; set; }

        ICanCluster TargetAsCanCluster { get; set; }

        ICanFrame TargetAsCanFrame { get; set; }

        ICanTpConfig TargetAsCanTpConfig { get; set; }

        ICanXlProps TargetAsCanXlProps { get; set; }

        IClientIdDefinitionSet TargetAsClientIdDefinitionSet { get; set; }

        IClientServerInterface TargetAsClientServerInterface { get; set; }

        IClientServerInterfaceToBswModuleEntryBlueprintMapping TargetAsClientServerInterfaceToBswModuleEntryBlueprintMapping { get; set; }

        /// <summary>
        /// The file imports no System.Collections namespace, so ICollection here must bind to a
        /// model type of that name, reached through this namespace or its using directives, not to
        /// the framework collection interface. Adding a using for System.Collections to this file
        /// could make the name ambiguous or bind it differently, so such a change calls for a
        /// qualified name here.
        /// </summary>
        ICollection TargetAsCollection { get; set; }

        IComCertificateToCryptoCertificateMapping TargetAsComCertificateToCryptoCertificateMapping { get; set; }

        IComEventGrant TargetAsComEventGrant { get; set; }

        IComEventGrantDesign TargetAsComEventGrantDesign { get; set; }

        IComFieldGrant TargetAsComFieldGrant { get; set; }

        IComFieldGrantDesign TargetAsComFieldGrantDesign { get; set; }

        IComFindServiceGrant TargetAsComFindServiceGrant { get; set; }

        IComFindServiceGrantDesign TargetAsComFindServiceGrantDesign { get; set; }

        IComKeyToCryptoKeySlotMapping TargetAsComKeyToCryptoKeySlotMapping { get; set; }

        IComMethodGrant TargetAsComMethodGrant { get; set; }

        IComMethodGrantDesign TargetAsComMethodGrantDesign { get; set; }

        IComOfferServiceGrant TargetAsComOfferServiceGrant { get; set; }

        IComOfferServiceGrantDesign TargetAsComOfferServiceGrantDesign { get; set; }

        IComSecOcToCryptoKeySlotMapping TargetAsComSecOcToCryptoKeySlotMapping { get; set; }

        IComTriggerGrant TargetAsComTriggerGrant { get; set; }

        IComTriggerGrantDesign TargetAsComTriggerGrantDesign { get; set; }

        /// <summary>
        /// ComplexDeviceDriverSwComponentType comes after every ComX entry because, after Com,
        /// uppercase C, E, F, K, M, O, S and T sort before lowercase p. A case-insensitive sort
        /// would instead put it between ComOfferServiceGrantDesign and
        /// ComSecOcToCryptoKeySlotMapping.
        /// </summary>
        IComplexDeviceDriverSwComponentType TargetAsComplexDeviceDriverSwComponentType { get; set; }

        ICompositionPPortToExecutablePPortMapping TargetAsCompositionPPortToExecutablePPortMapping { get; set; }

        ICompositionRPortToExecutableRPortMapping TargetAsCompositionRPortToExecutableRPortMapping { get; set; }

        ICompositionSwComponentType TargetAsCompositionSwComponentType { get; set; }

        ICompuMethod TargetAsCompuMethod { get; set; }

        IConsistencyNeedsBlueprintSet TargetAsConsistencyNeedsBlueprintSet { get; set; }

        IConstantSpecification TargetAsConstantSpecification { get; set; }

        IConstantSpecificationMappingSet TargetAsConstantSpecificationMappingSet { get; set; }

        IConsumedProvidedServiceInstanceGroup TargetAsConsumedProvidedServiceInstanceGroup { get; set; }

        IContainerIPdu TargetAsContainerIPdu { get; set; }

        ICouplingElement TargetAsCouplingElement { get; set; }

        ICpSoftwareCluster TargetAsCpSoftwareCluster { get; set; }

        ICpSoftwareClusterBinaryManifestDescriptor TargetAsCpSoftwareClusterBinaryManifestDescriptor { get; set; }

        ICpSoftwareClusterMappingSet TargetAsCpSoftwareClusterMappingSet { get; set; }

        ICpSoftwareClusterResourcePool TargetAsCpSoftwareClusterResourcePool { get; set; }

        /// <summary>
        /// The CpSwCluster entries follow all the CpSoftwareCluster entries because, after CpS, o
        /// sorts before w. CpSoftwareCluster itself is a shared prefix, so it precedes its longer
        /// BinaryManifestDescriptor, MappingSet and ResourcePool forms.
        /// </summary>
        ICpSwClusterResourceToDiagDataElemMapping TargetAsCpSwClusterResourceToDiagDataElemMapping { get; set; }

        ICpSwClusterResourceToDiagFunctionIdMapping TargetAsCpSwClusterResourceToDiagFunctionIdMapping { get; set; }

        ICpSwClusterToDiagEventMapping TargetAsCpSwClusterToDiagEventMapping { get; set; }

        ICpSwClusterToDiagRoutineSubfunctionMapping TargetAsCpSwClusterToDiagRoutineSubfunctionMapping { get; set; }

        ICryptoCertificateInterface TargetAsCryptoCertificateInterface { get; set; }

        ICryptoCertificateToPortPrototypeMapping TargetAsCryptoCertificateToPortPrototypeMapping { get; set; }

        ICryptoEllipticCurveProps TargetAsCryptoEllipticCurveProps { get; set; }

        ICryptoKeySlotClientInterface TargetAsCryptoKeySlotClientInterface { get; set; }

        ICryptoKeySlotInterface TargetAsCryptoKeySlotInterface { get; set; }

        /// <summary>
        /// CryptoKeySlotToClientPortPrototypeMapping and CryptoKeySlotToPortPrototypeMapping differ
        /// only by Client, yet they are separate properties of separate types, and the compiler
        /// will not stop code from reading the wrong one. Likewise, CryptoKeySlotClientInterface
        /// and CryptoKeySlotInterface above are distinct views.
        /// </summary>
        ICryptoKeySlotToClientPortPrototypeMapping TargetAsCryptoKeySlotToClientPortPrototypeMapping { get; set; }

        ICryptoKeySlotToPortPrototypeMapping TargetAsCryptoKeySlotToPortPrototypeMapping { get; set; }

        ICryptoKeySlotUsageDesignMapping TargetAsCryptoKeySlotUsageDesignMapping { get; set; }

        /// <summary>
        /// CryptoKeySlotUsageDesignMapping sorts before CryptoKeySlotUserDesign because a precedes
        /// e. CryptoKeySlotUserDesign precedes CryptoKeySlotUserDesignMapping as its prefix, and
        /// the design and its mapping are separate views with separate types.
        /// </summary>
        ICryptoKeySlotUserDesign TargetAsCryptoKeySlotUserDesign { get; set; }

        ICryptoKeySlotUserDesignMapping TargetAsCryptoKeySlotUserDesignMapping { get; set; }

        ICryptoProviderInterface TargetAsCryptoProviderInterface { get; set; }

        ICryptoProviderToPortPrototypeMapping TargetAsCryptoProviderToPortPrototypeMapping { get; set; }

        ICryptoServiceCertificate TargetAsCryptoServiceCertificate { get; set; }

        ICryptoServiceKey TargetAsCryptoServiceKey { get; set; }

        ICryptoServicePrimitive TargetAsCryptoServicePrimitive { get; set; }

        ICryptoServiceQueue TargetAsCryptoServiceQueue { get; set; }

        ICryptoSignatureScheme TargetAsCryptoSignatureScheme { get; set; }

        ICryptoTrustMasterInterface TargetAsCryptoTrustMasterInterface { get; set; }

        /// <summary>
        /// CustomCppImplementationDataType is one of three implementation data type views, along
        /// with ImplementationDataType and StdCppImplementationDataType further down. Each is a
        /// separate property, and nothing declared here makes a value set through one visible
        /// through another.
        /// </summary>
        ICustomCppImplementationDataType TargetAsCustomCppImplementationDataType { get; set; }

        IDataConstr TargetAsDataConstr { get; set; }

        IDataExchangePoint TargetAsDataExchangePoint { get; set; }

        IDataTransformationSet TargetAsDataTransformationSet { get; set; }

        IDataTypeMappingSet TargetAsDataTypeMappingSet { get; set; }

        IDcmIPdu TargetAsDcmIPdu { get; set; }

        IDdsCpConfig TargetAsDdsCpConfig { get; set; }

        IDdsProvidedServiceInstance TargetAsDdsProvidedServiceInstance { get; set; }

        IDdsRequiredServiceInstance TargetAsDdsRequiredServiceInstance { get; set; }

        IDdsSecureComProps TargetAsDdsSecureComProps { get; set; }

        IDdsSecureGovernance TargetAsDdsSecureGovernance { get; set; }

        IDdsServiceInstanceToMachineMapping TargetAsDdsServiceInstanceToMachineMapping { get; set; }

        IDdsServiceInterfaceDeployment TargetAsDdsServiceInterfaceDeployment { get; set; }

        IDdsTopicAccessRule TargetAsDdsTopicAccessRule { get; set; }

        /// <summary>
        /// The Diagnostic views run from here to DiagnosticWriteMemoryByAddressClass. They follow
        /// the same ordinal order on the text after Diagnostic, so AccessPermission, Aging and then
        /// the Auth entries open the block.
        /// </summary>
        IDiagnosticAccessPermission TargetAsDiagnosticAccessPermission { get; set; }

        IDiagnosticAging TargetAsDiagnosticAging { get; set; }

        IDiagnosticAuthRole TargetAsDiagnosticAuthRole { get; set; }

        IDiagnosticAuthTransmitCertificate TargetAsDiagnosticAuthTransmitCertificate { get; set; }

        IDiagnosticAuthTransmitCertificateMapping TargetAsDiagnosticAuthTransmitCertificateMapping { get; set; }

        /// <summary>
        /// DiagnosticAuthRole and DiagnosticAuthTransmitCertificate sit before
        /// DiagnosticAuthenticationClass because, after Auth, uppercase R and T sort before
        /// lowercase e.
        /// </summary>
        IDiagnosticAuthenticationClass TargetAsDiagnosticAuthenticationClass { get; set; }

        IDiagnosticAuthenticationConfiguration TargetAsDiagnosticAuthenticationConfiguration { get; set; }

        IDiagnosticAuthenticationInterface TargetAsDiagnosticAuthenticationInterface { get; set; }

        IDiagnosticAuthenticationPortMapping TargetAsDiagnosticAuthenticationPortMapping { get; set; }

        IDiagnosticClearCondition TargetAsDiagnosticClearCondition { get; set; }

        IDiagnosticClearConditionGroup TargetAsDiagnosticClearConditionGroup { get; set; }

        IDiagnosticClearConditionPortMapping TargetAsDiagnosticClearConditionPortMapping { get; set; }

        /// <summary>
        /// DiagnosticClearDiagnosticInformation and its Class counterpart below are two properties
        /// of two distinct types. This interface does not relate them, so it says nothing about the
        /// other when one is assigned. The same holds for every other name that also appears with a
        /// Class suffix, such as ComControl, EcuReset or RoutineControl.
        /// </summary>
        IDiagnosticClearDiagnosticInformation TargetAsDiagnosticClearDiagnosticInformation { get; set; }

        IDiagnosticClearDiagnosticInformationClass TargetAsDiagnosticClearDiagnosticInformationClass { get; set; }

        IDiagnosticClearResetEmissionRelatedInfo TargetAsDiagnosticClearResetEmissionRelatedInfo { get; set; }

        IDiagnosticClearResetEmissionRelatedInfoClass TargetAsDiagnosticClearResetEmissionRelatedInfoClass { get; set; }

        IDiagnosticComControl TargetAsDiagnosticComControl { get; set; }

        IDiagnosticComControlClass TargetAsDiagnosticComControlClass { get; set; }

        IDiagnosticComControlInterface TargetAsDiagnosticComControlInterface { get; set; }

        IDiagnosticConditionInterface TargetAsDiagnosticConditionInterface { get; set; }

        IDiagnosticConnection TargetAsDiagnosticConnection { get; set; }

        IDiagnosticContributionSet TargetAsDiagnosticContributionSet { get; set; }

        IDiagnosticControlDtcSetting TargetAsDiagnosticControlDtcSetting { get; set; }

        IDiagnosticControlDtcSettingClass TargetAsDiagnosticControlDtcSettingClass { get; set; }

        IDiagnosticCustomServiceClass TargetAsDiagnosticCustomServiceClass { get; set; }

        IDiagnosticCustomServiceInstance TargetAsDiagnosticCustomServiceInstance { get; set; }

        IDiagnosticDataElementInterface TargetAsDiagnosticDataElementInterface { get; set; }

        IDiagnosticDataIdentifier TargetAsDiagnosticDataIdentifier { get; set; }

        IDiagnosticDataIdentifierGenericInterface TargetAsDiagnosticDataIdentifierGenericInterface { get; set; }

        IDiagnosticDataIdentifierInterface TargetAsDiagnosticDataIdentifierInterface { get; set; }

        IDiagnosticDataIdentifierSet TargetAsDiagnosticDataIdentifierSet { get; set; }

        IDiagnosticDataPortMapping TargetAsDiagnosticDataPortMapping { get; set; }

        IDiagnosticDataTransfer TargetAsDiagnosticDataTransfer { get; set; }

        IDiagnosticDataTransferClass TargetAsDiagnosticDataTransferClass { get; set; }

        IDiagnosticDeAuthentication TargetAsDiagnosticDeAuthentication { get; set; }

        IDiagnosticDemProvidedDataMapping TargetAsDiagnosticDemProvidedDataMapping { get; set; }

        /// <summary>
        /// Many kinds appear as an Interface view paired with a PortMapping view, as
        /// DoIpActivationLine does here. The two are separate properties, and a reference pointing
        /// at the mapping is not readable through the interface view unless the implementing class
        /// makes it so.
        /// </summary>
        IDiagnosticDoIpActivationLineInterface TargetAsDiagnosticDoIpActivationLineInterface { get; set; }

        IDiagnosticDoIpActivationLinePortMapping TargetAsDiagnosticDoIpActivationLinePortMapping { get; set; }

        IDiagnosticDoIpEntityIdentificationInterface TargetAsDiagnosticDoIpEntityIdentificationInterface { get; set; }

        IDiagnosticDoIpEntityIdentificationPortMapping TargetAsDiagnosticDoIpEntityIdentificationPortMapping { get; set; }

        IDiagnosticDoIpGroupIdentificationInterface TargetAsDiagnosticDoIpGroupIdentificationInterface { get; set; }

        IDiagnosticDoIpGroupIdentificationPortMapping TargetAsDiagnosticDoIpGroupIdentificationPortMapping { get; set; }

        IDiagnosticDoIpPowerModeInterface TargetAsDiagnosticDoIpPowerModeInterface { get; set; }

        IDiagnosticDoIpPowerModePortMapping TargetAsDiagnosticDoIpPowerModePortMapping { get; set; }

        IDiagnosticDoIpTriggerVehicleAnnouncementInterface TargetAsDiagnosticDoIpTriggerVehicleAnnouncementInterface { get; set; }

        IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping TargetAsDiagnosticDoIpTriggerVehicleAnnouncementPortMapping { get; set; }

        IDiagnosticDownloadInterface TargetAsDiagnosticDownloadInterface { get; set; }

        IDiagnosticDtcInformationInterface TargetAsDiagnosticDtcInformationInterface { get; set; }

        /// <summary>
        /// DiagnosticDynamicDataIdentifier precedes DiagnosticDynamicallyDefineDataIdentifier
        /// because, after Dynamic, uppercase D sorts before lowercase a.
        /// </summary>
        IDiagnosticDynamicDataIdentifier TargetAsDiagnosticDynamicDataIdentifier { get; set; }

        IDiagnosticDynamicallyDefineDataIdentifier TargetAsDiagnosticDynamicallyDefineDataIdentifier { get; set; }

        IDiagnosticDynamicallyDefineDataIdentifierClass TargetAsDiagnosticDynamicallyDefineDataIdentifierClass { get; set; }

        IDiagnosticEcuInstanceProps TargetAsDiagnosticEcuInstanceProps { get; set; }

        IDiagnosticEcuReset TargetAsDiagnosticEcuReset { get; set; }

        IDiagnosticEcuResetClass TargetAsDiagnosticEcuResetClass { get; set; }

        IDiagnosticEcuResetInterface TargetAsDiagnosticEcuResetInterface { get; set; }

        IDiagnosticEnableCondition TargetAsDiagnosticEnableCondition { get; set; }

        IDiagnosticEnableConditionGroup TargetAsDiagnosticEnableConditionGroup { get; set; }

        IDiagnosticEnableConditionPortMapping TargetAsDiagnosticEnableConditionPortMapping { get; set; }

        IDiagnosticEnvironmentalCondition TargetAsDiagnosticEnvironmentalCondition { get; set; }

        IDiagnosticEvent TargetAsDiagnosticEvent { get; set; }

        IDiagnosticEventInterface TargetAsDiagnosticEventInterface { get; set; }

        IDiagnosticEventPortMapping TargetAsDiagnosticEventPortMapping { get; set; }

        IDiagnosticEventToDebounceAlgorithmMapping TargetAsDiagnosticEventToDebounceAlgorithmMapping { get; set; }

        IDiagnosticEventToEnableConditionGroupMapping TargetAsDiagnosticEventToEnableConditionGroupMapping { get; set; }

        IDiagnosticEventToOperationCycleMapping TargetAsDiagnosticEventToOperationCycleMapping { get; set; }

        IDiagnosticEventToSecurityEventMapping TargetAsDiagnosticEventToSecurityEventMapping { get; set; }

        IDiagnosticEventToStorageConditionGroupMapping TargetAsDiagnosticEventToStorageConditionGroupMapping { get; set; }

        IDiagnosticEventToTroubleCodeJ1939Mapping TargetAsDiagnosticEventToTroubleCodeJ1939Mapping { get; set; }

        IDiagnosticEventToTroubleCodeUdsMapping TargetAsDiagnosticEventToTroubleCodeUdsMapping { get; set; }

        IDiagnosticExtendedDataRecord TargetAsDiagnosticExtendedDataRecord { get; set; }

        IDiagnosticExternalAuthenticationInterface TargetAsDiagnosticExternalAuthenticationInterface { get; set; }

        IDiagnosticExternalAuthenticationPortMapping TargetAsDiagnosticExternalAuthenticationPortMapping { get; set; }

        /// <summary>
        /// The Fim entries show the prefix rule twice. AliasEvent comes first, then
        /// AliasEventGroup, AliasEventGroupMapping and AliasEventMapping, since a prefix sorts
        /// first and G precedes M; EventGroup and FunctionMapping follow.
        /// </summary>
        IDiagnosticFimAliasEvent TargetAsDiagnosticFimAliasEvent { get; set; }

        IDiagnosticFimAliasEventGroup TargetAsDiagnosticFimAliasEventGroup { get; set; }

        IDiagnosticFimAliasEventGroupMapping TargetAsDiagnosticFimAliasEventGroupMapping { get; set; }

        IDiagnosticFimAliasEventMapping TargetAsDiagnosticFimAliasEventMapping { get; set; }

        IDiagnosticFimEventGroup TargetAsDiagnosticFimEventGroup { get; set; }

        IDiagnosticFimFunctionMapping TargetAsDiagnosticFimFunctionMapping { get; set; }

        IDiagnosticFreezeFrame TargetAsDiagnosticFreezeFrame { get; set; }

        IDiagnosticFunctionIdentifier TargetAsDiagnosticFunctionIdentifier { get; set; }

        IDiagnosticFunctionIdentifierInhibit TargetAsDiagnosticFunctionIdentifierInhibit { get; set; }

        IDiagnosticGenericUdsInterface TargetAsDiagnosticGenericUdsInterface { get; set; }

        IDiagnosticIndicator TargetAsDiagnosticIndicator { get; set; }

        IDiagnosticIndicatorInterface TargetAsDiagnosticIndicatorInterface { get; set; }

        IDiagnosticIndicatorPortMapping TargetAsDiagnosticIndicatorPortMapping { get; set; }

        IDiagnosticInfoType TargetAsDiagnosticInfoType { get; set; }

        IDiagnosticInhibitSourceEventMapping TargetAsDiagnosticInhibitSourceEventMapping { get; set; }

        IDiagnosticIoControl TargetAsDiagnosticIoControl { get; set; }

        IDiagnosticIoControlClass TargetAsDiagnosticIoControlClass { get; set; }

        IDiagnosticIumpr TargetAsDiagnosticIumpr { get; set; }

        IDiagnosticIumprDenominatorGroup TargetAsDiagnosticIumprDenominatorGroup { get; set; }

        IDiagnosticIumprGroup TargetAsDiagnosticIumprGroup { get; set; }

        IDiagnosticIumprToFunctionIdentifierMapping TargetAsDiagnosticIumprToFunctionIdentifierMapping { get; set; }

        /// <summary>
        /// The DiagnosticJ1939 views are separate from DiagnosticTroubleCodeJ1939 and from
        /// J1939Cluster, J1939DcmIPdu and the related entries further down, and each has its own
        /// property and type.
        /// </summary>
        IDiagnosticJ1939ExpandedFreezeFrame TargetAsDiagnosticJ1939ExpandedFreezeFrame { get; set; }

        IDiagnosticJ1939FreezeFrame TargetAsDiagnosticJ1939FreezeFrame { get; set; }

        IDiagnosticJ1939Node TargetAsDiagnosticJ1939Node { get; set; }

        IDiagnosticJ1939Spn TargetAsDiagnosticJ1939Spn { get; set; }

        IDiagnosticJ1939SpnMapping TargetAsDiagnosticJ1939SpnMapping { get; set; }

        IDiagnosticJ1939SwMapping TargetAsDiagnosticJ1939SwMapping { get; set; }

        IDiagnosticMasterToSlaveEventMapping TargetAsDiagnosticMasterToSlaveEventMapping { get; set; }

        IDiagnosticMasterToSlaveEventMappingSet TargetAsDiagnosticMasterToSlaveEventMappingSet { get; set; }

        IDiagnosticMeasurementIdentifier TargetAsDiagnosticMeasurementIdentifier { get; set; }

        /// <summary>
        /// The four MemoryDestination views (Mirror, PortMapping, Primary and UserDefined) are
        /// distinct types. DiagnosticMemoryIdentifier follows them because D sorts before I.
        /// </summary>
        IDiagnosticMemoryDestinationMirror TargetAsDiagnosticMemoryDestinationMirror { get; set; }

        IDiagnosticMemoryDestinationPortMapping TargetAsDiagnosticMemoryDestinationPortMapping { get; set; }

        IDiagnosticMemoryDestinationPrimary TargetAsDiagnosticMemoryDestinationPrimary { get; set; }

        IDiagnosticMemoryDestinationUserDefined TargetAsDiagnosticMemoryDestinationUserDefined { get; set; }

        IDiagnosticMemoryIdentifier TargetAsDiagnosticMemoryIdentifier { get; set; }

        IDiagnosticMonitorInterface TargetAsDiagnosticMonitorInterface { get; set; }

        IDiagnosticMonitorPortMapping TargetAsDiagnosticMonitorPortMapping { get; set; }

        IDiagnosticMultipleConditionInterface TargetAsDiagnosticMultipleConditionInterface { get; set; }

        IDiagnosticMultipleConditionPortMapping TargetAsDiagnosticMultipleConditionPortMapping { get; set; }

        IDiagnosticMultipleEventInterface TargetAsDiagnosticMultipleEventInterface { get; set; }

        IDiagnosticMultipleEventPortMapping TargetAsDiagnosticMultipleEventPortMapping { get; set; }

        IDiagnosticMultipleMonitorInterface TargetAsDiagnosticMultipleMonitorInterface { get; set; }

        IDiagnosticMultipleMonitorPortMapping TargetAsDiagnosticMultipleMonitorPortMapping { get; set; }

        IDiagnosticOperationCycle TargetAsDiagnosticOperationCycle { get; set; }

        IDiagnosticOperationCycleInterface TargetAsDiagnosticOperationCycleInterface { get; set; }

        IDiagnosticOperationCyclePortMapping TargetAsDiagnosticOperationCyclePortMapping { get; set; }

        IDiagnosticParameterIdentifier TargetAsDiagnosticParameterIdentifier { get; set; }

        IDiagnosticPowertrainFreezeFrame TargetAsDiagnosticPowertrainFreezeFrame { get; set; }

        IDiagnosticProofOfOwnership TargetAsDiagnosticProofOfOwnership { get; set; }

        IDiagnosticProtocol TargetAsDiagnosticProtocol { get; set; }

        IDiagnosticProvidedDataMapping TargetAsDiagnosticProvidedDataMapping { get; set; }

        IDiagnosticReadDataByIdentifier TargetAsDiagnosticReadDataByIdentifier { get; set; }

        IDiagnosticReadDataByIdentifierClass TargetAsDiagnosticReadDataByIdentifierClass { get; set; }

        IDiagnosticReadDataByPeriodicId TargetAsDiagnosticReadDataByPeriodicId { get; set; }

        IDiagnosticReadDataByPeriodicIdClass TargetAsDiagnosticReadDataByPeriodicIdClass { get; set; }

        IDiagnosticReadDtcInformation TargetAsDiagnosticReadDtcInformation { get; set; }

        IDiagnosticReadDtcInformationClass TargetAsDiagnosticReadDtcInformationClass { get; set; }

        IDiagnosticReadMemoryByAddress TargetAsDiagnosticReadMemoryByAddress { get; set; }

        IDiagnosticReadMemoryByAddressClass TargetAsDiagnosticReadMemoryByAddressClass { get; set; }

        IDiagnosticReadScalingDataByIdentifier TargetAsDiagnosticReadScalingDataByIdentifier { get; set; }

        IDiagnosticReadScalingDataByIdentifierClass TargetAsDiagnosticReadScalingDataByIdentifierClass { get; set; }

        IDiagnosticRequestControlOfOnBoardDevice TargetAsDiagnosticRequestControlOfOnBoardDevice { get; set; }

        IDiagnosticRequestControlOfOnBoardDeviceClass TargetAsDiagnosticRequestControlOfOnBoardDeviceClass { get; set; }

        IDiagnosticRequestCurrentPowertrainData TargetAsDiagnosticRequestCurrentPowertrainData { get; set; }

        IDiagnosticRequestCurrentPowertrainDataClass TargetAsDiagnosticRequestCurrentPowertrainDataClass { get; set; }

        IDiagnosticRequestDownload TargetAsDiagnosticRequestDownload { get; set; }

        IDiagnosticRequestDownloadClass TargetAsDiagnosticRequestDownloadClass { get; set; }

        /// <summary>
        /// A shared stem with optional Class and PermanentStatus parts sorts as Dtc, DtcClass,
        /// DtcPermanentStatus, DtcPermanentStatusClass. The bare prefix comes first, then C before
        /// P, and the last pair again puts its prefix before its Class form.
        /// </summary>
        IDiagnosticRequestEmissionRelatedDtc TargetAsDiagnosticRequestEmissionRelatedDtc { get; set; }

        IDiagnosticRequestEmissionRelatedDtcClass TargetAsDiagnosticRequestEmissionRelatedDtcClass { get; set; }

        IDiagnosticRequestEmissionRelatedDtcPermanentStatus TargetAsDiagnosticRequestEmissionRelatedDtcPermanentStatus { get; set; }

        IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass TargetAsDiagnosticRequestEmissionRelatedDtcPermanentStatusClass { get; set; }

        IDiagnosticRequestFileTransfer TargetAsDiagnosticRequestFileTransfer { get; set; }

        IDiagnosticRequestFileTransferClass TargetAsDiagnosticRequestFileTransferClass { get; set; }

        IDiagnosticRequestFileTransferInterface TargetAsDiagnosticRequestFileTransferInterface { get; set; }

        IDiagnosticRequestOnBoardMonitoringTestResults TargetAsDiagnosticRequestOnBoardMonitoringTestResults { get; set; }

        IDiagnosticRequestOnBoardMonitoringTestResultsClass TargetAsDiagnosticRequestOnBoardMonitoringTestResultsClass { get; set; }

        IDiagnosticRequestPowertrainFreezeFrameData TargetAsDiagnosticRequestPowertrainFreezeFrameData { get; set; }

        IDiagnosticRequestPowertrainFreezeFrameDataClass TargetAsDiagnosticRequestPowertrainFreezeFrameDataClass { get; set; }

        IDiagnosticRequestUpload TargetAsDiagnosticRequestUpload { get; set; }

        IDiagnosticRequestUploadClass TargetAsDiagnosticRequestUploadClass { get; set; }

        IDiagnosticRequestVehicleInfo TargetAsDiagnosticRequestVehicleInfo { get; set; }

        IDiagnosticRequestVehicleInfoClass TargetAsDiagnosticRequestVehicleInfoClass { get; set; }

        IDiagnosticResponseOnEvent TargetAsDiagnosticResponseOnEvent { get; set; }

        IDiagnosticResponseOnEventClass TargetAsDiagnosticResponseOnEventClass { get; set; }

        /// <summary>
        /// DiagnosticRoutine, DiagnosticRoutineControl and DiagnosticTestRoutineIdentifier further
        /// down name different kinds and have different types. Nothing declared here makes a
        /// routine set through one view readable through another.
        /// </summary>
        IDiagnosticRoutine TargetAsDiagnosticRoutine { get; set; }

        IDiagnosticRoutineControl TargetAsDiagnosticRoutineControl { get; set; }

        IDiagnosticRoutineControlClass TargetAsDiagnosticRoutineControlClass { get; set; }

        IDiagnosticRoutineGenericInterface TargetAsDiagnosticRoutineGenericInterface { get; set; }

        IDiagnosticRoutineInterface TargetAsDiagnosticRoutineInterface { get; set; }

        IDiagnosticSecureCodingMapping TargetAsDiagnosticSecureCodingMapping { get; set; }

        IDiagnosticSecurityAccess TargetAsDiagnosticSecurityAccess { get; set; }

        IDiagnosticSecurityAccessClass TargetAsDiagnosticSecurityAccessClass { get; set; }

        IDiagnosticSecurityEventReportingModeMapping TargetAsDiagnosticSecurityEventReportingModeMapping { get; set; }

        IDiagnosticSecurityLevel TargetAsDiagnosticSecurityLevel { get; set; }

        IDiagnosticSecurityLevelInterface TargetAsDiagnosticSecurityLevelInterface { get; set; }

        IDiagnosticSecurityLevelPortMapping TargetAsDiagnosticSecurityLevelPortMapping { get; set; }

        IDiagnosticServiceDataMapping TargetAsDiagnosticServiceDataMapping { get; set; }

        IDiagnosticServiceGenericMapping TargetAsDiagnosticServiceGenericMapping { get; set; }

        IDiagnosticServiceSwMapping TargetAsDiagnosticServiceSwMapping { get; set; }

        IDiagnosticServiceTable TargetAsDiagnosticServiceTable { get; set; }

        IDiagnosticServiceValidationInterface TargetAsDiagnosticServiceValidationInterface { get; set; }

        IDiagnosticServiceValidationMapping TargetAsDiagnosticServiceValidationMapping { get; set; }

        IDiagnosticSession TargetAsDiagnosticSession { get; set; }

        IDiagnosticSessionControl TargetAsDiagnosticSessionControl { get; set; }

        IDiagnosticSessionControlClass TargetAsDiagnosticSessionControlClass { get; set; }

        /// <summary>
        /// The DiagnosticSovd entries form a run of twenty-one views between
        /// DiagnosticSessionControlClass and DiagnosticStorageCondition. Sovd sorts after Session
        /// because o follows e, and before Storage because o precedes t.
        /// </summary>
        IDiagnosticSovdAuthorizationInterface TargetAsDiagnosticSovdAuthorizationInterface { get; set; }

        IDiagnosticSovdAuthorizationPortMapping TargetAsDiagnosticSovdAuthorizationPortMapping { get; set; }

        IDiagnosticSovdBulkData TargetAsDiagnosticSovdBulkData { get; set; }

        IDiagnosticSovdBulkDataInterface TargetAsDiagnosticSovdBulkDataInterface { get; set; }

        IDiagnosticSovdBulkDataPortMapping TargetAsDiagnosticSovdBulkDataPortMapping { get; set; }

        IDiagnosticSovdConfigurationBulkData TargetAsDiagnosticSovdConfigurationBulkData { get; set; }

        IDiagnosticSovdConfigurationDataIdentifierMapping TargetAsDiagnosticSovdConfigurationDataIdentifierMapping { get; set; }

        IDiagnosticSovdConfigurationInterface TargetAsDiagnosticSovdConfigurationInterface { get; set; }

        IDiagnosticSovdConfigurationParameter TargetAsDiagnosticSovdConfigurationParameter { get; set; }

        IDiagnosticSovdConfigurationPortMapping TargetAsDiagnosticSovdConfigurationPortMapping { get; set; }

        IDiagnosticSovdFaultMemoryAccess TargetAsDiagnosticSovdFaultMemoryAccess { get; set; }

        IDiagnosticSovdLock TargetAsDiagnosticSovdLock { get; set; }

        IDiagnosticSovdLog TargetAsDiagnosticSovdLog { get; set; }

        IDiagnosticSovdMethod TargetAsDiagnosticSovdMethod { get; set; }

        IDiagnosticSovdProximityChallengeInterface TargetAsDiagnosticSovdProximityChallengeInterface { get; set; }

        IDiagnosticSovdProximityChallengePortMapping TargetAsDiagnosticSovdProximityChallengePortMapping { get; set; }

        IDiagnosticSovdServiceValidationInterface TargetAsDiagnosticSovdServiceValidationInterface { get; set; }

        IDiagnosticSovdServiceValidationPortMapping TargetAsDiagnosticSovdServiceValidationPortMapping { get; set; }

        IDiagnosticSovdUpdate TargetAsDiagnosticSovdUpdate { get; set; }

        IDiagnosticSovdUpdateInterface TargetAsDiagnosticSovdUpdateInterface { get; set; }

        IDiagnosticSovdUpdatePortMapping TargetAsDiagnosticSovdUpdatePortMapping { get; set; }

        IDiagnosticStorageCondition TargetAsDiagnosticStorageCondition { get; set; }

        IDiagnosticStorageConditionGroup TargetAsDiagnosticStorageConditionGroup { get; set; }

        IDiagnosticStorageConditionPortMapping TargetAsDiagnosticStorageConditionPortMapping { get; set; }

        IDiagnosticTestResult TargetAsDiagnosticTestResult { get; set; }

        IDiagnosticTestRoutineIdentifier TargetAsDiagnosticTestRoutineIdentifier { get; set; }

        IDiagnosticTransferExit TargetAsDiagnosticTransferExit { get; set; }

        IDiagnosticTransferExitClass TargetAsDiagnosticTransferExitClass { get; set; }

        IDiagnosticTransmitCertificateInterface TargetAsDiagnosticTransmitCertificateInterface { get; set; }

        /// <summary>
        /// The five TroubleCode kinds (Group, J1939, Obd, Props and Uds) come first, then the two
        /// Uds mappings, because Uds is their prefix. The mapping views are typed to mapping
        /// interfaces, so their getters cannot return the trouble code view's type.
        /// </summary>
        IDiagnosticTroubleCodeGroup TargetAsDiagnosticTroubleCodeGroup { get; set; }

        IDiagnosticTroubleCodeJ1939 TargetAsDiagnosticTroubleCodeJ1939 { get; set; }

        IDiagnosticTroubleCodeObd TargetAsDiagnosticTroubleCodeObd { get; set; }

        IDiagnosticTroubleCodeProps TargetAsDiagnosticTroubleCodeProps { get; set; }

        IDiagnosticTroubleCodeUds TargetAsDiagnosticTroubleCodeUds { get; set; }

        IDiagnosticTroubleCodeUdsToClearConditionGroupMapping TargetAsDiagnosticTroubleCodeUdsToClearConditionGroupMapping { get; set; }

        IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping TargetAsDiagnosticTroubleCodeUdsToTroubleCodeObdMapping { get; set; }

        IDiagnosticUploadInterface TargetAsDiagnosticUploadInterface { get; set; }

        IDiagnosticVerifyCertificateBidirectional TargetAsDiagnosticVerifyCertificateBidirectional { get; set; }

        IDiagnosticVerifyCertificateUnidirectional TargetAsDiagnosticVerifyCertificateUnidirectional { get; set; }

        IDiagnosticWriteDataByIdentifier TargetAsDiagnosticWriteDataByIdentifier { get; set; }

        IDiagnosticWriteDataByIdentifierClass TargetAsDiagnosticWriteDataByIdentifierClass { get; set; }

        IDiagnosticWriteMemoryByAddress TargetAsDiagnosticWriteMemoryByAddress { get; set; }

        IDiagnosticWriteMemoryByAddressClass TargetAsDiagnosticWriteMemoryByAddressClass { get; set; }

        IDltApplicationToProcessMapping TargetAsDltApplicationToProcessMapping { get; set; }

        IDltContext TargetAsDltContext { get; set; }

        IDltEcu TargetAsDltEcu { get; set; }

        /// <summary>
        /// DltLogSink and DltLogSinkToPortPrototypeMapping are separate views, as is
        /// PersistencyDeploymentToDltLogSinkMapping further down. A value can be assigned to any of
        /// them only if it implements that view's interface.
        /// </summary>
        IDltLogSink TargetAsDltLogSink { get; set; }

        IDltLogSinkToPortPrototypeMapping TargetAsDltLogSinkToPortPrototypeMapping { get; set; }

        IDltMessageCollectionSet TargetAsDltMessageCollectionSet { get; set; }

        IDoIpTpConfig TargetAsDoIpTpConfig { get; set; }

        IDocumentation TargetAsDocumentation { get; set; }

        IE2EProfileCompatibilityProps TargetAsE2EProfileCompatibilityProps { get; set; }

        IE2EProfileConfigurationSet TargetAsE2EProfileConfigurationSet { get; set; }

        IEcuAbstractionSwComponentType TargetAsEcuAbstractionSwComponentType { get; set; }

        IEcuInstance TargetAsEcuInstance { get; set; }

        IEcuTiming TargetAsEcuTiming { get; set; }

        IEcucDefinitionCollection TargetAsEcucDefinitionCollection { get; set; }

        IEcucDestinationUriDefSet TargetAsEcucDestinationUriDefSet { get; set; }

        IEcucModuleConfigurationValues TargetAsEcucModuleConfigurationValues { get; set; }

        IEcucModuleDef TargetAsEcucModuleDef { get; set; }

        IEcucValueCollection TargetAsEcucValueCollection { get; set; }

        IEndToEndProtectionSet TargetAsEndToEndProtectionSet { get; set; }

        IEnumerationMappingTable TargetAsEnumerationMappingTable { get; set; }

        IEthIpProps TargetAsEthIpProps { get; set; }

        IEthTcpIpIcmpProps TargetAsEthTcpIpIcmpProps { get; set; }

        IEthTcpIpProps TargetAsEthTcpIpProps { get; set; }

        IEthTpConfig TargetAsEthTpConfig { get; set; }

        IEthernetCluster TargetAsEthernetCluster { get; set; }

        IEthernetFrame TargetAsEthernetFrame { get; set; }

        IEthernetRawDataStreamClientMapping TargetAsEthernetRawDataStreamClientMapping { get; set; }

        IEthernetRawDataStreamGrant TargetAsEthernetRawDataStreamGrant { get; set; }

        IEthernetRawDataStreamServerMapping TargetAsEthernetRawDataStreamServerMapping { get; set; }

        IEthernetWakeupSleepOnDatalineConfigSet TargetAsEthernetWakeupSleepOnDatalineConfigSet { get; set; }

        IEvaluatedVariantSet TargetAsEvaluatedVariantSet { get; set; }

        IExecutable TargetAsExecutable { get; set; }

        IExecutableTiming TargetAsExecutableTiming { get; set; }

        IFirewallRule TargetAsFirewallRule { get; set; }

        IFirewallStateSwitchInterface TargetAsFirewallStateSwitchInterface { get; set; }

        IFlatMap TargetAsFlatMap { get; set; }

        IFlexrayArTpConfig TargetAsFlexrayArTpConfig { get; set; }

        IFlexrayCluster TargetAsFlexrayCluster { get; set; }

        IFlexrayFrame TargetAsFlexrayFrame { get; set; }

        IFlexrayTpConfig TargetAsFlexrayTpConfig { get; set; }

        IFmFeature TargetAsFmFeature { get; set; }

        IFmFeatureMap TargetAsFmFeatureMap { get; set; }

        IFmFeatureModel TargetAsFmFeatureModel { get; set; }

        IFmFeatureSelectionSet TargetAsFmFeatureSelectionSet { get; set; }

        /// <summary>
        /// FunctionGroupPortMapping and FunctionGroupSet come before the FunctionalCluster mappings
        /// because, after Function, uppercase G sorts before lowercase a.
        /// </summary>
        IFunctionGroupPortMapping TargetAsFunctionGroupPortMapping { get; set; }

        IFunctionGroupSet TargetAsFunctionGroupSet { get; set; }

        IFunctionalClusterInteractsWithDiagnosticEventMapping TargetAsFunctionalClusterInteractsWithDiagnosticEventMapping { get; set; }

        IFunctionalClusterInteractsWithPersistencyDeploymentMapping TargetAsFunctionalClusterInteractsWithPersistencyDeploymentMapping { get; set; }

        IFunctionalClusterToSecurityEventDefinitionMapping TargetAsFunctionalClusterToSecurityEventDefinitionMapping { get; set; }

        IGateway TargetAsGateway { get; set; }

        IGeneralPurposeConnection TargetAsGeneralPurposeConnection { get; set; }

        IGeneralPurposeIPdu TargetAsGeneralPurposeIPdu { get; set; }

        IGeneralPurposePdu TargetAsGeneralPurposePdu { get; set; }

        IGenericEthernetFrame TargetAsGenericEthernetFrame { get; set; }

        IGenericTpConnection TargetAsGenericTpConnection { get; set; }

        IGlobalTimeDomain TargetAsGlobalTimeDomain { get; set; }

        IHwCategory TargetAsHwCategory { get; set; }

        IHwElement TargetAsHwElement { get; set; }

        IHwType TargetAsHwType { get; set; }

        IIPv6ExtHeaderFilterSet TargetAsIPv6ExtHeaderFilterSet { get; set; }

        /// <summary>
        /// ISignal, ISignalGroup, ISignalIPdu and ISignalIPduGroup follow the same double-I type
        /// naming. All of them sit before IdsDesign because uppercase S sorts before lowercase d.
        /// </summary>
        IISignal TargetAsISignal { get; set; }

        IISignalGroup TargetAsISignalGroup { get; set; }

        IISignalIPdu TargetAsISignalIPdu { get; set; }

        IISignalIPduGroup TargetAsISignalIPduGroup { get; set; }

        IIdsDesign TargetAsIdsDesign { get; set; }

        IIdsmContextProviderInterface TargetAsIdsmContextProviderInterface { get; set; }

        IIdsmContextProviderMapping TargetAsIdsmContextProviderMapping { get; set; }

        IIdsmInstance TargetAsIdsmInstance { get; set; }

        IIdsmProperties TargetAsIdsmProperties { get; set; }

        IIdsmQualifiedEventReceiverInterface TargetAsIdsmQualifiedEventReceiverInterface { get; set; }

        IIdsmQualifiedEventReceiverMapping TargetAsIdsmQualifiedEventReceiverMapping { get; set; }

        IIdsmReportingModeProviderInterface TargetAsIdsmReportingModeProviderInterface { get; set; }

        IIdsmReportingModeProviderMapping TargetAsIdsmReportingModeProviderMapping { get; set; }

        IIdsmTimestampProviderInterface TargetAsIdsmTimestampProviderInterface { get; set; }

        IIdsmTimestampProviderMapping TargetAsIdsmTimestampProviderMapping { get; set; }

        /// <summary>
        /// The Ieee1722 views follow the Idsm entries because d precedes e. Within them, the Acf
        /// consumer mappings come first, then the RawDataStream consumer and producer pairs, then
        /// the Tp entries, each ordered by the letter after Ieee1722.
        /// </summary>
        IIeee1722AcfBusPartRawDataStreamConsumerMapping TargetAsIeee1722AcfBusPartRawDataStreamConsumerMapping { get; set; }

        IIeee1722AcfBusRawDataStreamConsumerMapping TargetAsIeee1722AcfBusRawDataStreamConsumerMapping { get; set; }

        IIeee1722RawDataStreamConsumerInterface TargetAsIeee1722RawDataStreamConsumerInterface { get; set; }

        IIeee1722RawDataStreamConsumerMapping TargetAsIeee1722RawDataStreamConsumerMapping { get; set; }

        IIeee1722RawDataStreamProducerInterface TargetAsIeee1722RawDataStreamProducerInterface { get; set; }

        IIeee1722RawDataStreamProducerMapping TargetAsIeee1722RawDataStreamProducerMapping { get; set; }

        IIeee1722TpAafConnection TargetAsIeee1722TpAafConnection { get; set; }

        IIeee1722TpAcfConnection TargetAsIeee1722TpAcfConnection { get; set; }

        IIeee1722TpConfig TargetAsIeee1722TpConfig { get; set; }

        IIeee1722TpCrfConnection TargetAsIeee1722TpCrfConnection { get; set; }

        IIeee1722TpEthernetFrame TargetAsIeee1722TpEthernetFrame { get; set; }

        IIeee1722TpIidcConnection TargetAsIeee1722TpIidcConnection { get; set; }

        IIeee1722TpRvfConnection TargetAsIeee1722TpRvfConnection { get; set; }

        IImplementationDataType TargetAsImplementationDataType { get; set; }

        IImpositionTimeDefinitionGroup TargetAsImpositionTimeDefinitionGroup { get; set; }

        IInterfaceMapping TargetAsInterfaceMapping { get; set; }

        IInterpolationRoutineMappingSet TargetAsInterpolationRoutineMappingSet { get; set; }

        /// <summary>
        /// IpIamRemoteSubject, IpSecIamRemoteSubject and TlsIamRemoteSubject further down share
        /// most of their names but are distinct types. A remote subject stored through one view is
        /// not reachable through another unless the implementing class provides that.
        /// </summary>
        IIpIamRemoteSubject TargetAsIpIamRemoteSubject { get; set; }

        IIpSecConfigProps TargetAsIpSecConfigProps { get; set; }

        IIpSecIamRemoteSubject TargetAsIpSecIamRemoteSubject { get; set; }

        IJ1939Cluster TargetAsJ1939Cluster { get; set; }

        IJ1939ControllerApplication TargetAsJ1939ControllerApplication { get; set; }

        IJ1939DcmIPdu TargetAsJ1939DcmIPdu { get; set; }

        IJ1939ProtectedIPdu TargetAsJ1939ProtectedIPdu { get; set; }

        IJ1939TpConfig TargetAsJ1939TpConfig { get; set; }

        IKeywordSet TargetAsKeywordSet { get; set; }

        ILifeCycleInfoSet TargetAsLifeCycleInfoSet { get; set; }

        ILifeCycleStateDefinitionGroup TargetAsLifeCycleStateDefinitionGroup { get; set; }

        ILinCluster TargetAsLinCluster { get; set; }

        ILinEventTriggeredFrame TargetAsLinEventTriggeredFrame { get; set; }

        ILinSporadicFrame TargetAsLinSporadicFrame { get; set; }

        ILinTpConfig TargetAsLinTpConfig { get; set; }

        ILinUnconditionalFrame TargetAsLinUnconditionalFrame { get; set; }

        ILogAndTraceInterface TargetAsLogAndTraceInterface { get; set; }

        ILogAndTraceMessageCollectionSet TargetAsLogAndTraceMessageCollectionSet { get; set; }

        ILtMessageCollectionToPortPrototypeMapping TargetAsLtMessageCollectionToPortPrototypeMapping { get; set; }

        /// <summary>
        /// MacSecGlobalKayProps and MacSecParticipantSet come before Machine because, after Mac,
        /// uppercase S sorts before lowercase h. Machine then precedes its Design and Timing forms
        /// as their prefix.
        /// </summary>
        IMacSecGlobalKayProps TargetAsMacSecGlobalKayProps { get; set; }

        IMacSecParticipantSet TargetAsMacSecParticipantSet { get; set; }

        IMachine TargetAsMachine { get; set; }

        IMachineDesign TargetAsMachineDesign { get; set; }

        IMachineTiming TargetAsMachineTiming { get; set; }

        IMcFunction TargetAsMcFunction { get; set; }

        IMcGroup TargetAsMcGroup { get; set; }

        IModeDeclarationGroup TargetAsModeDeclarationGroup { get; set; }

        IModeDeclarationMappingSet TargetAsModeDeclarationMappingSet { get; set; }

        IModeSwitchInterface TargetAsModeSwitchInterface { get; set; }

        IMultiplexedIPdu TargetAsMultiplexedIPdu { get; set; }

        INPdu TargetAsNPdu { get; set; }

        INetworkHandlePortMapping TargetAsNetworkHandlePortMapping { get; set; }

        INetworkManagementPortInterface TargetAsNetworkManagementPortInterface { get; set; }

        INmConfig TargetAsNmConfig { get; set; }

        INmHandleToFunctionGroupStateMapping TargetAsNmHandleToFunctionGroupStateMapping { get; set; }

        INmInteractsWithSmMapping TargetAsNmInteractsWithSmMapping { get; set; }

        INmPdu TargetAsNmPdu { get; set; }

        INvBlockSwComponentType TargetAsNvBlockSwComponentType { get; set; }

        INvDataInterface TargetAsNvDataInterface { get; set; }

        IOsTaskProxy TargetAsOsTaskProxy { get; set; }

        IParameterInterface TargetAsParameterInterface { get; set; }

        IParameterSwComponentType TargetAsParameterSwComponentType { get; set; }

        IPdurIPduGroup TargetAsPdurIPduGroup { get; set; }

        /// <summary>
        /// PersistencyDeploymentElementToCryptoKeySlotMapping and
        /// PersistencyDeploymentToCryptoKeySlotMapping differ only by Element, yet they are
        /// separate views of separate types. The Element form sorts first because E precedes T.
        /// </summary>
        IPersistencyDeploymentElementToCryptoKeySlotMapping TargetAsPersistencyDeploymentElementToCryptoKeySlotMapping { get; set; }

        IPersistencyDeploymentToCryptoKeySlotMapping TargetAsPersistencyDeploymentToCryptoKeySlotMapping { get; set; }

        IPersistencyDeploymentToDltLogSinkMapping TargetAsPersistencyDeploymentToDltLogSinkMapping { get; set; }

        IPersistencyFileStorage TargetAsPersistencyFileStorage { get; set; }

        IPersistencyFileStorageInterface TargetAsPersistencyFileStorageInterface { get; set; }

        IPersistencyKeyValueStorage TargetAsPersistencyKeyValueStorage { get; set; }

        IPersistencyKeyValueStorageInterface TargetAsPersistencyKeyValueStorageInterface { get; set; }

        IPersistencyPortPrototypeToFileStorageMapping TargetAsPersistencyPortPrototypeToFileStorageMapping { get; set; }

        IPersistencyPortPrototypeToKeyValueStorageMapping TargetAsPersistencyPortPrototypeToKeyValueStorageMapping { get; set; }

        IPhmContributionToMachineMapping TargetAsPhmContributionToMachineMapping { get; set; }

        IPhmHealthChannelInterface TargetAsPhmHealthChannelInterface { get; set; }

        IPhmHealthChannelRecoveryNotificationInterface TargetAsPhmHealthChannelRecoveryNotificationInterface { get; set; }

        IPhmRecoveryActionInterface TargetAsPhmRecoveryActionInterface { get; set; }

        IPhmSupervisedEntityInterface TargetAsPhmSupervisedEntityInterface { get; set; }

        IPhmSupervisionRecoveryNotificationInterface TargetAsPhmSupervisionRecoveryNotificationInterface { get; set; }

        IPhysicalDimension TargetAsPhysicalDimension { get; set; }

        IPhysicalDimensionMappingSet TargetAsPhysicalDimensionMappingSet { get; set; }

        IPlatformHealthManagementContribution TargetAsPlatformHealthManagementContribution { get; set; }

        IPlatformModuleEthernetEndpointConfiguration TargetAsPlatformModuleEthernetEndpointConfiguration { get; set; }

        IPortInterfaceMappingSet TargetAsPortInterfaceMappingSet { get; set; }

        IPortInterfaceToDataTypeMapping TargetAsPortInterfaceToDataTypeMapping { get; set; }

        IPortPrototypeBlueprint TargetAsPortPrototypeBlueprint { get; set; }

        IPostBuildVariantCriterion TargetAsPostBuildVariantCriterion { get; set; }

        IPostBuildVariantCriterionValueSet TargetAsPostBuildVariantCriterionValueSet { get; set; }

        IPredefinedVariant TargetAsPredefinedVariant { get; set; }

        IProcess TargetAsProcess { get; set; }

        IProcessDesign TargetAsProcessDesign { get; set; }

        IProcessDesignToMachineDesignMapping TargetAsProcessDesignToMachineDesignMapping { get; set; }

        IProcessExecutionError TargetAsProcessExecutionError { get; set; }

        IProcessToMachineMappingSet TargetAsProcessToMachineMappingSet { get; set; }

        /// <summary>
        /// ProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping precedes
        /// ProvidedSomeipServiceInstance because, after ProvidedS, e sorts before o. The Required
        /// entries below repeat that order for the RPort form.
        /// </summary>
        IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping TargetAsProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping { get; set; }

        IProvidedSomeipServiceInstance TargetAsProvidedSomeipServiceInstance { get; set; }

        IProvidedUserDefinedServiceInstance TargetAsProvidedUserDefinedServiceInstance { get; set; }

        IRapidPrototypingScenario TargetAsRapidPrototypingScenario { get; set; }

        IRawDataStreamClientInterface TargetAsRawDataStreamClientInterface { get; set; }

        IRawDataStreamDeployment TargetAsRawDataStreamDeployment { get; set; }

        IRawDataStreamGrantDesign TargetAsRawDataStreamGrantDesign { get; set; }

        IRawDataStreamServerInterface TargetAsRawDataStreamServerInterface { get; set; }

        IRecoveryNotification TargetAsRecoveryNotification { get; set; }

        IRecoveryNotificationToPPortPrototypeMapping TargetAsRecoveryNotificationToPPortPrototypeMapping { get; set; }

        IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping TargetAsRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping { get; set; }

        IRequiredSomeipServiceInstance TargetAsRequiredSomeipServiceInstance { get; set; }

        IRequiredUserDefinedServiceInstance TargetAsRequiredUserDefinedServiceInstance { get; set; }

        ISdgDef TargetAsSdgDef { get; set; }

        /// <summary>
        /// SecOcSecureComProps precedes SecureCommunicationPropsSet because, after Sec, uppercase O
        /// sorts before lowercase u. SecuredIPdu follows SecureCommunicationPropsSet since
        /// uppercase C precedes d, and the SecurityEvent entries follow SecuredIPdu since d
        /// precedes i.
        /// </summary>
        ISecOcSecureComProps TargetAsSecOcSecureComProps { get; set; }

        ISecureCommunicationPropsSet TargetAsSecureCommunicationPropsSet { get; set; }

        ISecuredIPdu TargetAsSecuredIPdu { get; set; }

        ISecurityEventContextDataDefinition TargetAsSecurityEventContextDataDefinition { get; set; }

        ISecurityEventContextMappingApplication TargetAsSecurityEventContextMappingApplication { get; set; }

        ISecurityEventContextMappingBswModule TargetAsSecurityEventContextMappingBswModule { get; set; }

        ISecurityEventContextMappingCommConnector TargetAsSecurityEventContextMappingCommConnector { get; set; }

        ISecurityEventContextMappingFunctionalCluster TargetAsSecurityEventContextMappingFunctionalCluster { get; set; }

        ISecurityEventDefinition TargetAsSecurityEventDefinition { get; set; }

        ISecurityEventFilterChain TargetAsSecurityEventFilterChain { get; set; }

        ISecurityEventMapping TargetAsSecurityEventMapping { get; set; }

        ISecurityEventReportInstanceDefinition TargetAsSecurityEventReportInstanceDefinition { get; set; }

        ISecurityEventReportInstanceValue TargetAsSecurityEventReportInstanceValue { get; set; }

        ISecurityEventReportInterface TargetAsSecurityEventReportInterface { get; set; }

        ISecurityEventReportToSecurityEventDefinitionMapping TargetAsSecurityEventReportToSecurityEventDefinitionMapping { get; set; }

        ISenderReceiverInterface TargetAsSenderReceiverInterface { get; set; }

        ISensorActuatorSwComponentType TargetAsSensorActuatorSwComponentType { get; set; }

        ISerializationTechnology TargetAsSerializationTechnology { get; set; }

        IServiceInstanceCollectionSet TargetAsServiceInstanceCollectionSet { get; set; }

        IServiceInstanceToPortPrototypeMapping TargetAsServiceInstanceToPortPrototypeMapping { get; set; }

        IServiceInstanceToSignalMapping TargetAsServiceInstanceToSignalMapping { get; set; }

        IServiceInterface TargetAsServiceInterface { get; set; }

        IServiceInterfaceEventMapping TargetAsServiceInterfaceEventMapping { get; set; }

        IServiceInterfaceFieldMapping TargetAsServiceInterfaceFieldMapping { get; set; }

        IServiceInterfaceMethodMapping TargetAsServiceInterfaceMethodMapping { get; set; }

        IServiceInterfacePedigree TargetAsServiceInterfacePedigree { get; set; }

        IServiceInterfaceTriggerMapping TargetAsServiceInterfaceTriggerMapping { get; set; }

        IServiceProxySwComponentType TargetAsServiceProxySwComponentType { get; set; }

        IServiceSwComponentType TargetAsServiceSwComponentType { get; set; }

        IServiceTiming TargetAsServiceTiming { get; set; }

        ISignalServiceTranslationPropsSet TargetAsSignalServiceTranslationPropsSet { get; set; }

        /// <summary>
        /// SmInteractsWithNmMapping and NmInteractsWithSmMapping higher up have mirrored names but
        /// are different types with different views. Assigning one kind's element to the other's
        /// view does not compile unless the object implements both interfaces.
        /// </summary>
        ISmInteractsWithNmMapping TargetAsSmInteractsWithNmMapping { get; set; }

        /// <summary>
        /// SoAdRoutingGroup precedes SocketConnectionIpduIdentifierSet because, after So, uppercase
        /// A sorts before lowercase c. The Software and Someip entries follow, ordered f before m.
        /// </summary>
        ISoAdRoutingGroup TargetAsSoAdRoutingGroup { get; set; }

        ISocketConnectionIpduIdentifierSet TargetAsSocketConnectionIpduIdentifierSet { get; set; }

        ISoftwareCluster TargetAsSoftwareCluster { get; set; }

        ISoftwareClusterDesign TargetAsSoftwareClusterDesign { get; set; }

        ISoftwareClusterDiagnosticDeploymentProps TargetAsSoftwareClusterDiagnosticDeploymentProps { get; set; }

        ISoftwarePackage TargetAsSoftwarePackage { get; set; }

        ISomeipDataPrototypeTransformationProps TargetAsSomeipDataPrototypeTransformationProps { get; set; }

        ISomeipRemoteMulticastConfig TargetAsSomeipRemoteMulticastConfig { get; set; }

        ISomeipRemoteUnicastConfig TargetAsSomeipRemoteUnicastConfig { get; set; }

        ISomeipSdClientEventGroupTimingConfig TargetAsSomeipSdClientEventGroupTimingConfig { get; set; }

        ISomeipSdClientServiceInstanceConfig TargetAsSomeipSdClientServiceInstanceConfig { get; set; }

        ISomeipSdServerEventGroupTimingConfig TargetAsSomeipSdServerEventGroupTimingConfig { get; set; }

        ISomeipSdServerServiceInstanceConfig TargetAsSomeipSdServerServiceInstanceConfig { get; set; }

        ISomeipServiceInstanceToMachineMapping TargetAsSomeipServiceInstanceToMachineMapping { get; set; }

        ISomeipServiceInterfaceDeployment TargetAsSomeipServiceInterfaceDeployment { get; set; }

        ISomeipTpConfig TargetAsSomeipTpConfig { get; set; }

        IStartupConfig TargetAsStartupConfig { get; set; }

        IStateClientInterface TargetAsStateClientInterface { get; set; }

        IStateDependentFirewall TargetAsStateDependentFirewall { get; set; }

        IStateManagementDiagTriggerInterface TargetAsStateManagementDiagTriggerInterface { get; set; }

        IStateManagementEmErrorInterface TargetAsStateManagementEmErrorInterface { get; set; }

        IStateManagementFunctionGroupSwitchNotificationInterface TargetAsStateManagementFunctionGroupSwitchNotificationInterface { get; set; }

        IStateManagementPhmErrorInterface TargetAsStateManagementPhmErrorInterface { get; set; }

        IStdCppImplementationDataType TargetAsStdCppImplementationDataType { get; set; }

        ISwAddrMethod TargetAsSwAddrMethod { get; set; }

        ISwAxisType TargetAsSwAxisType { get; set; }

        ISwBaseType TargetAsSwBaseType { get; set; }

        ISwComponentMappingConstraints TargetAsSwComponentMappingConstraints { get; set; }

        ISwRecordLayout TargetAsSwRecordLayout { get; set; }

        /// <summary>
        /// ISwSystemconst precedes ISwSystemconstantValueSet as its prefix, and the two are
        /// distinct views despite the shared stem.
        /// </summary>
        ISwSystemconst TargetAsSwSystemconst { get; set; }

        ISwSystemconstantValueSet TargetAsSwSystemconstantValueSet { get; set; }

        /// <summary>
        /// SwcBswMapping, SwcImplementation and SwcTiming follow every SwX entry because, after Sw,
        /// the uppercase letters A, B, C, R and S used there sort before lowercase c.
        /// </summary>
        ISwcBswMapping TargetAsSwcBswMapping { get; set; }

        ISwcImplementation TargetAsSwcImplementation { get; set; }

        ISwcTiming TargetAsSwcTiming { get; set; }

        ISynchronizedTimeBaseConsumerInterface TargetAsSynchronizedTimeBaseConsumerInterface { get; set; }

        ISynchronizedTimeBaseProviderInterface TargetAsSynchronizedTimeBaseProviderInterface { get; set; }

        /// <summary>
        /// The interface for this kind is named GalroDorSystem rather than following the plain name
        /// pattern. The property name keeps the same prefix so the TargetAs naming stays regular.
        /// </summary>
        GalroDorSystem TargetAsArSystem { get; set; }

        /// <summary>
        /// TargetAsArSystem, just above, is filed as if its text after TargetAs were System, so it
        /// sits after SynchronizedTimeBaseProviderInterface and before SystemSignal. A strict sort
        /// on the property name would instead put it between ArPackage and
        /// ArtifactChecksumToCryptoProviderMapping, so keep this exception in mind when inserting
        /// entries near either spot.
        /// </summary>
        ISystemSignal TargetAsSystemSignal { get; set; }

        ISystemSignalGroup TargetAsSystemSignalGroup { get; set; }

        ISystemTiming TargetAsSystemTiming { get; set; }

        ITcpOptionFilterSet TargetAsTcpOptionFilterSet { get; set; }

        /// <summary>
        /// TdCpSoftwareClusterMappingSet and CpSoftwareClusterMappingSet, near the C entries, are
        /// separate views with separate types. The Td entry sorts after TcpOptionFilterSet because
        /// c precedes d.
        /// </summary>
        ITdCpSoftwareClusterMappingSet TargetAsTdCpSoftwareClusterMappingSet { get; set; }

        ITimeBaseProviderToPersistencyMapping TargetAsTimeBaseProviderToPersistencyMapping { get; set; }

        ITimeSyncPortPrototypeToTimeBaseMapping TargetAsTimeSyncPortPrototypeToTimeBaseMapping { get; set; }

        ITlsConnectionGroup TargetAsTlsConnectionGroup { get; set; }

        ITlsIamRemoteSubject TargetAsTlsIamRemoteSubject { get; set; }

        ITlsSecureComProps TargetAsTlsSecureComProps { get; set; }

        ITlvDataIdDefinitionSet TargetAsTlvDataIdDefinitionSet { get; set; }

        ITransformationPropsSet TargetAsTransformationPropsSet { get; set; }

        ITransformationPropsToServiceInterfaceElementMapping TargetAsTransformationPropsToServiceInterfaceElementMapping { get; set; }

        ITriggerInterface TargetAsTriggerInterface { get; set; }

        ITtcanCluster TargetAsTtcanCluster { get; set; }

        IUcmToTimeBaseResourceMapping TargetAsUcmToTimeBaseResourceMapping { get; set; }

        IUnit TargetAsUnit { get; set; }

        IUnitGroup TargetAsUnitGroup { get; set; }

        IUserDefinedCluster TargetAsUserDefinedCluster { get; set; }

        IUserDefinedEthernetFrame TargetAsUserDefinedEthernetFrame { get; set; }

        IUserDefinedIPdu TargetAsUserDefinedIPdu { get; set; }

        IUserDefinedPdu TargetAsUserDefinedPdu { get; set; }

        /// <summary>
        /// The UserDefined run ends with the service instance mapping and the service interface
        /// deployment views. These are ordered Instance before Interface because, after In, s
        /// precedes t.
        /// </summary>
        IUserDefinedServiceInstanceToMachineMapping TargetAsUserDefinedServiceInstanceToMachineMapping { get; set; }

        IUserDefinedServiceInterfaceDeployment TargetAsUserDefinedServiceInterfaceDeployment { get; set; }

        IVehiclePackage TargetAsVehiclePackage { get; set; }

        IVfbTiming TargetAsVfbTiming { get; set; }

        IViewMapSet TargetAsViewMapSet { get; set; }

        /// <summary>
        /// XcpPdu is the last entry. A new kind sorting after it goes below this line and above the
        /// endregion marker, so the region still encloses every typed view.
        /// </summary>
        IXcpPdu TargetAsXcpPdu { get; set; }
        #endregion
    }
}
