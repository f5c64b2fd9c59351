/*
 * Declares the contract for the list of elements held in a package. Members can be reached by list
 * position or by short name, narrowed to one element type through a typed subcollection, or
 * created through either the generic AddNew or one named creator per element kind. Each creation
 * method takes a short name that may be omitted and then defaults to null. Each named creator
 * returns the kind's own interface type, so callers need no cast. The named creators are listed in
 * case-sensitive ordinal order of the element name, and that order decides where a new creator
 * goes.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using IEnumerable = System.Collections.IEnumerable;
using IList_GalroDorPackage_Element = System.Collections.Generic.IList<torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element>;
using string_ = System.String;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Both bases are closed over GalroDorPackage_Element. Through IList&lt;T&gt; the collection
    /// offers Count, positional access, Insert, RemoveAt, Add of an existing element and foreach
    /// enumeration, all yielding GalroDorPackage_Element. Adding here through IList&lt;T&gt;.Add is
    /// separate from the AddNew creators below, which take only a name and not an element.
    /// </summary>
    public interface GalroDorPackage_ElementsCollection : IAutosarObjectCollection<GalroDorPackage_Element>, IList_GalroDorPackage_Element
    {
        /// <summary>
        /// This overloads the int indexer inherited from IList&lt;T&gt;, and C# overload resolution
        /// picks between them by argument type. For example, items["Frame1"] binds here while
        /// items[0] binds to the positional indexer. The setter is part of the contract, so
        /// assigning by short name is allowed as well as reading.
        /// </summary>
        GalroDorPackage_Element this[string_ shortName] { get; set; }

        /// <summary>
        /// The constraint accepts only reference types that are a kind of GalroDorPackage_Element.
        /// GetSubcollection&lt;SomeStruct&gt;() and a class outside the element family are rejected
        /// at compile time, not at run time. The result is typed to TSub, so entries read from it
        /// need no cast.
        /// </summary>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, GalroDorPackage_Element;

        /// <summary>
        /// This is the generic counterpart of the named creators, with the same constraint as
        /// GetSubcollection. TT is returned as given, so AddNew&lt;IEcuInstance&gt;("Ecu1") yields
        /// an IEcuInstance, provided IEcuInstance satisfies the class and element constraint.
        /// Omitting shortName passes null.
        /// </summary>
        TT AddNew<TT>(string_ shortName = null) where TT : class, GalroDorPackage_Element;

        IAclObjectSet AddNewAclObjectSet(string_ shortName = null);

        IAclOperation AddNewAclOperation(string_ shortName = null);

        IAclPermission AddNewAclPermission(string_ shortName = null);

        IAclRole AddNewAclRole(string_ shortName = null);

        IAdaptiveApplicationSwComponentType AddNewAdaptiveApplicationSwComponentType(string_ shortName = null);

        IAdaptiveFirewallToPortPrototypeMapping AddNewAdaptiveFirewallToPortPrototypeMapping(string_ shortName = null);

        IAliasNameSet AddNewAliasNameSet(string_ shortName = null);

        IAllocator AddNewAllocator(string_ shortName = null);

        /// <summary>
        /// A name that is a prefix of another sorts first. ApApplicationError therefore precedes
        /// ApApplicationErrorDomain and ApApplicationErrorSet, and Domain precedes Set because 'D'
        /// &lt; 'S'. ApApplication… then precedes Apmc… because 'A' (0x41) &lt; 'm' (0x6D).
        /// </summary>
        IApApplicationError AddNewApApplicationError(string_ shortName = null);

        IApApplicationErrorDomain AddNewApApplicationErrorDomain(string_ shortName = null);

        IApApplicationErrorSet AddNewApApplicationErrorSet(string_ shortName = null);

        IApmcDefinitionCollection AddNewApmcDefinitionCollection(string_ shortName = null);

        IApmcFunctionalClusterDef AddNewApmcFunctionalClusterDef(string_ shortName = null);

        IApmcFunctionalClusterValue AddNewApmcFunctionalClusterValue(string_ shortName = null);

        IApmcValueCollection AddNewApmcValueCollection(string_ shortName = null);

        /// <summary>
        /// ApplicabilityInfoSet sits before the Application… creators. Both share "Applica", then
        /// 'b' &lt; 't'.
        /// </summary>
        IApplicabilityInfoSet AddNewApplicabilityInfoSet(string_ shortName = null);

        IApplicationArrayDataType AddNewApplicationArrayDataType(string_ shortName = null);

        IApplicationAssocMapDataType AddNewApplicationAssocMapDataType(string_ shortName = null);

        IApplicationDeferredDataType AddNewApplicationDeferredDataType(string_ shortName = null);

        IApplicationInterface AddNewApplicationInterface(string_ shortName = null);

        IApplicationPartition AddNewApplicationPartition(string_ shortName = null);

        IApplicationPrimitiveDataType AddNewApplicationPrimitiveDataType(string_ shortName = null);

        IApplicationRecordDataType AddNewApplicationRecordDataType(string_ shortName = null);

        IApplicationSwComponentType AddNewApplicationSwComponentType(string_ shortName = null);

        /// <summary>
        /// A creator keyed on the name "ArSystem" would land just before this one, since 'S' (0x53)
        /// &lt; 't' (0x74). That creator is instead placed under "System" further down.
        /// </summary>
        IArtifactChecksumToCryptoProviderMapping AddNewArtifactChecksumToCryptoProviderMapping(string_ shortName = null);

        IBlueprintMappingSet AddNewBlueprintMappingSet(string_ shortName = null);

        IBswCompositionTiming AddNewBswCompositionTiming(string_ shortName = null);

        IBswEntryRelationshipSet AddNewBswEntryRelationshipSet(string_ shortName = null);

        IBswImplementation AddNewBswImplementation(string_ shortName = null);

        IBswModuleDescription AddNewBswModuleDescription(string_ shortName = null);

        IBswModuleEntry AddNewBswModuleEntry(string_ shortName = null);

        IBswModuleTiming AddNewBswModuleTiming(string_ shortName = null);

        /// <summary>
        /// BuildActionManifest falls between the Bsw… and BusMirror… creators. "Bs" &lt; "Bu" puts
        /// it after the Bsw ones, and "Bui" &lt; "Bus" puts it before BusMirror, because 'i' &lt;
        /// 's'.
        /// </summary>
        IBuildActionManifest AddNewBuildActionManifest(string_ shortName = null);

        IBusMirrorChannelMappingCan AddNewBusMirrorChannelMappingCan(string_ shortName = null);

        IBusMirrorChannelMappingFlexray AddNewBusMirrorChannelMappingFlexray(string_ shortName = null);

        IBusMirrorChannelMappingIp AddNewBusMirrorChannelMappingIp(string_ shortName = null);

        IBusMirrorChannelMappingUserDefined AddNewBusMirrorChannelMappingUserDefined(string_ shortName = null);

        ICalibrationParameterValueSet AddNewCalibrationParameterValueSet(string_ shortName = null);

        ICanCluster AddNewCanCluster(string_ shortName = null);

        ICanFrame AddNewCanFrame(string_ shortName = null);

        ICanTpConfig AddNewCanTpConfig(string_ shortName = null);

        ICanXlProps AddNewCanXlProps(string_ shortName = null);

        IClientIdDefinitionSet AddNewClientIdDefinitionSet(string_ shortName = null);

        IClientServerInterface AddNewClientServerInterface(string_ shortName = null);

        IClientServerInterfaceToBswModuleEntryBlueprintMapping AddNewClientServerInterfaceToBswModuleEntryBlueprintMapping(string_ shortName = null);

        /// <summary>
        /// ICollection here is resolved among the torneTec namespaces in scope, not from
        /// System.Collections, which is not imported. Adding a using directive for
        /// System.Collections could make this name ambiguous if the type it binds to now comes from
        /// an imported namespace.
        /// </summary>
        ICollection AddNewCollection(string_ shortName = null);

        IComCertificateToCryptoCertificateMapping AddNewComCertificateToCryptoCertificateMapping(string_ shortName = null);

        IComEventGrant AddNewComEventGrant(string_ shortName = null);

        IComEventGrantDesign AddNewComEventGrantDesign(string_ shortName = null);

        IComFieldGrant AddNewComFieldGrant(string_ shortName = null);

        IComFieldGrantDesign AddNewComFieldGrantDesign(string_ shortName = null);

        IComFindServiceGrant AddNewComFindServiceGrant(string_ shortName = null);

        IComFindServiceGrantDesign AddNewComFindServiceGrantDesign(string_ shortName = null);

        IComKeyToCryptoKeySlotMapping AddNewComKeyToCryptoKeySlotMapping(string_ shortName = null);

        IComMethodGrant AddNewComMethodGrant(string_ shortName = null);

        IComMethodGrantDesign AddNewComMethodGrantDesign(string_ shortName = null);

        IComOfferServiceGrant AddNewComOfferServiceGrant(string_ shortName = null);

        IComOfferServiceGrantDesign AddNewComOfferServiceGrantDesign(string_ shortName = null);

        IComSecOcToCryptoKeySlotMapping AddNewComSecOcToCryptoKeySlotMapping(string_ shortName = null);

        /// <summary>
        /// The order is case-sensitive ordinal, not case-insensitive. ComTriggerGrantDesign
        /// precedes ComplexDeviceDriverSwComponentType because 'T' (0x54) &lt; 'p' (0x70). A
        /// case-insensitive sort would put "Compl…" first.
        /// </summary>
        IComTriggerGrant AddNewComTriggerGrant(string_ shortName = null);

        IComTriggerGrantDesign AddNewComTriggerGrantDesign(string_ shortName = null);

        IComplexDeviceDriverSwComponentType AddNewComplexDeviceDriverSwComponentType(string_ shortName = null);

        ICompositionPPortToExecutablePPortMapping AddNewCompositionPPortToExecutablePPortMapping(string_ shortName = null);

        ICompositionRPortToExecutableRPortMapping AddNewCompositionRPortToExecutableRPortMapping(string_ shortName = null);

        ICompositionSwComponentType AddNewCompositionSwComponentType(string_ shortName = null);

        ICompuMethod AddNewCompuMethod(string_ shortName = null);

        IConsistencyNeedsBlueprintSet AddNewConsistencyNeedsBlueprintSet(string_ shortName = null);

        IConstantSpecification AddNewConstantSpecification(string_ shortName = null);

        IConstantSpecificationMappingSet AddNewConstantSpecificationMappingSet(string_ shortName = null);

        IConsumedProvidedServiceInstanceGroup AddNewConsumedProvidedServiceInstanceGroup(string_ shortName = null);

        IContainerIPdu AddNewContainerIPdu(string_ shortName = null);

        ICouplingElement AddNewCouplingElement(string_ shortName = null);

        /// <summary>
        /// The CpSoftwareCluster… creators all precede the CpSwCluster… ones. After "CpS", 'o'
        /// (0x6F) &lt; 'w' (0x77).
        /// </summary>
        ICpSoftwareCluster AddNewCpSoftwareCluster(string_ shortName = null);

        ICpSoftwareClusterBinaryManifestDescriptor AddNewCpSoftwareClusterBinaryManifestDescriptor(string_ shortName = null);

        ICpSoftwareClusterMappingSet AddNewCpSoftwareClusterMappingSet(string_ shortName = null);

        ICpSoftwareClusterResourcePool AddNewCpSoftwareClusterResourcePool(string_ shortName = null);

        ICpSwClusterResourceToDiagDataElemMapping AddNewCpSwClusterResourceToDiagDataElemMapping(string_ shortName = null);

        ICpSwClusterResourceToDiagFunctionIdMapping AddNewCpSwClusterResourceToDiagFunctionIdMapping(string_ shortName = null);

        ICpSwClusterToDiagEventMapping AddNewCpSwClusterToDiagEventMapping(string_ shortName = null);

        ICpSwClusterToDiagRoutineSubfunctionMapping AddNewCpSwClusterToDiagRoutineSubfunctionMapping(string_ shortName = null);

        /// <summary>
        /// The Crypto… run starts after the Cp… run because 'p' &lt; 'r'. Within the run,
        /// KeySlotClientInterface precedes KeySlotInterface since 'C' &lt; 'I'.
        /// </summary>
        ICryptoCertificateInterface AddNewCryptoCertificateInterface(string_ shortName = null);

        ICryptoCertificateToPortPrototypeMapping AddNewCryptoCertificateToPortPrototypeMapping(string_ shortName = null);

        ICryptoEllipticCurveProps AddNewCryptoEllipticCurveProps(string_ shortName = null);

        ICryptoKeySlotClientInterface AddNewCryptoKeySlotClientInterface(string_ shortName = null);

        ICryptoKeySlotInterface AddNewCryptoKeySlotInterface(string_ shortName = null);

        ICryptoKeySlotToClientPortPrototypeMapping AddNewCryptoKeySlotToClientPortPrototypeMapping(string_ shortName = null);

        ICryptoKeySlotToPortPrototypeMapping AddNewCryptoKeySlotToPortPrototypeMapping(string_ shortName = null);

        ICryptoKeySlotUsageDesignMapping AddNewCryptoKeySlotUsageDesignMapping(string_ shortName = null);

        ICryptoKeySlotUserDesign AddNewCryptoKeySlotUserDesign(string_ shortName = null);

        ICryptoKeySlotUserDesignMapping AddNewCryptoKeySlotUserDesignMapping(string_ shortName = null);

        ICryptoProviderInterface AddNewCryptoProviderInterface(string_ shortName = null);

        ICryptoProviderToPortPrototypeMapping AddNewCryptoProviderToPortPrototypeMapping(string_ shortName = null);

        ICryptoServiceCertificate AddNewCryptoServiceCertificate(string_ shortName = null);

        ICryptoServiceKey AddNewCryptoServiceKey(string_ shortName = null);

        ICryptoServicePrimitive AddNewCryptoServicePrimitive(string_ shortName = null);

        ICryptoServiceQueue AddNewCryptoServiceQueue(string_ shortName = null);

        ICryptoSignatureScheme AddNewCryptoSignatureScheme(string_ shortName = null);

        ICryptoTrustMasterInterface AddNewCryptoTrustMasterInterface(string_ shortName = null);

        ICustomCppImplementationDataType AddNewCustomCppImplementationDataType(string_ shortName = null);

        IDataConstr AddNewDataConstr(string_ shortName = null);

        IDataExchangePoint AddNewDataExchangePoint(string_ shortName = null);

        IDataTransformationSet AddNewDataTransformationSet(string_ shortName = null);

        IDataTypeMappingSet AddNewDataTypeMappingSet(string_ shortName = null);

        /// <summary>
        /// DataConstr, DataExchangePoint, DataTransformationSet and DataTypeMappingSet come first,
        /// then DcmIPdu, then the Dds… creators. The second letters run 'a' &lt; 'c' &lt; 'd'.
        /// </summary>
        IDcmIPdu AddNewDcmIPdu(string_ shortName = null);

        IDdsCpConfig AddNewDdsCpConfig(string_ shortName = null);

        IDdsProvidedServiceInstance AddNewDdsProvidedServiceInstance(string_ shortName = null);

        IDdsRequiredServiceInstance AddNewDdsRequiredServiceInstance(string_ shortName = null);

        IDdsSecureComProps AddNewDdsSecureComProps(string_ shortName = null);

        IDdsSecureGovernance AddNewDdsSecureGovernance(string_ shortName = null);

        IDdsServiceInstanceToMachineMapping AddNewDdsServiceInstanceToMachineMapping(string_ shortName = null);

        IDdsServiceInterfaceDeployment AddNewDdsServiceInterfaceDeployment(string_ shortName = null);

        IDdsTopicAccessRule AddNewDdsTopicAccessRule(string_ shortName = null);

        /// <summary>
        /// The Diagnostic… creators form the longest run. A new diagnostic kind is placed by
        /// comparing the text after "Diagnostic" in ordinal order.
        /// </summary>
        IDiagnosticAccessPermission AddNewDiagnosticAccessPermission(string_ shortName = null);

        IDiagnosticAging AddNewDiagnosticAging(string_ shortName = null);

        IDiagnosticAuthRole AddNewDiagnosticAuthRole(string_ shortName = null);

        IDiagnosticAuthTransmitCertificate AddNewDiagnosticAuthTransmitCertificate(string_ shortName = null);

        IDiagnosticAuthTransmitCertificateMapping AddNewDiagnosticAuthTransmitCertificateMapping(string_ shortName = null);

        /// <summary>
        /// AuthenticationClass follows AuthTransmitCertificateMapping because, after "Auth", 'T'
        /// (0x54) &lt; 'e' (0x65). A case-insensitive order would reverse these.
        /// </summary>
        IDiagnosticAuthenticationClass AddNewDiagnosticAuthenticationClass(string_ shortName = null);

        IDiagnosticAuthenticationConfiguration AddNewDiagnosticAuthenticationConfiguration(string_ shortName = null);

        IDiagnosticAuthenticationInterface AddNewDiagnosticAuthenticationInterface(string_ shortName = null);

        IDiagnosticAuthenticationPortMapping AddNewDiagnosticAuthenticationPortMapping(string_ shortName = null);

        IDiagnosticClearCondition AddNewDiagnosticClearCondition(string_ shortName = null);

        IDiagnosticClearConditionGroup AddNewDiagnosticClearConditionGroup(string_ shortName = null);

        IDiagnosticClearConditionPortMapping AddNewDiagnosticClearConditionPortMapping(string_ shortName = null);

        /// <summary>
        /// ClearDiagnosticInformation follows the ClearCondition… creators because 'C' &lt; 'D'.
        /// Each base name is followed directly by its Class variant, as a prefix sorts first.
        /// </summary>
        IDiagnosticClearDiagnosticInformation AddNewDiagnosticClearDiagnosticInformation(string_ shortName = null);

        IDiagnosticClearDiagnosticInformationClass AddNewDiagnosticClearDiagnosticInformationClass(string_ shortName = null);

        IDiagnosticClearResetEmissionRelatedInfo AddNewDiagnosticClearResetEmissionRelatedInfo(string_ shortName = null);

        IDiagnosticClearResetEmissionRelatedInfoClass AddNewDiagnosticClearResetEmissionRelatedInfoClass(string_ shortName = null);

        IDiagnosticComControl AddNewDiagnosticComControl(string_ shortName = null);

        IDiagnosticComControlClass AddNewDiagnosticComControlClass(string_ shortName = null);

        IDiagnosticComControlInterface AddNewDiagnosticComControlInterface(string_ shortName = null);

        IDiagnosticConditionInterface AddNewDiagnosticConditionInterface(string_ shortName = null);

        IDiagnosticConnection AddNewDiagnosticConnection(string_ shortName = null);

        IDiagnosticContributionSet AddNewDiagnosticContributionSet(string_ shortName = null);

        IDiagnosticControlDtcSetting AddNewDiagnosticControlDtcSetting(string_ shortName = null);

        IDiagnosticControlDtcSettingClass AddNewDiagnosticControlDtcSettingClass(string_ shortName = null);

        IDiagnosticCustomServiceClass AddNewDiagnosticCustomServiceClass(string_ shortName = null);

        IDiagnosticCustomServiceInstance AddNewDiagnosticCustomServiceInstance(string_ shortName = null);

        IDiagnosticDataElementInterface AddNewDiagnosticDataElementInterface(string_ shortName = null);

        IDiagnosticDataIdentifier AddNewDiagnosticDataIdentifier(string_ shortName = null);

        IDiagnosticDataIdentifierGenericInterface AddNewDiagnosticDataIdentifierGenericInterface(string_ shortName = null);

        IDiagnosticDataIdentifierInterface AddNewDiagnosticDataIdentifierInterface(string_ shortName = null);

        IDiagnosticDataIdentifierSet AddNewDiagnosticDataIdentifierSet(string_ shortName = null);

        IDiagnosticDataPortMapping AddNewDiagnosticDataPortMapping(string_ shortName = null);

        IDiagnosticDataTransfer AddNewDiagnosticDataTransfer(string_ shortName = null);

        IDiagnosticDataTransferClass AddNewDiagnosticDataTransferClass(string_ shortName = null);

        IDiagnosticDeAuthentication AddNewDiagnosticDeAuthentication(string_ shortName = null);

        IDiagnosticDemProvidedDataMapping AddNewDiagnosticDemProvidedDataMapping(string_ shortName = null);

        /// <summary>
        /// The DoIp… creators precede DownloadInterface, since "DoI" &lt; "Dow" ('I' &lt; 'w').
        /// </summary>
        IDiagnosticDoIpActivationLineInterface AddNewDiagnosticDoIpActivationLineInterface(string_ shortName = null);

        IDiagnosticDoIpActivationLinePortMapping AddNewDiagnosticDoIpActivationLinePortMapping(string_ shortName = null);

        IDiagnosticDoIpEntityIdentificationInterface AddNewDiagnosticDoIpEntityIdentificationInterface(string_ shortName = null);

        IDiagnosticDoIpEntityIdentificationPortMapping AddNewDiagnosticDoIpEntityIdentificationPortMapping(string_ shortName = null);

        IDiagnosticDoIpGroupIdentificationInterface AddNewDiagnosticDoIpGroupIdentificationInterface(string_ shortName = null);

        IDiagnosticDoIpGroupIdentificationPortMapping AddNewDiagnosticDoIpGroupIdentificationPortMapping(string_ shortName = null);

        IDiagnosticDoIpPowerModeInterface AddNewDiagnosticDoIpPowerModeInterface(string_ shortName = null);

        IDiagnosticDoIpPowerModePortMapping AddNewDiagnosticDoIpPowerModePortMapping(string_ shortName = null);

        IDiagnosticDoIpTriggerVehicleAnnouncementInterface AddNewDiagnosticDoIpTriggerVehicleAnnouncementInterface(string_ shortName = null);

        IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping AddNewDiagnosticDoIpTriggerVehicleAnnouncementPortMapping(string_ shortName = null);

        IDiagnosticDownloadInterface AddNewDiagnosticDownloadInterface(string_ shortName = null);

        IDiagnosticDtcInformationInterface AddNewDiagnosticDtcInformationInterface(string_ shortName = null);

        /// <summary>
        /// DynamicDataIdentifier precedes DynamicallyDefineDataIdentifier. After "Dynamic", 'D'
        /// (0x44) &lt; 'a' (0x61), another place where ordinal and case-insensitive order differ.
        /// </summary>
        IDiagnosticDynamicDataIdentifier AddNewDiagnosticDynamicDataIdentifier(string_ shortName = null);

        IDiagnosticDynamicallyDefineDataIdentifier AddNewDiagnosticDynamicallyDefineDataIdentifier(string_ shortName = null);

        IDiagnosticDynamicallyDefineDataIdentifierClass AddNewDiagnosticDynamicallyDefineDataIdentifierClass(string_ shortName = null);

        IDiagnosticEcuInstanceProps AddNewDiagnosticEcuInstanceProps(string_ shortName = null);

        IDiagnosticEcuReset AddNewDiagnosticEcuReset(string_ shortName = null);

        IDiagnosticEcuResetClass AddNewDiagnosticEcuResetClass(string_ shortName = null);

        IDiagnosticEcuResetInterface AddNewDiagnosticEcuResetInterface(string_ shortName = null);

        IDiagnosticEnableCondition AddNewDiagnosticEnableCondition(string_ shortName = null);

        IDiagnosticEnableConditionGroup AddNewDiagnosticEnableConditionGroup(string_ shortName = null);

        IDiagnosticEnableConditionPortMapping AddNewDiagnosticEnableConditionPortMapping(string_ shortName = null);

        IDiagnosticEnvironmentalCondition AddNewDiagnosticEnvironmentalCondition(string_ shortName = null);

        IDiagnosticEvent AddNewDiagnosticEvent(string_ shortName = null);

        IDiagnosticEventInterface AddNewDiagnosticEventInterface(string_ shortName = null);

        IDiagnosticEventPortMapping AddNewDiagnosticEventPortMapping(string_ shortName = null);

        /// <summary>
        /// The EventTo… mappings are ordered by the target name: Debounce, Enable, Operation,
        /// Security, Storage, then TroubleCodeJ1939 before TroubleCodeUds because 'J' &lt; 'U'.
        /// </summary>
        IDiagnosticEventToDebounceAlgorithmMapping AddNewDiagnosticEventToDebounceAlgorithmMapping(string_ shortName = null);

        IDiagnosticEventToEnableConditionGroupMapping AddNewDiagnosticEventToEnableConditionGroupMapping(string_ shortName = null);

        IDiagnosticEventToOperationCycleMapping AddNewDiagnosticEventToOperationCycleMapping(string_ shortName = null);

        IDiagnosticEventToSecurityEventMapping AddNewDiagnosticEventToSecurityEventMapping(string_ shortName = null);

        IDiagnosticEventToStorageConditionGroupMapping AddNewDiagnosticEventToStorageConditionGroupMapping(string_ shortName = null);

        IDiagnosticEventToTroubleCodeJ1939Mapping AddNewDiagnosticEventToTroubleCodeJ1939Mapping(string_ shortName = null);

        IDiagnosticEventToTroubleCodeUdsMapping AddNewDiagnosticEventToTroubleCodeUdsMapping(string_ shortName = null);

        IDiagnosticExtendedDataRecord AddNewDiagnosticExtendedDataRecord(string_ shortName = null);

        /// <summary>
        /// ExternalAuthenticationInterface follows ExtendedDataRecord. They share "Exte", then
        /// "Extend" vs "Extern" gives 'n' &lt; 'r'.
        /// </summary>
        IDiagnosticExternalAuthenticationInterface AddNewDiagnosticExternalAuthenticationInterface(string_ shortName = null);

        IDiagnosticExternalAuthenticationPortMapping AddNewDiagnosticExternalAuthenticationPortMapping(string_ shortName = null);

        IDiagnosticFimAliasEvent AddNewDiagnosticFimAliasEvent(string_ shortName = null);

        IDiagnosticFimAliasEventGroup AddNewDiagnosticFimAliasEventGroup(string_ shortName = null);

        IDiagnosticFimAliasEventGroupMapping AddNewDiagnosticFimAliasEventGroupMapping(string_ shortName = null);

        IDiagnosticFimAliasEventMapping AddNewDiagnosticFimAliasEventMapping(string_ shortName = null);

        IDiagnosticFimEventGroup AddNewDiagnosticFimEventGroup(string_ shortName = null);

        IDiagnosticFimFunctionMapping AddNewDiagnosticFimFunctionMapping(string_ shortName = null);

        IDiagnosticFreezeFrame AddNewDiagnosticFreezeFrame(string_ shortName = null);

        IDiagnosticFunctionIdentifier AddNewDiagnosticFunctionIdentifier(string_ shortName = null);

        IDiagnosticFunctionIdentifierInhibit AddNewDiagnosticFunctionIdentifierInhibit(string_ shortName = null);

        IDiagnosticGenericUdsInterface AddNewDiagnosticGenericUdsInterface(string_ shortName = null);

        IDiagnosticIndicator AddNewDiagnosticIndicator(string_ shortName = null);

        IDiagnosticIndicatorInterface AddNewDiagnosticIndicatorInterface(string_ shortName = null);

        IDiagnosticIndicatorPortMapping AddNewDiagnosticIndicatorPortMapping(string_ shortName = null);

        IDiagnosticInfoType AddNewDiagnosticInfoType(string_ shortName = null);

        IDiagnosticInhibitSourceEventMapping AddNewDiagnosticInhibitSourceEventMapping(string_ shortName = null);

        IDiagnosticIoControl AddNewDiagnosticIoControl(string_ shortName = null);

        IDiagnosticIoControlClass AddNewDiagnosticIoControlClass(string_ shortName = null);

        IDiagnosticIumpr AddNewDiagnosticIumpr(string_ shortName = null);

        IDiagnosticIumprDenominatorGroup AddNewDiagnosticIumprDenominatorGroup(string_ shortName = null);

        IDiagnosticIumprGroup AddNewDiagnosticIumprGroup(string_ shortName = null);

        IDiagnosticIumprToFunctionIdentifierMapping AddNewDiagnosticIumprToFunctionIdentifierMapping(string_ shortName = null);

        /// <summary>
        /// J1939ExpandedFreezeFrame precedes J1939FreezeFrame because 'E' &lt; 'F'. J1939SwMapping
        /// closes this group after J1939SpnMapping because 'p' &lt; 'w'.
        /// </summary>
        IDiagnosticJ1939ExpandedFreezeFrame AddNewDiagnosticJ1939ExpandedFreezeFrame(string_ shortName = null);

        IDiagnosticJ1939FreezeFrame AddNewDiagnosticJ1939FreezeFrame(string_ shortName = null);

        IDiagnosticJ1939Node AddNewDiagnosticJ1939Node(string_ shortName = null);

        IDiagnosticJ1939Spn AddNewDiagnosticJ1939Spn(string_ shortName = null);

        IDiagnosticJ1939SpnMapping AddNewDiagnosticJ1939SpnMapping(string_ shortName = null);

        IDiagnosticJ1939SwMapping AddNewDiagnosticJ1939SwMapping(string_ shortName = null);

        IDiagnosticMasterToSlaveEventMapping AddNewDiagnosticMasterToSlaveEventMapping(string_ shortName = null);

        IDiagnosticMasterToSlaveEventMappingSet AddNewDiagnosticMasterToSlaveEventMappingSet(string_ shortName = null);

        IDiagnosticMeasurementIdentifier AddNewDiagnosticMeasurementIdentifier(string_ shortName = null);

        /// <summary>
        /// The MemoryDestination… creators precede MemoryIdentifier because 'D' &lt; 'I'. Within
        /// them, PortMapping precedes Primary because "Po" &lt; "Pr".
        /// </summary>
        IDiagnosticMemoryDestinationMirror AddNewDiagnosticMemoryDestinationMirror(string_ shortName = null);

        IDiagnosticMemoryDestinationPortMapping AddNewDiagnosticMemoryDestinationPortMapping(string_ shortName = null);

        IDiagnosticMemoryDestinationPrimary AddNewDiagnosticMemoryDestinationPrimary(string_ shortName = null);

        IDiagnosticMemoryDestinationUserDefined AddNewDiagnosticMemoryDestinationUserDefined(string_ shortName = null);

        IDiagnosticMemoryIdentifier AddNewDiagnosticMemoryIdentifier(string_ shortName = null);

        IDiagnosticMonitorInterface AddNewDiagnosticMonitorInterface(string_ shortName = null);

        IDiagnosticMonitorPortMapping AddNewDiagnosticMonitorPortMapping(string_ shortName = null);

        IDiagnosticMultipleConditionInterface AddNewDiagnosticMultipleConditionInterface(string_ shortName = null);

        IDiagnosticMultipleConditionPortMapping AddNewDiagnosticMultipleConditionPortMapping(string_ shortName = null);

        IDiagnosticMultipleEventInterface AddNewDiagnosticMultipleEventInterface(string_ shortName = null);

        IDiagnosticMultipleEventPortMapping AddNewDiagnosticMultipleEventPortMapping(string_ shortName = null);

        IDiagnosticMultipleMonitorInterface AddNewDiagnosticMultipleMonitorInterface(string_ shortName = null);

        IDiagnosticMultipleMonitorPortMapping AddNewDiagnosticMultipleMonitorPortMapping(string_ shortName = null);

        IDiagnosticOperationCycle AddNewDiagnosticOperationCycle(string_ shortName = null);

        IDiagnosticOperationCycleInterface AddNewDiagnosticOperationCycleInterface(string_ shortName = null);

        IDiagnosticOperationCyclePortMapping AddNewDiagnosticOperationCyclePortMapping(string_ shortName = null);

        IDiagnosticParameterIdentifier AddNewDiagnosticParameterIdentifier(string_ shortName = null);

        IDiagnosticPowertrainFreezeFrame AddNewDiagnosticPowertrainFreezeFrame(string_ shortName = null);

        IDiagnosticProofOfOwnership AddNewDiagnosticProofOfOwnership(string_ shortName = null);

        IDiagnosticProtocol AddNewDiagnosticProtocol(string_ shortName = null);

        IDiagnosticProvidedDataMapping AddNewDiagnosticProvidedDataMapping(string_ shortName = null);

        IDiagnosticReadDataByIdentifier AddNewDiagnosticReadDataByIdentifier(string_ shortName = null);

        IDiagnosticReadDataByIdentifierClass AddNewDiagnosticReadDataByIdentifierClass(string_ shortName = null);

        IDiagnosticReadDataByPeriodicId AddNewDiagnosticReadDataByPeriodicId(string_ shortName = null);

        IDiagnosticReadDataByPeriodicIdClass AddNewDiagnosticReadDataByPeriodicIdClass(string_ shortName = null);

        IDiagnosticReadDtcInformation AddNewDiagnosticReadDtcInformation(string_ shortName = null);

        IDiagnosticReadDtcInformationClass AddNewDiagnosticReadDtcInformationClass(string_ shortName = null);

        IDiagnosticReadMemoryByAddress AddNewDiagnosticReadMemoryByAddress(string_ shortName = null);

        IDiagnosticReadMemoryByAddressClass AddNewDiagnosticReadMemoryByAddressClass(string_ shortName = null);

        IDiagnosticReadScalingDataByIdentifier AddNewDiagnosticReadScalingDataByIdentifier(string_ shortName = null);

        IDiagnosticReadScalingDataByIdentifierClass AddNewDiagnosticReadScalingDataByIdentifierClass(string_ shortName = null);

        IDiagnosticRequestControlOfOnBoardDevice AddNewDiagnosticRequestControlOfOnBoardDevice(string_ shortName = null);

        IDiagnosticRequestControlOfOnBoardDeviceClass AddNewDiagnosticRequestControlOfOnBoardDeviceClass(string_ shortName = null);

        IDiagnosticRequestCurrentPowertrainData AddNewDiagnosticRequestCurrentPowertrainData(string_ shortName = null);

        IDiagnosticRequestCurrentPowertrainDataClass AddNewDiagnosticRequestCurrentPowertrainDataClass(string_ shortName = null);

        IDiagnosticRequestDownload AddNewDiagnosticRequestDownload(string_ shortName = null);

        IDiagnosticRequestDownloadClass AddNewDiagnosticRequestDownloadClass(string_ shortName = null);

        /// <summary>
        /// The RequestEmissionRelatedDtc group shows prefix ordering twice. The base name comes
        /// first, then Class, then PermanentStatus ('C' &lt; 'P'), then PermanentStatusClass.
        /// </summary>
        IDiagnosticRequestEmissionRelatedDtc AddNewDiagnosticRequestEmissionRelatedDtc(string_ shortName = null);

        IDiagnosticRequestEmissionRelatedDtcClass AddNewDiagnosticRequestEmissionRelatedDtcClass(string_ shortName = null);

        IDiagnosticRequestEmissionRelatedDtcPermanentStatus AddNewDiagnosticRequestEmissionRelatedDtcPermanentStatus(string_ shortName = null);

        IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass AddNewDiagnosticRequestEmissionRelatedDtcPermanentStatusClass(string_ shortName = null);

        IDiagnosticRequestFileTransfer AddNewDiagnosticRequestFileTransfer(string_ shortName = null);

        IDiagnosticRequestFileTransferClass AddNewDiagnosticRequestFileTransferClass(string_ shortName = null);

        IDiagnosticRequestFileTransferInterface AddNewDiagnosticRequestFileTransferInterface(string_ shortName = null);

        IDiagnosticRequestOnBoardMonitoringTestResults AddNewDiagnosticRequestOnBoardMonitoringTestResults(string_ shortName = null);

        IDiagnosticRequestOnBoardMonitoringTestResultsClass AddNewDiagnosticRequestOnBoardMonitoringTestResultsClass(string_ shortName = null);

        IDiagnosticRequestPowertrainFreezeFrameData AddNewDiagnosticRequestPowertrainFreezeFrameData(string_ shortName = null);

        IDiagnosticRequestPowertrainFreezeFrameDataClass AddNewDiagnosticRequestPowertrainFreezeFrameDataClass(string_ shortName = null);

        IDiagnosticRequestUpload AddNewDiagnosticRequestUpload(string_ shortName = null);

        IDiagnosticRequestUploadClass AddNewDiagnosticRequestUploadClass(string_ shortName = null);

        IDiagnosticRequestVehicleInfo AddNewDiagnosticRequestVehicleInfo(string_ shortName = null);

        IDiagnosticRequestVehicleInfoClass AddNewDiagnosticRequestVehicleInfoClass(string_ shortName = null);

        IDiagnosticResponseOnEvent AddNewDiagnosticResponseOnEvent(string_ shortName = null);

        IDiagnosticResponseOnEventClass AddNewDiagnosticResponseOnEventClass(string_ shortName = null);

        IDiagnosticRoutine AddNewDiagnosticRoutine(string_ shortName = null);

        IDiagnosticRoutineControl AddNewDiagnosticRoutineControl(string_ shortName = null);

        IDiagnosticRoutineControlClass AddNewDiagnosticRoutineControlClass(string_ shortName = null);

        IDiagnosticRoutineGenericInterface AddNewDiagnosticRoutineGenericInterface(string_ shortName = null);

        IDiagnosticRoutineInterface AddNewDiagnosticRoutineInterface(string_ shortName = null);

        IDiagnosticSecureCodingMapping AddNewDiagnosticSecureCodingMapping(string_ shortName = null);

        /// <summary>
        /// SecurityAccess follows SecureCodingMapping: "Secure" vs "Securi" gives 'e' &lt; 'i'.
        /// ServiceDataMapping comes after the Security… creators because "Sec" &lt; "Ser".
        /// </summary>
        IDiagnosticSecurityAccess AddNewDiagnosticSecurityAccess(string_ shortName = null);

        IDiagnosticSecurityAccessClass AddNewDiagnosticSecurityAccessClass(string_ shortName = null);

        IDiagnosticSecurityEventReportingModeMapping AddNewDiagnosticSecurityEventReportingModeMapping(string_ shortName = null);

        IDiagnosticSecurityLevel AddNewDiagnosticSecurityLevel(string_ shortName = null);

        IDiagnosticSecurityLevelInterface AddNewDiagnosticSecurityLevelInterface(string_ shortName = null);

        IDiagnosticSecurityLevelPortMapping AddNewDiagnosticSecurityLevelPortMapping(string_ shortName = null);

        IDiagnosticServiceDataMapping AddNewDiagnosticServiceDataMapping(string_ shortName = null);

        IDiagnosticServiceGenericMapping AddNewDiagnosticServiceGenericMapping(string_ shortName = null);

        IDiagnosticServiceSwMapping AddNewDiagnosticServiceSwMapping(string_ shortName = null);

        IDiagnosticServiceTable AddNewDiagnosticServiceTable(string_ shortName = null);

        IDiagnosticServiceValidationInterface AddNewDiagnosticServiceValidationInterface(string_ shortName = null);

        IDiagnosticServiceValidationMapping AddNewDiagnosticServiceValidationMapping(string_ shortName = null);

        IDiagnosticSession AddNewDiagnosticSession(string_ shortName = null);

        IDiagnosticSessionControl AddNewDiagnosticSessionControl(string_ shortName = null);

        IDiagnosticSessionControlClass AddNewDiagnosticSessionControlClass(string_ shortName = null);

        IDiagnosticSovdAuthorizationInterface AddNewDiagnosticSovdAuthorizationInterface(string_ shortName = null);

        IDiagnosticSovdAuthorizationPortMapping AddNewDiagnosticSovdAuthorizationPortMapping(string_ shortName = null);

        /// <summary>
        /// SovdBulkData precedes SovdBulkDataInterface and SovdBulkDataPortMapping as a prefix, and
        /// those two follow 'I' &lt; 'P'. SovdLock precedes SovdLog because 'c' &lt; 'g'.
        /// </summary>
        IDiagnosticSovdBulkData AddNewDiagnosticSovdBulkData(string_ shortName = null);

        IDiagnosticSovdBulkDataInterface AddNewDiagnosticSovdBulkDataInterface(string_ shortName = null);

        IDiagnosticSovdBulkDataPortMapping AddNewDiagnosticSovdBulkDataPortMapping(string_ shortName = null);

        IDiagnosticSovdConfigurationBulkData AddNewDiagnosticSovdConfigurationBulkData(string_ shortName = null);

        IDiagnosticSovdConfigurationDataIdentifierMapping AddNewDiagnosticSovdConfigurationDataIdentifierMapping(string_ shortName = null);

        IDiagnosticSovdConfigurationInterface AddNewDiagnosticSovdConfigurationInterface(string_ shortName = null);

        IDiagnosticSovdConfigurationParameter AddNewDiagnosticSovdConfigurationParameter(string_ shortName = null);

        IDiagnosticSovdConfigurationPortMapping AddNewDiagnosticSovdConfigurationPortMapping(string_ shortName = null);

        IDiagnosticSovdFaultMemoryAccess AddNewDiagnosticSovdFaultMemoryAccess(string_ shortName = null);

        IDiagnosticSovdLock AddNewDiagnosticSovdLock(string_ shortName = null);

        IDiagnosticSovdLog AddNewDiagnosticSovdLog(string_ shortName = null);

        IDiagnosticSovdMethod AddNewDiagnosticSovdMethod(string_ shortName = null);

        IDiagnosticSovdProximityChallengeInterface AddNewDiagnosticSovdProximityChallengeInterface(string_ shortName = null);

        IDiagnosticSovdProximityChallengePortMapping AddNewDiagnosticSovdProximityChallengePortMapping(string_ shortName = null);

        IDiagnosticSovdServiceValidationInterface AddNewDiagnosticSovdServiceValidationInterface(string_ shortName = null);

        IDiagnosticSovdServiceValidationPortMapping AddNewDiagnosticSovdServiceValidationPortMapping(string_ shortName = null);

        IDiagnosticSovdUpdate AddNewDiagnosticSovdUpdate(string_ shortName = null);

        IDiagnosticSovdUpdateInterface AddNewDiagnosticSovdUpdateInterface(string_ shortName = null);

        IDiagnosticSovdUpdatePortMapping AddNewDiagnosticSovdUpdatePortMapping(string_ shortName = null);

        IDiagnosticStorageCondition AddNewDiagnosticStorageCondition(string_ shortName = null);

        IDiagnosticStorageConditionGroup AddNewDiagnosticStorageConditionGroup(string_ shortName = null);

        IDiagnosticStorageConditionPortMapping AddNewDiagnosticStorageConditionPortMapping(string_ shortName = null);

        IDiagnosticTestResult AddNewDiagnosticTestResult(string_ shortName = null);

        IDiagnosticTestRoutineIdentifier AddNewDiagnosticTestRoutineIdentifier(string_ shortName = null);

        IDiagnosticTransferExit AddNewDiagnosticTransferExit(string_ shortName = null);

        IDiagnosticTransferExitClass AddNewDiagnosticTransferExitClass(string_ shortName = null);

        IDiagnosticTransmitCertificateInterface AddNewDiagnosticTransmitCertificateInterface(string_ shortName = null);

        IDiagnosticTroubleCodeGroup AddNewDiagnosticTroubleCodeGroup(string_ shortName = null);

        IDiagnosticTroubleCodeJ1939 AddNewDiagnosticTroubleCodeJ1939(string_ shortName = null);

        IDiagnosticTroubleCodeObd AddNewDiagnosticTroubleCodeObd(string_ shortName = null);

        IDiagnosticTroubleCodeProps AddNewDiagnosticTroubleCodeProps(string_ shortName = null);

        /// <summary>
        /// The TroubleCodeUds… mappings follow TroubleCodeUds itself as prefixed names.
        /// UdsToClearConditionGroupMapping precedes UdsToTroubleCodeObdMapping because 'C' &lt;
        /// 'T'.
        /// </summary>
        IDiagnosticTroubleCodeUds AddNewDiagnosticTroubleCodeUds(string_ shortName = null);

        IDiagnosticTroubleCodeUdsToClearConditionGroupMapping AddNewDiagnosticTroubleCodeUdsToClearConditionGroupMapping(string_ shortName = null);

        IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping AddNewDiagnosticTroubleCodeUdsToTroubleCodeObdMapping(string_ shortName = null);

        IDiagnosticUploadInterface AddNewDiagnosticUploadInterface(string_ shortName = null);

        IDiagnosticVerifyCertificateBidirectional AddNewDiagnosticVerifyCertificateBidirectional(string_ shortName = null);

        IDiagnosticVerifyCertificateUnidirectional AddNewDiagnosticVerifyCertificateUnidirectional(string_ shortName = null);

        IDiagnosticWriteDataByIdentifier AddNewDiagnosticWriteDataByIdentifier(string_ shortName = null);

        IDiagnosticWriteDataByIdentifierClass AddNewDiagnosticWriteDataByIdentifierClass(string_ shortName = null);

        IDiagnosticWriteMemoryByAddress AddNewDiagnosticWriteMemoryByAddress(string_ shortName = null);

        IDiagnosticWriteMemoryByAddressClass AddNewDiagnosticWriteMemoryByAddressClass(string_ shortName = null);

        /// <summary>
        /// The Dlt… creators follow the Diagnostic run because "Di" &lt; "Dl".
        /// </summary>
        IDltApplicationToProcessMapping AddNewDltApplicationToProcessMapping(string_ shortName = null);

        IDltContext AddNewDltContext(string_ shortName = null);

        IDltEcu AddNewDltEcu(string_ shortName = null);

        IDltLogSink AddNewDltLogSink(string_ shortName = null);

        IDltLogSinkToPortPrototypeMapping AddNewDltLogSinkToPortPrototypeMapping(string_ shortName = null);

        IDltMessageCollectionSet AddNewDltMessageCollectionSet(string_ shortName = null);

        /// <summary>
        /// DoIpTpConfig precedes Documentation because, after "Do", 'I' (0x49) &lt; 'c' (0x63). A
        /// case-insensitive sort would reverse them.
        /// </summary>
        IDoIpTpConfig AddNewDoIpTpConfig(string_ shortName = null);

        IDocumentation AddNewDocumentation(string_ shortName = null);

        IE2EProfileCompatibilityProps AddNewE2EProfileCompatibilityProps(string_ shortName = null);

        IE2EProfileConfigurationSet AddNewE2EProfileConfigurationSet(string_ shortName = null);

        IEcuAbstractionSwComponentType AddNewEcuAbstractionSwComponentType(string_ shortName = null);

        IEcuInstance AddNewEcuInstance(string_ shortName = null);

        /// <summary>
        /// EcuTiming precedes the Ecuc… creators because 'T' (0x54) &lt; 'c' (0x63). E2EProfile…
        /// opens the E run because '2' (0x32) sorts before any letter.
        /// </summary>
        IEcuTiming AddNewEcuTiming(string_ shortName = null);

        IEcucDefinitionCollection AddNewEcucDefinitionCollection(string_ shortName = null);

        IEcucDestinationUriDefSet AddNewEcucDestinationUriDefSet(string_ shortName = null);

        IEcucModuleConfigurationValues AddNewEcucModuleConfigurationValues(string_ shortName = null);

        IEcucModuleDef AddNewEcucModuleDef(string_ shortName = null);

        IEcucValueCollection AddNewEcucValueCollection(string_ shortName = null);

        IEndToEndProtectionSet AddNewEndToEndProtectionSet(string_ shortName = null);

        IEnumerationMappingTable AddNewEnumerationMappingTable(string_ shortName = null);

        /// <summary>
        /// EthIpProps, the EthTcpIp… pair and EthTpConfig all precede EthernetCluster, since 'I'
        /// and 'T' are uppercase and sort before 'e'. Within the pair, EthTcpIpIcmpProps precedes
        /// EthTcpIpProps because 'I' &lt; 'P'.
        /// </summary>
        IEthIpProps AddNewEthIpProps(string_ shortName = null);

        IEthTcpIpIcmpProps AddNewEthTcpIpIcmpProps(string_ shortName = null);

        IEthTcpIpProps AddNewEthTcpIpProps(string_ shortName = null);

        IEthTpConfig AddNewEthTpConfig(string_ shortName = null);

        IEthernetCluster AddNewEthernetCluster(string_ shortName = null);

        IEthernetFrame AddNewEthernetFrame(string_ shortName = null);

        IEthernetRawDataStreamClientMapping AddNewEthernetRawDataStreamClientMapping(string_ shortName = null);

        IEthernetRawDataStreamGrant AddNewEthernetRawDataStreamGrant(string_ shortName = null);

        IEthernetRawDataStreamServerMapping AddNewEthernetRawDataStreamServerMapping(string_ shortName = null);

        IEthernetWakeupSleepOnDatalineConfigSet AddNewEthernetWakeupSleepOnDatalineConfigSet(string_ shortName = null);

        IEvaluatedVariantSet AddNewEvaluatedVariantSet(string_ shortName = null);

        IExecutable AddNewExecutable(string_ shortName = null);

        IExecutableTiming AddNewExecutableTiming(string_ shortName = null);

        IFirewallRule AddNewFirewallRule(string_ shortName = null);

        IFirewallStateSwitchInterface AddNewFirewallStateSwitchInterface(string_ shortName = null);

        /// <summary>
        /// FlatMap precedes the Flexray… creators because "Fla" &lt; "Fle". The FmFeature… creators
        /// follow them, and within those Map precedes Model because 'a' &lt; 'o'.
        /// </summary>
        IFlatMap AddNewFlatMap(string_ shortName = null);

        IFlexrayArTpConfig AddNewFlexrayArTpConfig(string_ shortName = null);

        IFlexrayCluster AddNewFlexrayCluster(string_ shortName = null);

        IFlexrayFrame AddNewFlexrayFrame(string_ shortName = null);

        IFlexrayTpConfig AddNewFlexrayTpConfig(string_ shortName = null);

        IFmFeature AddNewFmFeature(string_ shortName = null);

        IFmFeatureMap AddNewFmFeatureMap(string_ shortName = null);

        IFmFeatureModel AddNewFmFeatureModel(string_ shortName = null);

        IFmFeatureSelectionSet AddNewFmFeatureSelectionSet(string_ shortName = null);

        /// <summary>
        /// FunctionGroupPortMapping and FunctionGroupSet precede the Functional… mappings. After
        /// "Function", 'G' (0x47) &lt; 'a' (0x61).
        /// </summary>
        IFunctionGroupPortMapping AddNewFunctionGroupPortMapping(string_ shortName = null);

        IFunctionGroupSet AddNewFunctionGroupSet(string_ shortName = null);

        IFunctionalClusterInteractsWithDiagnosticEventMapping AddNewFunctionalClusterInteractsWithDiagnosticEventMapping(string_ shortName = null);

        IFunctionalClusterInteractsWithPersistencyDeploymentMapping AddNewFunctionalClusterInteractsWithPersistencyDeploymentMapping(string_ shortName = null);

        IFunctionalClusterToSecurityEventDefinitionMapping AddNewFunctionalClusterToSecurityEventDefinitionMapping(string_ shortName = null);

        IGateway AddNewGateway(string_ shortName = null);

        IGeneralPurposeConnection AddNewGeneralPurposeConnection(string_ shortName = null);

        IGeneralPurposeIPdu AddNewGeneralPurposeIPdu(string_ shortName = null);

        IGeneralPurposePdu AddNewGeneralPurposePdu(string_ shortName = null);

        /// <summary>
        /// GenericEthernetFrame follows the GeneralPurpose… creators: "General" vs "Generic" gives
        /// 'a' &lt; 'i'.
        /// </summary>
        IGenericEthernetFrame AddNewGenericEthernetFrame(string_ shortName = null);

        IGenericTpConnection AddNewGenericTpConnection(string_ shortName = null);

        IGlobalTimeDomain AddNewGlobalTimeDomain(string_ shortName = null);

        IHwCategory AddNewHwCategory(string_ shortName = null);

        IHwElement AddNewHwElement(string_ shortName = null);

        IHwType AddNewHwType(string_ shortName = null);

        IIPv6ExtHeaderFilterSet AddNewIPv6ExtHeaderFilterSet(string_ shortName = null);

        IISignal AddNewISignal(string_ shortName = null);

        IISignalGroup AddNewISignalGroup(string_ shortName = null);

        IISignalIPdu AddNewISignalIPdu(string_ shortName = null);

        IISignalIPduGroup AddNewISignalIPduGroup(string_ shortName = null);

        /// <summary>
        /// IdsDesign precedes the Idsm… creators because 'D' &lt; 'm'. Those precede the Ieee1722…
        /// run because 'd' &lt; 'e'.
        /// </summary>
        IIdsDesign AddNewIdsDesign(string_ shortName = null);

        IIdsmContextProviderInterface AddNewIdsmContextProviderInterface(string_ shortName = null);

        IIdsmContextProviderMapping AddNewIdsmContextProviderMapping(string_ shortName = null);

        IIdsmInstance AddNewIdsmInstance(string_ shortName = null);

        IIdsmProperties AddNewIdsmProperties(string_ shortName = null);

        IIdsmQualifiedEventReceiverInterface AddNewIdsmQualifiedEventReceiverInterface(string_ shortName = null);

        IIdsmQualifiedEventReceiverMapping AddNewIdsmQualifiedEventReceiverMapping(string_ shortName = null);

        IIdsmReportingModeProviderInterface AddNewIdsmReportingModeProviderInterface(string_ shortName = null);

        IIdsmReportingModeProviderMapping AddNewIdsmReportingModeProviderMapping(string_ shortName = null);

        IIdsmTimestampProviderInterface AddNewIdsmTimestampProviderInterface(string_ shortName = null);

        IIdsmTimestampProviderMapping AddNewIdsmTimestampProviderMapping(string_ shortName = null);

        /// <summary>
        /// AcfBusPartRawDataStreamConsumerMapping precedes AcfBusRawDataStreamConsumerMapping
        /// because 'P' &lt; 'R'. The Ieee1722Tp… connections are ordered Aaf, Acf, Config, Crf,
        /// EthernetFrame, Iidc, Rvf.
        /// </summary>
        IIeee1722AcfBusPartRawDataStreamConsumerMapping AddNewIeee1722AcfBusPartRawDataStreamConsumerMapping(string_ shortName = null);

        IIeee1722AcfBusRawDataStreamConsumerMapping AddNewIeee1722AcfBusRawDataStreamConsumerMapping(string_ shortName = null);

        IIeee1722RawDataStreamConsumerInterface AddNewIeee1722RawDataStreamConsumerInterface(string_ shortName = null);

        IIeee1722RawDataStreamConsumerMapping AddNewIeee1722RawDataStreamConsumerMapping(string_ shortName = null);

        IIeee1722RawDataStreamProducerInterface AddNewIeee1722RawDataStreamProducerInterface(string_ shortName = null);

        IIeee1722RawDataStreamProducerMapping AddNewIeee1722RawDataStreamProducerMapping(string_ shortName = null);

        IIeee1722TpAafConnection AddNewIeee1722TpAafConnection(string_ shortName = null);

        IIeee1722TpAcfConnection AddNewIeee1722TpAcfConnection(string_ shortName = null);

        IIeee1722TpConfig AddNewIeee1722TpConfig(string_ shortName = null);

        IIeee1722TpCrfConnection AddNewIeee1722TpCrfConnection(string_ shortName = null);

        IIeee1722TpEthernetFrame AddNewIeee1722TpEthernetFrame(string_ shortName = null);

        IIeee1722TpIidcConnection AddNewIeee1722TpIidcConnection(string_ shortName = null);

        IIeee1722TpRvfConnection AddNewIeee1722TpRvfConnection(string_ shortName = null);

        IImplementationDataType AddNewImplementationDataType(string_ shortName = null);

        IImpositionTimeDefinitionGroup AddNewImpositionTimeDefinitionGroup(string_ shortName = null);

        IInterfaceMapping AddNewInterfaceMapping(string_ shortName = null);

        IInterpolationRoutineMappingSet AddNewInterpolationRoutineMappingSet(string_ shortName = null);

        /// <summary>
        /// IpIamRemoteSubject precedes the IpSec… creators because 'I' &lt; 'S'. Those come before
        /// the J1939… run because uppercase 'I' &lt; 'J'.
        /// </summary>
        IIpIamRemoteSubject AddNewIpIamRemoteSubject(string_ shortName = null);

        IIpSecConfigProps AddNewIpSecConfigProps(string_ shortName = null);

        IIpSecIamRemoteSubject AddNewIpSecIamRemoteSubject(string_ shortName = null);

        IJ1939Cluster AddNewJ1939Cluster(string_ shortName = null);

        IJ1939ControllerApplication AddNewJ1939ControllerApplication(string_ shortName = null);

        IJ1939DcmIPdu AddNewJ1939DcmIPdu(string_ shortName = null);

        IJ1939ProtectedIPdu AddNewJ1939ProtectedIPdu(string_ shortName = null);

        IJ1939TpConfig AddNewJ1939TpConfig(string_ shortName = null);

        IKeywordSet AddNewKeywordSet(string_ shortName = null);

        ILifeCycleInfoSet AddNewLifeCycleInfoSet(string_ shortName = null);

        ILifeCycleStateDefinitionGroup AddNewLifeCycleStateDefinitionGroup(string_ shortName = null);

        /// <summary>
        /// The Lin… creators precede LogAndTrace…, and LtMessageCollectionToPortPrototypeMapping
        /// follows both because 'i' &lt; 'o' &lt; 't'.
        /// </summary>
        ILinCluster AddNewLinCluster(string_ shortName = null);

        ILinEventTriggeredFrame AddNewLinEventTriggeredFrame(string_ shortName = null);

        ILinSporadicFrame AddNewLinSporadicFrame(string_ shortName = null);

        ILinTpConfig AddNewLinTpConfig(string_ shortName = null);

        ILinUnconditionalFrame AddNewLinUnconditionalFrame(string_ shortName = null);

        ILogAndTraceInterface AddNewLogAndTraceInterface(string_ shortName = null);

        ILogAndTraceMessageCollectionSet AddNewLogAndTraceMessageCollectionSet(string_ shortName = null);

        ILtMessageCollectionToPortPrototypeMapping AddNewLtMessageCollectionToPortPrototypeMapping(string_ shortName = null);

        /// <summary>
        /// MacSec… precedes Machine… because, after "Mac", 'S' (0x53) &lt; 'h' (0x68). McFunction
        /// and McGroup follow because "Ma" &lt; "Mc".
        /// </summary>
        IMacSecGlobalKayProps AddNewMacSecGlobalKayProps(string_ shortName = null);

        IMacSecParticipantSet AddNewMacSecParticipantSet(string_ shortName = null);

        IMachine AddNewMachine(string_ shortName = null);

        IMachineDesign AddNewMachineDesign(string_ shortName = null);

        IMachineTiming AddNewMachineTiming(string_ shortName = null);

        IMcFunction AddNewMcFunction(string_ shortName = null);

        IMcGroup AddNewMcGroup(string_ shortName = null);

        IModeDeclarationGroup AddNewModeDeclarationGroup(string_ shortName = null);

        IModeDeclarationMappingSet AddNewModeDeclarationMappingSet(string_ shortName = null);

        IModeSwitchInterface AddNewModeSwitchInterface(string_ shortName = null);

        IMultiplexedIPdu AddNewMultiplexedIPdu(string_ shortName = null);

        /// <summary>
        /// NPdu precedes NetworkHandlePortMapping because 'P' (0x50) &lt; 'e' (0x65). The Nm…
        /// creators come after the Network… ones because "Ne" &lt; "Nm".
        /// </summary>
        INPdu AddNewNPdu(string_ shortName = null);

        INetworkHandlePortMapping AddNewNetworkHandlePortMapping(string_ shortName = null);

        INetworkManagementPortInterface AddNewNetworkManagementPortInterface(string_ shortName = null);

        INmConfig AddNewNmConfig(string_ shortName = null);

        INmHandleToFunctionGroupStateMapping AddNewNmHandleToFunctionGroupStateMapping(string_ shortName = null);

        INmInteractsWithSmMapping AddNewNmInteractsWithSmMapping(string_ shortName = null);

        INmPdu AddNewNmPdu(string_ shortName = null);

        INvBlockSwComponentType AddNewNvBlockSwComponentType(string_ shortName = null);

        INvDataInterface AddNewNvDataInterface(string_ shortName = null);

        IOsTaskProxy AddNewOsTaskProxy(string_ shortName = null);

        IParameterInterface AddNewParameterInterface(string_ shortName = null);

        IParameterSwComponentType AddNewParameterSwComponentType(string_ shortName = null);

        /// <summary>
        /// PdurIPduGroup falls between the Parameter… and Persistency… creators, since 'a' &lt; 'd'
        /// &lt; 'e'. PersistencyDeploymentElementTo… precedes PersistencyDeploymentTo… because 'E'
        /// &lt; 'T'.
        /// </summary>
        IPdurIPduGroup AddNewPdurIPduGroup(string_ shortName = null);

        IPersistencyDeploymentElementToCryptoKeySlotMapping AddNewPersistencyDeploymentElementToCryptoKeySlotMapping(string_ shortName = null);

        IPersistencyDeploymentToCryptoKeySlotMapping AddNewPersistencyDeploymentToCryptoKeySlotMapping(string_ shortName = null);

        IPersistencyDeploymentToDltLogSinkMapping AddNewPersistencyDeploymentToDltLogSinkMapping(string_ shortName = null);

        IPersistencyFileStorage AddNewPersistencyFileStorage(string_ shortName = null);

        IPersistencyFileStorageInterface AddNewPersistencyFileStorageInterface(string_ shortName = null);

        IPersistencyKeyValueStorage AddNewPersistencyKeyValueStorage(string_ shortName = null);

        IPersistencyKeyValueStorageInterface AddNewPersistencyKeyValueStorageInterface(string_ shortName = null);

        IPersistencyPortPrototypeToFileStorageMapping AddNewPersistencyPortPrototypeToFileStorageMapping(string_ shortName = null);

        IPersistencyPortPrototypeToKeyValueStorageMapping AddNewPersistencyPortPrototypeToKeyValueStorageMapping(string_ shortName = null);

        /// <summary>
        /// The Phm… creators precede PhysicalDimension because "Phm" &lt; "Phy". Within them,
        /// SupervisedEntityInterface precedes SupervisionRecoveryNotificationInterface because 'e'
        /// &lt; 'i'.
        /// </summary>
        IPhmContributionToMachineMapping AddNewPhmContributionToMachineMapping(string_ shortName = null);

        IPhmHealthChannelInterface AddNewPhmHealthChannelInterface(string_ shortName = null);

        IPhmHealthChannelRecoveryNotificationInterface AddNewPhmHealthChannelRecoveryNotificationInterface(string_ shortName = null);

        IPhmRecoveryActionInterface AddNewPhmRecoveryActionInterface(string_ shortName = null);

        IPhmSupervisedEntityInterface AddNewPhmSupervisedEntityInterface(string_ shortName = null);

        IPhmSupervisionRecoveryNotificationInterface AddNewPhmSupervisionRecoveryNotificationInterface(string_ shortName = null);

        IPhysicalDimension AddNewPhysicalDimension(string_ shortName = null);

        IPhysicalDimensionMappingSet AddNewPhysicalDimensionMappingSet(string_ shortName = null);

        IPlatformHealthManagementContribution AddNewPlatformHealthManagementContribution(string_ shortName = null);

        IPlatformModuleEthernetEndpointConfiguration AddNewPlatformModuleEthernetEndpointConfiguration(string_ shortName = null);

        IPortInterfaceMappingSet AddNewPortInterfaceMappingSet(string_ shortName = null);

        IPortInterfaceToDataTypeMapping AddNewPortInterfaceToDataTypeMapping(string_ shortName = null);

        IPortPrototypeBlueprint AddNewPortPrototypeBlueprint(string_ shortName = null);

        /// <summary>
        /// PostBuildVariantCriterion follows the Port… creators because "Por" &lt; "Pos". The base
        /// name precedes its ValueSet variant as a prefix.
        /// </summary>
        IPostBuildVariantCriterion AddNewPostBuildVariantCriterion(string_ shortName = null);

        IPostBuildVariantCriterionValueSet AddNewPostBuildVariantCriterionValueSet(string_ shortName = null);

        IPredefinedVariant AddNewPredefinedVariant(string_ shortName = null);

        /// <summary>
        /// Process is followed by ProcessDesign, ProcessDesignToMachineDesignMapping,
        /// ProcessExecutionError and ProcessToMachineMappingSet, since prefixes come first and then
        /// 'D' &lt; 'E' &lt; 'T'.
        /// </summary>
        IProcess AddNewProcess(string_ shortName = null);

        IProcessDesign AddNewProcessDesign(string_ shortName = null);

        IProcessDesignToMachineDesignMapping AddNewProcessDesignToMachineDesignMapping(string_ shortName = null);

        IProcessExecutionError AddNewProcessExecutionError(string_ shortName = null);

        IProcessToMachineMappingSet AddNewProcessToMachineMappingSet(string_ shortName = null);

        /// <summary>
        /// ProvidedServiceInstanceTo… precedes ProvidedSomeipServiceInstance because "Se" &lt;
        /// "So". The same holds for the Required… pair below.
        /// </summary>
        IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping AddNewProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping(string_ shortName = null);

        IProvidedSomeipServiceInstance AddNewProvidedSomeipServiceInstance(string_ shortName = null);

        IProvidedUserDefinedServiceInstance AddNewProvidedUserDefinedServiceInstance(string_ shortName = null);

        IRapidPrototypingScenario AddNewRapidPrototypingScenario(string_ shortName = null);

        IRawDataStreamClientInterface AddNewRawDataStreamClientInterface(string_ shortName = null);

        IRawDataStreamDeployment AddNewRawDataStreamDeployment(string_ shortName = null);

        IRawDataStreamGrantDesign AddNewRawDataStreamGrantDesign(string_ shortName = null);

        IRawDataStreamServerInterface AddNewRawDataStreamServerInterface(string_ shortName = null);

        IRecoveryNotification AddNewRecoveryNotification(string_ shortName = null);

        IRecoveryNotificationToPPortPrototypeMapping AddNewRecoveryNotificationToPPortPrototypeMapping(string_ shortName = null);

        IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping AddNewRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping(string_ shortName = null);

        IRequiredSomeipServiceInstance AddNewRequiredSomeipServiceInstance(string_ shortName = null);

        IRequiredUserDefinedServiceInstance AddNewRequiredUserDefinedServiceInstance(string_ shortName = null);

        /// <summary>
        /// SdgDef precedes the Sec… creators because 'd' &lt; 'e'. SecureCommunicationPropsSet
        /// precedes SecuredIPdu because, after "Secure", 'C' (0x43) &lt; 'd' (0x64).
        /// </summary>
        ISdgDef AddNewSdgDef(string_ shortName = null);

        ISecOcSecureComProps AddNewSecOcSecureComProps(string_ shortName = null);

        ISecureCommunicationPropsSet AddNewSecureCommunicationPropsSet(string_ shortName = null);

        ISecuredIPdu AddNewSecuredIPdu(string_ shortName = null);

        ISecurityEventContextDataDefinition AddNewSecurityEventContextDataDefinition(string_ shortName = null);

        ISecurityEventContextMappingApplication AddNewSecurityEventContextMappingApplication(string_ shortName = null);

        ISecurityEventContextMappingBswModule AddNewSecurityEventContextMappingBswModule(string_ shortName = null);

        ISecurityEventContextMappingCommConnector AddNewSecurityEventContextMappingCommConnector(string_ shortName = null);

        ISecurityEventContextMappingFunctionalCluster AddNewSecurityEventContextMappingFunctionalCluster(string_ shortName = null);

        ISecurityEventDefinition AddNewSecurityEventDefinition(string_ shortName = null);

        ISecurityEventFilterChain AddNewSecurityEventFilterChain(string_ shortName = null);

        ISecurityEventMapping AddNewSecurityEventMapping(string_ shortName = null);

        ISecurityEventReportInstanceDefinition AddNewSecurityEventReportInstanceDefinition(string_ shortName = null);

        ISecurityEventReportInstanceValue AddNewSecurityEventReportInstanceValue(string_ shortName = null);

        /// <summary>
        /// SecurityEventReportInterface follows the ReportInstance… pair because "ReportIns" &lt;
        /// "ReportInt" ('s' &lt; 't').
        /// </summary>
        ISecurityEventReportInterface AddNewSecurityEventReportInterface(string_ shortName = null);

        ISecurityEventReportToSecurityEventDefinitionMapping AddNewSecurityEventReportToSecurityEventDefinitionMapping(string_ shortName = null);

        ISenderReceiverInterface AddNewSenderReceiverInterface(string_ shortName = null);

        ISensorActuatorSwComponentType AddNewSensorActuatorSwComponentType(string_ shortName = null);

        ISerializationTechnology AddNewSerializationTechnology(string_ shortName = null);

        IServiceInstanceCollectionSet AddNewServiceInstanceCollectionSet(string_ shortName = null);

        IServiceInstanceToPortPrototypeMapping AddNewServiceInstanceToPortPrototypeMapping(string_ shortName = null);

        IServiceInstanceToSignalMapping AddNewServiceInstanceToSignalMapping(string_ shortName = null);

        IServiceInterface AddNewServiceInterface(string_ shortName = null);

        IServiceInterfaceEventMapping AddNewServiceInterfaceEventMapping(string_ shortName = null);

        IServiceInterfaceFieldMapping AddNewServiceInterfaceFieldMapping(string_ shortName = null);

        IServiceInterfaceMethodMapping AddNewServiceInterfaceMethodMapping(string_ shortName = null);

        IServiceInterfacePedigree AddNewServiceInterfacePedigree(string_ shortName = null);

        IServiceInterfaceTriggerMapping AddNewServiceInterfaceTriggerMapping(string_ shortName = null);

        IServiceProxySwComponentType AddNewServiceProxySwComponentType(string_ shortName = null);

        IServiceSwComponentType AddNewServiceSwComponentType(string_ shortName = null);

        IServiceTiming AddNewServiceTiming(string_ shortName = null);

        ISignalServiceTranslationPropsSet AddNewSignalServiceTranslationPropsSet(string_ shortName = null);

        ISmInteractsWithNmMapping AddNewSmInteractsWithNmMapping(string_ shortName = null);

        /// <summary>
        /// SoAdRoutingGroup precedes SocketConnectionIpduIdentifierSet because 'A' (0x41) &lt; 'c'
        /// (0x63). The SoftwareCluster… and Someip… creators follow.
        /// </summary>
        ISoAdRoutingGroup AddNewSoAdRoutingGroup(string_ shortName = null);

        ISocketConnectionIpduIdentifierSet AddNewSocketConnectionIpduIdentifierSet(string_ shortName = null);

        ISoftwareCluster AddNewSoftwareCluster(string_ shortName = null);

        ISoftwareClusterDesign AddNewSoftwareClusterDesign(string_ shortName = null);

        ISoftwareClusterDiagnosticDeploymentProps AddNewSoftwareClusterDiagnosticDeploymentProps(string_ shortName = null);

        ISoftwarePackage AddNewSoftwarePackage(string_ shortName = null);

        ISomeipDataPrototypeTransformationProps AddNewSomeipDataPrototypeTransformationProps(string_ shortName = null);

        ISomeipRemoteMulticastConfig AddNewSomeipRemoteMulticastConfig(string_ shortName = null);

        ISomeipRemoteUnicastConfig AddNewSomeipRemoteUnicastConfig(string_ shortName = null);

        ISomeipSdClientEventGroupTimingConfig AddNewSomeipSdClientEventGroupTimingConfig(string_ shortName = null);

        ISomeipSdClientServiceInstanceConfig AddNewSomeipSdClientServiceInstanceConfig(string_ shortName = null);

        ISomeipSdServerEventGroupTimingConfig AddNewSomeipSdServerEventGroupTimingConfig(string_ shortName = null);

        ISomeipSdServerServiceInstanceConfig AddNewSomeipSdServerServiceInstanceConfig(string_ shortName = null);

        /// <summary>
        /// SomeipServiceInstanceToMachineMapping follows the SomeipSd… configs because "SomeipSd"
        /// &lt; "SomeipSe" ('d' &lt; 'e').
        /// </summary>
        ISomeipServiceInstanceToMachineMapping AddNewSomeipServiceInstanceToMachineMapping(string_ shortName = null);

        ISomeipServiceInterfaceDeployment AddNewSomeipServiceInterfaceDeployment(string_ shortName = null);

        ISomeipTpConfig AddNewSomeipTpConfig(string_ shortName = null);

        IStartupConfig AddNewStartupConfig(string_ shortName = null);

        IStateClientInterface AddNewStateClientInterface(string_ shortName = null);

        IStateDependentFirewall AddNewStateDependentFirewall(string_ shortName = null);

        IStateManagementDiagTriggerInterface AddNewStateManagementDiagTriggerInterface(string_ shortName = null);

        IStateManagementEmErrorInterface AddNewStateManagementEmErrorInterface(string_ shortName = null);

        IStateManagementFunctionGroupSwitchNotificationInterface AddNewStateManagementFunctionGroupSwitchNotificationInterface(string_ shortName = null);

        IStateManagementPhmErrorInterface AddNewStateManagementPhmErrorInterface(string_ shortName = null);

        /// <summary>
        /// StdCppImplementationDataType follows the State… creators because "Sta" &lt; "Std". The
        /// Sw… creators follow because 't' &lt; 'w'.
        /// </summary>
        IStdCppImplementationDataType AddNewStdCppImplementationDataType(string_ shortName = null);

        ISwAddrMethod AddNewSwAddrMethod(string_ shortName = null);

        ISwAxisType AddNewSwAxisType(string_ shortName = null);

        ISwBaseType AddNewSwBaseType(string_ shortName = null);

        ISwComponentMappingConstraints AddNewSwComponentMappingConstraints(string_ shortName = null);

        ISwRecordLayout AddNewSwRecordLayout(string_ shortName = null);

        /// <summary>
        /// SwSystemconst precedes SwSystemconstantValueSet as a prefix. SwcBswMapping comes after
        /// both because, after "Sw", 'S' (0x53) &lt; 'c' (0x63).
        /// </summary>
        ISwSystemconst AddNewSwSystemconst(string_ shortName = null);

        ISwSystemconstantValueSet AddNewSwSystemconstantValueSet(string_ shortName = null);

        ISwcBswMapping AddNewSwcBswMapping(string_ shortName = null);

        ISwcImplementation AddNewSwcImplementation(string_ shortName = null);

        ISwcTiming AddNewSwcTiming(string_ shortName = null);

        ISynchronizedTimeBaseConsumerInterface AddNewSynchronizedTimeBaseConsumerInterface(string_ shortName = null);

        ISynchronizedTimeBaseProviderInterface AddNewSynchronizedTimeBaseProviderInterface(string_ shortName = null);

        GalroDorSystem AddNewArSystem(string_ shortName = null);

        ISystemSignal AddNewSystemSignal(string_ shortName = null);

        ISystemSignalGroup AddNewSystemSignalGroup(string_ shortName = null);

        ISystemTiming AddNewSystemTiming(string_ shortName = null);

        /// <summary>
        /// TcpOptionFilterSet precedes TdCpSoftwareClusterMappingSet because 'c' &lt; 'd'.
        /// TlvDataIdDefinitionSet follows the Tls… creators because 's' &lt; 'v'.
        /// </summary>
        ITcpOptionFilterSet AddNewTcpOptionFilterSet(string_ shortName = null);

        ITdCpSoftwareClusterMappingSet AddNewTdCpSoftwareClusterMappingSet(string_ shortName = null);

        ITimeBaseProviderToPersistencyMapping AddNewTimeBaseProviderToPersistencyMapping(string_ shortName = null);

        ITimeSyncPortPrototypeToTimeBaseMapping AddNewTimeSyncPortPrototypeToTimeBaseMapping(string_ shortName = null);

        ITlsConnectionGroup AddNewTlsConnectionGroup(string_ shortName = null);

        ITlsIamRemoteSubject AddNewTlsIamRemoteSubject(string_ shortName = null);

        ITlsSecureComProps AddNewTlsSecureComProps(string_ shortName = null);

        ITlvDataIdDefinitionSet AddNewTlvDataIdDefinitionSet(string_ shortName = null);

        ITransformationPropsSet AddNewTransformationPropsSet(string_ shortName = null);

        ITransformationPropsToServiceInterfaceElementMapping AddNewTransformationPropsToServiceInterfaceElementMapping(string_ shortName = null);

        ITriggerInterface AddNewTriggerInterface(string_ shortName = null);

        ITtcanCluster AddNewTtcanCluster(string_ shortName = null);

        IUcmToTimeBaseResourceMapping AddNewUcmToTimeBaseResourceMapping(string_ shortName = null);

        /// <summary>
        /// Unit precedes UnitGroup as a prefix. Among the UserDefined… creators,
        /// ServiceInstanceToMachineMapping precedes ServiceInterfaceDeployment because "Inst" &lt;
        /// "Inte".
        /// </summary>
        IUnit AddNewUnit(string_ shortName = null);

        IUnitGroup AddNewUnitGroup(string_ shortName = null);

        IUserDefinedCluster AddNewUserDefinedCluster(string_ shortName = null);

        IUserDefinedEthernetFrame AddNewUserDefinedEthernetFrame(string_ shortName = null);

        IUserDefinedIPdu AddNewUserDefinedIPdu(string_ shortName = null);

        IUserDefinedPdu AddNewUserDefinedPdu(string_ shortName = null);

        IUserDefinedServiceInstanceToMachineMapping AddNewUserDefinedServiceInstanceToMachineMapping(string_ shortName = null);

        IUserDefinedServiceInterfaceDeployment AddNewUserDefinedServiceInterfaceDeployment(string_ shortName = null);

        IVehiclePackage AddNewVehiclePackage(string_ shortName = null);

        IVfbTiming AddNewVfbTiming(string_ shortName = null);

        /// <summary>
        /// VehiclePackage, VfbTiming and ViewMapSet follow 'e' &lt; 'f' &lt; 'i'. The Xcp creator
        /// after them ends the list because 'X' is the highest leading letter used.
        /// </summary>
        IViewMapSet AddNewViewMapSet(string_ shortName = null);

        /// <summary>
        /// This is the last creator. A new element kind needs a member here in sorted order, and it
        /// must also satisfy the GalroDorPackage_Element constraint so that AddNew&lt;TT&gt; and
        /// GetSubcollection&lt;TSub&gt; accept it too.
        /// </summary>
        IXcpPdu AddNewXcpPdu(string_ shortName = null);
    }
}
