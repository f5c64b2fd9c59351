/*
 * Builds model element objects on request: one public virtual method per element type, from
 * FloatObject through LifeCycleInfo, each constructing a new implementation instance and returning
 * it typed as the matching interface. Two shapes occur. Some methods take an optional shortName
 * and pass it straight to the constructor; the rest call a parameterless constructor. The method
 * bodies read and write no factory state, so calls may come in any order and any number of times,
 * each yielding a separate object. Because every method is virtual and typed by interface, a
 * derived factory can substitute other implementations while callers stay unchanged.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class V4xxFactory
    {
        #region Public methods

        /// <summary>
        /// Every creation method sits in alphabetical order of the type it builds, ignoring case.
        /// So FreeFormat precedes FrGlobalTimeDomainProps, and IPduMapping falls between
        /// Ip6AddressStringObject and IpIamAuthenticConnectionProps. A new method for a type in
        /// this range belongs at its sorted position. FloatObject is built through its
        /// parameterless constructor, so no name can be supplied through this method.
        /// </summary>
        public virtual IFloatObject CreateFloatObject()
        {
            // The new object is neither cached nor recorded anywhere, so the returned reference is
            // the only one. If the object must belong to a model, adding it there happens after
            // this returns.
            return new FloatObject();
        }

        /// <summary>
        /// These are instance members, not static, so a caller needs a V4xxFactory or derived
        /// object. Through virtual dispatch, that object decides which implementation a call
        /// actually builds.
        /// </summary>
        public virtual IFloatValueVariationPoint CreateFloatValueVariationPoint()
        {
            return new FloatValueVariationPoint();
        }

        /// <summary>
        /// With no argument, the default null is what reaches the FmAttributeDef constructor. How a
        /// missing name is treated is decided there, because this method passes the value on
        /// without looking at it.
        /// </summary>
        public virtual IFmAttributeDef CreateFmAttributeDef(string shortName = null)
        {
            return new FmAttributeDef(shortName);
        }

        public virtual IFmAttributeValue CreateFmAttributeValue()
        {
            return new FmAttributeValue();
        }

        /// <summary>
        /// FmConditionByFeaturesAndAttributes and its SwSystemconsts sibling below take no
        /// shortName, unlike most Fm types around them. Turning either into a named variant means
        /// changing the signature, the constructor call and every override together; otherwise the
        /// overrides no longer find a method to override and stop compiling.
        /// </summary>
        public virtual IFmConditionByFeaturesAndAttributes CreateFmConditionByFeaturesAndAttributes()
        {
            return new FmConditionByFeaturesAndAttributes();
        }

        public virtual IFmConditionByFeaturesAndSwSystemconsts CreateFmConditionByFeaturesAndSwSystemconsts()
        {
            return new FmConditionByFeaturesAndSwSystemconsts();
        }

        /// <summary>
        /// C# copies an optional parameter's default value into each call site at compile time. If
        /// the null default here were changed, callers already compiled against this factory would
        /// keep passing null until they are rebuilt.
        /// </summary>
        public virtual IFmFeature CreateFmFeature(string shortName = null)
        {
            return new FmFeature(shortName);
        }

        public virtual IFmFeatureDecomposition CreateFmFeatureDecomposition()
        {
            return new FmFeatureDecomposition();
        }

        /// <summary>
        /// A derived factory might override this with a different default for shortName. The
        /// default actually used then follows the variable's declared type: calling
        /// CreateFmFeatureMap() through a V4xxFactory reference passes null, yet the derived
        /// override's body still runs, because dispatch follows the runtime type.
        /// </summary>
        public virtual IFmFeatureMap CreateFmFeatureMap(string shortName = null)
        {
            return new FmFeatureMap(shortName);
        }

        /// <summary>
        /// The result is typed IFmFeatureMapAssertion, so members of FmFeatureMapAssertion that are
        /// absent from that interface can only be reached by casting. Such a cast throws
        /// InvalidCastException if a derived factory returns some other implementation.
        /// </summary>
        public virtual IFmFeatureMapAssertion CreateFmFeatureMapAssertion(string shortName = null)
        {
            return new FmFeatureMapAssertion(shortName);
        }

        public virtual IFmFeatureMapCondition CreateFmFeatureMapCondition(string shortName = null)
        {
            return new FmFeatureMapCondition(shortName);
        }

        /// <summary>
        /// Each call gives a distinct object. Calling CreateFmFeatureMapElement("A") twice yields
        /// two references that compare unequal by identity, even though both received "A", and
        /// nothing here detects the duplicate name.
        /// </summary>
        public virtual IFmFeatureMapElement CreateFmFeatureMapElement(string shortName = null)
        {
            return new FmFeatureMapElement(shortName);
        }

        public virtual IFmFeatureModel CreateFmFeatureModel(string shortName = null)
        {
            return new FmFeatureModel(shortName);
        }

        public virtual IFmFeatureRelation CreateFmFeatureRelation(string shortName = null)
        {
            return new FmFeatureRelation(shortName);
        }

        /// <summary>
        /// There is no generic Create&lt;T&gt;; each element type has its own method. Supporting a
        /// new type therefore means writing another method in this pattern and, where the
        /// constructor takes a name, giving it the same optional shortName parameter.
        /// </summary>
        public virtual IFmFeatureRestriction CreateFmFeatureRestriction(string shortName = null)
        {
            return new FmFeatureRestriction(shortName);
        }

        public virtual IFmFeatureSelection CreateFmFeatureSelection(string shortName = null)
        {
            return new FmFeatureSelection(shortName);
        }

        public virtual IFmFeatureSelectionSet CreateFmFeatureSelectionSet(string shortName = null)
        {
            return new FmFeatureSelectionSet(shortName);
        }

        /// <summary>
        /// A new expression either produces an object or throws, so this base body never returns
        /// null. Callers that omit a null check rely on overrides keeping that property.
        /// </summary>
        public virtual IForbiddenSignalPath CreateForbiddenSignalPath()
        {
            return new ForbiddenSignalPath();
        }

        /// <summary>
        /// An exception raised while constructing ForeignModelReference is not handled here and
        /// reaches the caller as it is. No partially built object is returned in that case.
        /// </summary>
        public virtual IForeignModelReference CreateForeignModelReference()
        {
            return new ForeignModelReference();
        }

        public virtual IFrameMapping CreateFrameMapping()
        {
            return new FrameMapping();
        }

        public virtual IFramePid CreateFramePid()
        {
            return new FramePid();
        }

        /// <summary>
        /// Callers may write CreateFramePort(shortName: "P1"). Named arguments bind by parameter
        /// name, so renaming shortName breaks such calls at compile time.
        /// </summary>
        public virtual IFramePort CreateFramePort(string shortName = null)
        {
            return new FramePort(shortName);
        }

        public virtual IFreeFormat CreateFreeFormat()
        {
            return new FreeFormat();
        }

        public virtual IFrGlobalTimeDomainProps CreateFrGlobalTimeDomainProps()
        {
            return new FrGlobalTimeDomainProps();
        }

        /// <summary>
        /// A derived factory can override this, call
        /// base.CreateFunctionalClusterInteractsWithDiagnosticEventMapping(shortName) and adjust
        /// the result before returning it. Leaving out the base call replaces construction
        /// entirely, including which class gets built.
        /// </summary>
        public virtual IFunctionalClusterInteractsWithDiagnosticEventMapping CreateFunctionalClusterInteractsWithDiagnosticEventMapping(string shortName = null)
        {
            return new FunctionalClusterInteractsWithDiagnosticEventMapping(shortName);
        }

        public virtual IFunctionalClusterInteractsWithPersistencyDeploymentMapping CreateFunctionalClusterInteractsWithPersistencyDeploymentMapping(string shortName = null)
        {
            return new FunctionalClusterInteractsWithPersistencyDeploymentMapping(shortName);
        }

        public virtual IFunctionalClusterToSecurityEventDefinitionMapping CreateFunctionalClusterToSecurityEventDefinitionMapping(string shortName = null)
        {
            return new FunctionalClusterToSecurityEventDefinitionMapping(shortName);
        }

        /// <summary>
        /// FunctionGroupPhmStateReference is created unnamed, while FunctionGroupPortMapping and
        /// FunctionGroupSet just below accept a shortName. The shape of a method therefore cannot
        /// be guessed from a shared prefix; the signature has to be checked.
        /// </summary>
        public virtual IFunctionGroupPhmStateReference CreateFunctionGroupPhmStateReference()
        {
            return new FunctionGroupPhmStateReference();
        }

        public virtual IFunctionGroupPortMapping CreateFunctionGroupPortMapping(string shortName = null)
        {
            return new FunctionGroupPortMapping(shortName);
        }

        public virtual IFunctionGroupSet CreateFunctionGroupSet(string shortName = null)
        {
            return new FunctionGroupSet(shortName);
        }

        public virtual IFunctionGroupStateInFunctionGroupSetInstanceRef CreateFunctionGroupStateInFunctionGroupSetInstanceRef()
        {
            return new FunctionGroupStateInFunctionGroupSetInstanceRef();
        }

        /// <summary>
        /// FunctionInhibitionAvailabilityNeeds and FunctionInhibitionNeeds are separate types.
        /// Creating one neither creates nor links the other, so code needing both calls both
        /// methods.
        /// </summary>
        public virtual IFunctionInhibitionAvailabilityNeeds CreateFunctionInhibitionAvailabilityNeeds(string shortName = null)
        {
            return new FunctionInhibitionAvailabilityNeeds(shortName);
        }

        public virtual IFunctionInhibitionNeeds CreateFunctionInhibitionNeeds(string shortName = null)
        {
            return new FunctionInhibitionNeeds(shortName);
        }

        public virtual IFurtherActionByteNeeds CreateFurtherActionByteNeeds(string shortName = null)
        {
            return new FurtherActionByteNeeds(shortName);
        }

        /// <summary>
        /// The shortName is handed over untouched, with no trimming, case change or uniqueness
        /// test. Two calls with "GW" therefore produce two gateways given the same name unless the
        /// constructor or later code rejects it.
        /// </summary>
        public virtual IGateway CreateGateway(string shortName = null)
        {
            return new Gateway(shortName);
        }

        public virtual IGeneralParameter CreateGeneralParameter(string shortName = null)
        {
            return new GeneralParameter(shortName);
        }

        public virtual IGeneralPurposeConnection CreateGeneralPurposeConnection(string shortName = null)
        {
            return new GeneralPurposeConnection(shortName);
        }

        /// <summary>
        /// CreateGeneralPurposeIPdu and CreateGeneralPurposePdu differ by one letter yet build
        /// different classes. When the result is held in var, picking the wrong one still compiles,
        /// and the mix-up only surfaces where a member missing from the other interface is used.
        /// </summary>
        public virtual IGeneralPurposeIPdu CreateGeneralPurposeIPdu(string shortName = null)
        {
            return new GeneralPurposeIPdu(shortName);
        }

        public virtual IGeneralPurposePdu CreateGeneralPurposePdu(string shortName = null)
        {
            return new GeneralPurposePdu(shortName);
        }

        public virtual IGeneralPurposeTimerServiceNeeds CreateGeneralPurposeTimerServiceNeeds(string shortName = null)
        {
            return new GeneralPurposeTimerServiceNeeds(shortName);
        }

        public virtual IGenericDiagnosticTransportInstantiation CreateGenericDiagnosticTransportInstantiation(string shortName = null)
        {
            return new GenericDiagnosticTransportInstantiation(shortName);
        }

        public virtual IGenericEthernetFrame CreateGenericEthernetFrame(string shortName = null)
        {
            return new GenericEthernetFrame(shortName);
        }

        public virtual IGenericModelReference CreateGenericModelReference()
        {
            return new GenericModelReference();
        }

        public virtual IGenericModuleInstantiation CreateGenericModuleInstantiation(string shortName = null)
        {
            return new GenericModuleInstantiation(shortName);
        }

        /// <summary>
        /// As method groups, the named creators convert only to delegates that take a string, such
        /// as Func&lt;string, IGenericTpConnection&gt;, because delegate conversion does not drop
        /// optional parameters. GenericTp, which has no parameter, fits Func&lt;IGenericTp&gt;, so
        /// the two shapes cannot share one delegate type.
        /// </summary>
        public virtual IGenericTp CreateGenericTp()
        {
            return new GenericTp();
        }

        public virtual IGenericTpConnection CreateGenericTpConnection(string shortName = null)
        {
            return new GenericTpConnection(shortName);
        }

        public virtual IGlobalSupervision CreateGlobalSupervision(string shortName = null)
        {
            return new GlobalSupervision(shortName);
        }

        public virtual IGlobalSupervisionNeeds CreateGlobalSupervisionNeeds(string shortName = null)
        {
            return new GlobalSupervisionNeeds(shortName);
        }

        /// <summary>
        /// Each of the Can, Eth and Fr master and slave types has its own named creator.
        /// GlobalTimeCorrectionProps and GlobalTimeCouplingPortProps, placed after the Can pair,
        /// are created unnamed.
        /// </summary>
        public virtual IGlobalTimeCanMaster CreateGlobalTimeCanMaster(string shortName = null)
        {
            return new GlobalTimeCanMaster(shortName);
        }

        public virtual IGlobalTimeCanSlave CreateGlobalTimeCanSlave(string shortName = null)
        {
            return new GlobalTimeCanSlave(shortName);
        }

        public virtual IGlobalTimeCorrectionProps CreateGlobalTimeCorrectionProps()
        {
            return new GlobalTimeCorrectionProps();
        }

        public virtual IGlobalTimeCouplingPortProps CreateGlobalTimeCouplingPortProps()
        {
            return new GlobalTimeCouplingPortProps();
        }

        /// <summary>
        /// Creating a GlobalTimeDomain does not create a GlobalTimeDomainRefConditional, nor the
        /// reverse. The next method builds that reference type with neither a name nor a target
        /// domain as argument.
        /// </summary>
        public virtual IGlobalTimeDomain CreateGlobalTimeDomain(string shortName = null)
        {
            return new GlobalTimeDomain(shortName);
        }

        public virtual IGlobalTimeDomainRefConditional CreateGlobalTimeDomainRefConditional()
        {
            return new GlobalTimeDomainRefConditional();
        }

        public virtual IGlobalTimeEthMaster CreateGlobalTimeEthMaster(string shortName = null)
        {
            return new GlobalTimeEthMaster(shortName);
        }

        public virtual IGlobalTimeEthSlave CreateGlobalTimeEthSlave(string shortName = null)
        {
            return new GlobalTimeEthSlave(shortName);
        }

        public virtual IGlobalTimeFrMaster CreateGlobalTimeFrMaster(string shortName = null)
        {
            return new GlobalTimeFrMaster(shortName);
        }

        public virtual IGlobalTimeFrSlave CreateGlobalTimeFrSlave(string shortName = null)
        {
            return new GlobalTimeFrSlave(shortName);
        }

        public virtual IGlobalTimeGateway CreateGlobalTimeGateway(string shortName = null)
        {
            return new GlobalTimeGateway(shortName);
        }

        public virtual IGraphic CreateGraphic()
        {
            return new Graphic();
        }

        public virtual IHardwareConfiguration CreateHardwareConfiguration()
        {
            return new HardwareConfiguration();
        }

        public virtual IHardwareTestNeeds CreateHardwareTestNeeds(string shortName = null)
        {
            return new HardwareTestNeeds(shortName);
        }

        /// <summary>
        /// HealthChannelExternalReportedStatus is created unnamed, while the similarly named
        /// HealthChannelExternalStatus below accepts shortName. Swapping the two calls changes both
        /// the type built and whether a name can be passed.
        /// </summary>
        public virtual IHealthChannelExternalReportedStatus CreateHealthChannelExternalReportedStatus()
        {
            return new HealthChannelExternalReportedStatus();
        }

        public virtual IHealthChannelExternalStatus CreateHealthChannelExternalStatus(string shortName = null)
        {
            return new HealthChannelExternalStatus(shortName);
        }

        public virtual IHealthChannelSupervision CreateHealthChannelSupervision(string shortName = null)
        {
            return new HealthChannelSupervision(shortName);
        }

        public virtual IHttpTp CreateHttpTp()
        {
            return new HttpTp();
        }

        /// <summary>
        /// Among the HwAttribute creators, the Def and LiteralDef ones accept shortName while
        /// HwAttributeValue does not. FmAttributeDef and FmAttributeValue near the top split the
        /// same way.
        /// </summary>
        public virtual IHwAttributeDef CreateHwAttributeDef(string shortName = null)
        {
            return new HwAttributeDef(shortName);
        }

        public virtual IHwAttributeLiteralDef CreateHwAttributeLiteralDef(string shortName = null)
        {
            return new HwAttributeLiteralDef(shortName);
        }

        public virtual IHwAttributeValue CreateHwAttributeValue()
        {
            return new HwAttributeValue();
        }

        public virtual IHwCategory CreateHwCategory(string shortName = null)
        {
            return new HwCategory(shortName);
        }

        public virtual IHwElement CreateHwElement(string shortName = null)
        {
            return new HwElement(shortName);
        }

        /// <summary>
        /// HwElementConnector, HwPinConnector, HwPinGroupConnector and HwPinGroupContent are all
        /// unnamed, unlike HwElement, HwPin and HwPinGroup. Nothing passed here tells a connector
        /// what it connects.
        /// </summary>
        public virtual IHwElementConnector CreateHwElementConnector()
        {
            return new HwElementConnector();
        }

        public virtual IHwElementRefConditional CreateHwElementRefConditional()
        {
            return new HwElementRefConditional();
        }

        public virtual IHwPin CreateHwPin(string shortName = null)
        {
            return new HwPin(shortName);
        }

        public virtual IHwPinConnector CreateHwPinConnector()
        {
            return new HwPinConnector();
        }

        public virtual IHwPinGroup CreateHwPinGroup(string shortName = null)
        {
            return new HwPinGroup(shortName);
        }

        public virtual IHwPinGroupConnector CreateHwPinGroupConnector()
        {
            return new HwPinGroupConnector();
        }

        public virtual IHwPinGroupContent CreateHwPinGroupContent()
        {
            return new HwPinGroupContent();
        }

        public virtual IHwPortMapping CreateHwPortMapping()
        {
            return new HwPortMapping();
        }

        public virtual IHwType CreateHwType(string shortName = null)
        {
            return new HwType(shortName);
        }

        public virtual IIamModuleInstantiation CreateIamModuleInstantiation(string shortName = null)
        {
            return new IamModuleInstantiation(shortName);
        }

        public virtual IIcmpRule CreateIcmpRule()
        {
            return new IcmpRule();
        }

        public virtual IIdentifier CreateIdentifier()
        {
            return new Identifier();
        }

        public virtual IIdentifierSimpleObject CreateIdentifierSimpleObject()
        {
            return new IdentifierSimpleObject();
        }

        public virtual IIdraleZaElementRefConditional CreateIdraleZaElementRefConditional()
        {
            return new IdraleZaElementRefConditional();
        }

        public virtual IIdsDesign CreateIdsDesign(string shortName = null)
        {
            return new IdsDesign(shortName);
        }

        public virtual IIdsmContextProviderInterface CreateIdsmContextProviderInterface(string shortName = null)
        {
            return new IdsmContextProviderInterface(shortName);
        }

        /// <summary>
        /// The four Idsm interface types created here (ContextProvider, QualifiedEventReceiver,
        /// ReportingModeProvider and TimestampProvider) each have a Mapping counterpart, and both
        /// sides of each pair accept shortName. Creating an interface does not produce its mapping.
        /// </summary>
        public virtual IIdsmContextProviderMapping CreateIdsmContextProviderMapping(string shortName = null)
        {
            return new IdsmContextProviderMapping(shortName);
        }

        public virtual IIdsMgrCustomTimestampNeeds CreateIdsMgrCustomTimestampNeeds(string shortName = null)
        {
            return new IdsMgrCustomTimestampNeeds(shortName);
        }

        public virtual IIdsMgrNeeds CreateIdsMgrNeeds(string shortName = null)
        {
            return new IdsMgrNeeds(shortName);
        }

        public virtual IIdsmInstance CreateIdsmInstance(string shortName = null)
        {
            return new IdsmInstance(shortName);
        }

        public virtual IIdsmInstanceRefConditional CreateIdsmInstanceRefConditional()
        {
            return new IdsmInstanceRefConditional();
        }

        public virtual IIdsmModuleInstantiation CreateIdsmModuleInstantiation(string shortName = null)
        {
            return new IdsmModuleInstantiation(shortName);
        }

        public virtual IIdsmProperties CreateIdsmProperties(string shortName = null)
        {
            return new IdsmProperties(shortName);
        }

        public virtual IIdsmQualifiedEventReceiverInterface CreateIdsmQualifiedEventReceiverInterface(string shortName = null)
        {
            return new IdsmQualifiedEventReceiverInterface(shortName);
        }

        public virtual IIdsmQualifiedEventReceiverMapping CreateIdsmQualifiedEventReceiverMapping(string shortName = null)
        {
            return new IdsmQualifiedEventReceiverMapping(shortName);
        }

        public virtual IIdsmRateLimitation CreateIdsmRateLimitation(string shortName = null)
        {
            return new IdsmRateLimitation(shortName);
        }

        public virtual IIdsmRateLimitationRefConditional CreateIdsmRateLimitationRefConditional()
        {
            return new IdsmRateLimitationRefConditional();
        }

        public virtual IIdsmReportingModeProviderInterface CreateIdsmReportingModeProviderInterface(string shortName = null)
        {
            return new IdsmReportingModeProviderInterface(shortName);
        }

        public virtual IIdsmReportingModeProviderMapping CreateIdsmReportingModeProviderMapping(string shortName = null)
        {
            return new IdsmReportingModeProviderMapping(shortName);
        }

        /// <summary>
        /// IdsmSignatureSupportAp and IdsmSignatureSupportCp are distinct unnamed types. Neither
        /// method has a parameter that chooses between them, so the caller picks one by calling its
        /// creator.
        /// </summary>
        public virtual IIdsmSignatureSupportAp CreateIdsmSignatureSupportAp()
        {
            return new IdsmSignatureSupportAp();
        }

        public virtual IIdsmSignatureSupportCp CreateIdsmSignatureSupportCp()
        {
            return new IdsmSignatureSupportCp();
        }

        public virtual IIdsmTimestampProviderInterface CreateIdsmTimestampProviderInterface(string shortName = null)
        {
            return new IdsmTimestampProviderInterface(shortName);
        }

        public virtual IIdsmTimestampProviderMapping CreateIdsmTimestampProviderMapping(string shortName = null)
        {
            return new IdsmTimestampProviderMapping(shortName);
        }

        public virtual IIdsmTrafficLimitation CreateIdsmTrafficLimitation(string shortName = null)
        {
            return new IdsmTrafficLimitation(shortName);
        }

        public virtual IIdsmTrafficLimitationRefConditional CreateIdsmTrafficLimitationRefConditional()
        {
            return new IdsmTrafficLimitationRefConditional();
        }

        public virtual IIeee1722AcfBusPartRawDataStreamConsumerMapping CreateIeee1722AcfBusPartRawDataStreamConsumerMapping(string shortName = null)
        {
            return new Ieee1722AcfBusPartRawDataStreamConsumerMapping(shortName);
        }

        /// <summary>
        /// Three consumer mappings sit together here with near-identical names: AcfBusPart, AcfBus
        /// and the plain RawDataStreamConsumerMapping. Each builds its own class, so a caller must
        /// choose by the exact name.
        /// </summary>
        public virtual IIeee1722AcfBusRawDataStreamConsumerMapping CreateIeee1722AcfBusRawDataStreamConsumerMapping(string shortName = null)
        {
            return new Ieee1722AcfBusRawDataStreamConsumerMapping(shortName);
        }

        public virtual IIeee1722RawDataStreamConsumerInterface CreateIeee1722RawDataStreamConsumerInterface(string shortName = null)
        {
            return new Ieee1722RawDataStreamConsumerInterface(shortName);
        }

        public virtual IIeee1722RawDataStreamConsumerMapping CreateIeee1722RawDataStreamConsumerMapping(string shortName = null)
        {
            return new Ieee1722RawDataStreamConsumerMapping(shortName);
        }

        public virtual IIeee1722RawDataStreamProducerInterface CreateIeee1722RawDataStreamProducerInterface(string shortName = null)
        {
            return new Ieee1722RawDataStreamProducerInterface(shortName);
        }

        public virtual IIeee1722RawDataStreamProducerMapping CreateIeee1722RawDataStreamProducerMapping(string shortName = null)
        {
            return new Ieee1722RawDataStreamProducerMapping(shortName);
        }

        /// <summary>
        /// Ieee1722Tp itself is unnamed. Within the Ieee1722Tp family, the only other unnamed
        /// creator is Ieee1722TpConnectionRefConditional; the config, frame and connection types
        /// all take shortName.
        /// </summary>
        public virtual IIeee1722Tp CreateIeee1722Tp()
        {
            return new Ieee1722Tp();
        }

        public virtual IIeee1722TpAafConnection CreateIeee1722TpAafConnection(string shortName = null)
        {
            return new Ieee1722TpAafConnection(shortName);
        }

        public virtual IIeee1722TpAcfCan CreateIeee1722TpAcfCan(string shortName = null)
        {
            return new Ieee1722TpAcfCan(shortName);
        }

        public virtual IIeee1722TpAcfCanPart CreateIeee1722TpAcfCanPart(string shortName = null)
        {
            return new Ieee1722TpAcfCanPart(shortName);
        }

        public virtual IIeee1722TpAcfConnection CreateIeee1722TpAcfConnection(string shortName = null)
        {
            return new Ieee1722TpAcfConnection(shortName);
        }

        public virtual IIeee1722TpAcfLin CreateIeee1722TpAcfLin(string shortName = null)
        {
            return new Ieee1722TpAcfLin(shortName);
        }

        public virtual IIeee1722TpAcfLinPart CreateIeee1722TpAcfLinPart(string shortName = null)
        {
            return new Ieee1722TpAcfLinPart(shortName);
        }

        public virtual IIeee1722TpConfig CreateIeee1722TpConfig(string shortName = null)
        {
            return new Ieee1722TpConfig(shortName);
        }

        public virtual IIeee1722TpConnectionRefConditional CreateIeee1722TpConnectionRefConditional()
        {
            return new Ieee1722TpConnectionRefConditional();
        }

        public virtual IIeee1722TpCrfConnection CreateIeee1722TpCrfConnection(string shortName = null)
        {
            return new Ieee1722TpCrfConnection(shortName);
        }

        public virtual IIeee1722TpEthernetFrame CreateIeee1722TpEthernetFrame(string shortName = null)
        {
            return new Ieee1722TpEthernetFrame(shortName);
        }

        public virtual IIeee1722TpIidcConnection CreateIeee1722TpIidcConnection(string shortName = null)
        {
            return new Ieee1722TpIidcConnection(shortName);
        }

        public virtual IIeee1722TpRvfConnection CreateIeee1722TpRvfConnection(string shortName = null)
        {
            return new Ieee1722TpRvfConnection(shortName);
        }

        /// <summary>
        /// ImplementationDataType and ImplementationDataTypeElement take shortName, while the four
        /// reference types after them do not. A created element is not attached to any data type by
        /// this factory.
        /// </summary>
        public virtual IImplementationDataType CreateImplementationDataType(string shortName = null)
        {
            return new ImplementationDataType(shortName);
        }

        public virtual IImplementationDataTypeElement CreateImplementationDataTypeElement(string shortName = null)
        {
            return new ImplementationDataTypeElement(shortName);
        }

        public virtual IImplementationDataTypeElementInPortInterfaceRef CreateImplementationDataTypeElementInPortInterfaceRef()
        {
            return new ImplementationDataTypeElementInPortInterfaceRef();
        }

        public virtual IImplementationDataTypeElementInSystemRef CreateImplementationDataTypeElementInSystemRef()
        {
            return new ImplementationDataTypeElementInSystemRef();
        }

        public virtual IImplementationDataTypeSubElementRef CreateImplementationDataTypeSubElementRef()
        {
            return new ImplementationDataTypeSubElementRef();
        }

        public virtual IImplementationElementInParameterInstanceRef CreateImplementationElementInParameterInstanceRef()
        {
            return new ImplementationElementInParameterInstanceRef();
        }

        public virtual IImpositionTime CreateImpositionTime(string shortName = null)
        {
            return new ImpositionTime(shortName);
        }

        public virtual IImpositionTimeDefinitionGroup CreateImpositionTimeDefinitionGroup(string shortName = null)
        {
            return new ImpositionTimeDefinitionGroup(shortName);
        }

        public virtual IIncludedDataTypeSet CreateIncludedDataTypeSet()
        {
            return new IncludedDataTypeSet();
        }

        public virtual IIncludedModeDeclarationGroupSet CreateIncludedModeDeclarationGroupSet()
        {
            return new IncludedModeDeclarationGroupSet();
        }

        public virtual IIndentSample CreateIndentSample()
        {
            return new IndentSample();
        }

        public virtual IIndexedArrayElement CreateIndexedArrayElement()
        {
            return new IndexedArrayElement();
        }

        public virtual IIndexEntry CreateIndexEntry()
        {
            return new IndexEntry();
        }

        public virtual IIndicatorStatusNeeds CreateIndicatorStatusNeeds(string shortName = null)
        {
            return new IndicatorStatusNeeds(shortName);
        }

        public virtual IInfrastructureServices CreateInfrastructureServices()
        {
            return new InfrastructureServices();
        }

        public virtual IInitEvent CreateInitEvent(string shortName = null)
        {
            return new InitEvent(shortName);
        }

        public virtual IInitialSdDelayConfig CreateInitialSdDelayConfig()
        {
            return new InitialSdDelayConfig();
        }

        /// <summary>
        /// The four InCompositionInstanceRef types that start here are all created unnamed. No
        /// method here supplies their targets as arguments.
        /// </summary>
        public virtual IInnerDataPrototypeGroupInCompositionInstanceRef CreateInnerDataPrototypeGroupInCompositionInstanceRef()
        {
            return new InnerDataPrototypeGroupInCompositionInstanceRef();
        }

        public virtual IInnerPortGroupInCompositionInstanceRef CreateInnerPortGroupInCompositionInstanceRef()
        {
            return new InnerPortGroupInCompositionInstanceRef();
        }

        public virtual IInnerRunnableEntityGroupInCompositionInstanceRef CreateInnerRunnableEntityGroupInCompositionInstanceRef()
        {
            return new InnerRunnableEntityGroupInCompositionInstanceRef();
        }

        public virtual IInstanceEventInCompositionInstanceRef CreateInstanceEventInCompositionInstanceRef()
        {
            return new InstanceEventInCompositionInstanceRef();
        }

        public virtual IInstantiationDataDefProps CreateInstantiationDataDefProps()
        {
            return new InstantiationDataDefProps();
        }

        public virtual IInstantiationTimingEventProps CreateInstantiationTimingEventProps()
        {
            return new InstantiationTimingEventProps();
        }

        /// <summary>
        /// IntegerObject and IntegerValueVariationPoint mirror FloatObject and
        /// FloatValueVariationPoint at the top. All four are created without a name, as are
        /// Ip4AddressStringObject and Ip6AddressStringObject further down.
        /// </summary>
        public virtual IIntegerObject CreateIntegerObject()
        {
            return new IntegerObject();
        }

        public virtual IIntegerValueVariationPoint CreateIntegerValueVariationPoint()
        {
            return new IntegerValueVariationPoint();
        }

        public virtual IInterfaceMapping CreateInterfaceMapping(string shortName = null)
        {
            return new InterfaceMapping(shortName);
        }

        public virtual IInternalConstrs CreateInternalConstrs()
        {
            return new InternalConstrs();
        }

        public virtual IInternalTriggeringPoint CreateInternalTriggeringPoint(string shortName = null)
        {
            return new InternalTriggeringPoint(shortName);
        }

        public virtual IInternalTriggerOccurredEvent CreateInternalTriggerOccurredEvent(string shortName = null)
        {
            return new InternalTriggerOccurredEvent(shortName);
        }

        public virtual IInterpolationRoutine CreateInterpolationRoutine()
        {
            return new InterpolationRoutine();
        }

        public virtual IInterpolationRoutineMapping CreateInterpolationRoutineMapping()
        {
            return new InterpolationRoutineMapping();
        }

        /// <summary>
        /// Of the three interpolation types, only InterpolationRoutineMappingSet accepts a
        /// shortName; the routine and the mapping are created unnamed.
        /// </summary>
        public virtual IInterpolationRoutineMappingSet CreateInterpolationRoutineMappingSet(string shortName = null)
        {
            return new InterpolationRoutineMappingSet(shortName);
        }

        public virtual IInvalidationPolicy CreateInvalidationPolicy()
        {
            return new InvalidationPolicy();
        }

        public virtual IInvertCondition CreateInvertCondition()
        {
            return new InvertCondition();
        }

        /// <summary>
        /// Because this method and every other here is virtual, creation can be intercepted by a
        /// subclass or by a mocking library that overrides virtual members. Calling code can then
        /// run without real IoHwAbstractionServerAnnotation objects being built.
        /// </summary>
        public virtual IIoHwAbstractionServerAnnotation CreateIoHwAbstractionServerAnnotation()
        {
            return new IoHwAbstractionServerAnnotation();
        }

        public virtual IIp4AddressStringObject CreateIp4AddressStringObject()
        {
            return new Ip4AddressStringObject();
        }

        public virtual IIp6AddressStringObject CreateIp6AddressStringObject()
        {
            return new Ip6AddressStringObject();
        }

        public virtual IIPduMapping CreateIPduMapping()
        {
            return new IPduMapping();
        }

        public virtual IIPduPort CreateIPduPort(string shortName = null)
        {
            return new IPduPort(shortName);
        }

        public virtual IIPduTiming CreateIPduTiming()
        {
            return new IPduTiming();
        }

        public virtual IIpIamAuthenticConnectionProps CreateIpIamAuthenticConnectionProps()
        {
            return new IpIamAuthenticConnectionProps();
        }

        public virtual IIpIamRemoteSubject CreateIpIamRemoteSubject(string shortName = null)
        {
            return new IpIamRemoteSubject(shortName);
        }

        /// <summary>
        /// IpSecConfigProps, next, accepts shortName while IpSecConfig does not, so code building
        /// both needs the two different call shapes.
        /// </summary>
        public virtual IIpSecConfig CreateIpSecConfig()
        {
            return new IpSecConfig();
        }

        public virtual IIpSecConfigProps CreateIpSecConfigProps(string shortName = null)
        {
            return new IpSecConfigProps(shortName);
        }

        public virtual IIpSecIamRemoteSubject CreateIpSecIamRemoteSubject(string shortName = null)
        {
            return new IpSecIamRemoteSubject(shortName);
        }

        public virtual IIpSecRule CreateIpSecRule(string shortName = null)
        {
            return new IpSecRule(shortName);
        }

        public virtual IIpv4ArpProps CreateIpv4ArpProps()
        {
            return new Ipv4ArpProps();
        }

        public virtual IIpv4AutoIpProps CreateIpv4AutoIpProps()
        {
            return new Ipv4AutoIpProps();
        }

        /// <summary>
        /// Ipv4Configuration, Ipv4DhcpServerConfiguration and the Ipv4 props and rule types are all
        /// unnamed, as are their Ipv6 counterparts below. Of the Ipv6 members, only the
        /// IPv6ExtHeaderFilter pair accepts a shortName.
        /// </summary>
        public virtual IIpv4Configuration CreateIpv4Configuration()
        {
            return new Ipv4Configuration();
        }

        public virtual IIpv4DhcpServerConfiguration CreateIpv4DhcpServerConfiguration()
        {
            return new Ipv4DhcpServerConfiguration();
        }

        public virtual IIpv4FragmentationProps CreateIpv4FragmentationProps()
        {
            return new Ipv4FragmentationProps();
        }

        public virtual IIpv4Props CreateIpv4Props()
        {
            return new Ipv4Props();
        }

        public virtual IIpv4Rule CreateIpv4Rule()
        {
            return new Ipv4Rule();
        }

        public virtual IIpv6Configuration CreateIpv6Configuration()
        {
            return new Ipv6Configuration();
        }

        public virtual IIpv6DhcpServerConfiguration CreateIpv6DhcpServerConfiguration()
        {
            return new Ipv6DhcpServerConfiguration();
        }

        /// <summary>
        /// This method spells the prefix IPv6, while its neighbours use Ipv6. C# identifiers are
        /// case-sensitive, so CreateIpv6ExtHeaderFilterList does not exist and the exact casing
        /// must be used. A case-insensitive sort still places the method among the Ipv6 members.
        /// </summary>
        public virtual IIPv6ExtHeaderFilterList CreateIPv6ExtHeaderFilterList(string shortName = null)
        {
            return new IPv6ExtHeaderFilterList(shortName);
        }

        public virtual IIPv6ExtHeaderFilterSet CreateIPv6ExtHeaderFilterSet(string shortName = null)
        {
            return new IPv6ExtHeaderFilterSet(shortName);
        }

        public virtual IIpv6FragmentationProps CreateIpv6FragmentationProps()
        {
            return new Ipv6FragmentationProps();
        }

        public virtual IIpv6NdpProps CreateIpv6NdpProps()
        {
            return new Ipv6NdpProps();
        }

        public virtual IIpv6Props CreateIpv6Props()
        {
            return new Ipv6Props();
        }

        public virtual IIpv6Rule CreateIpv6Rule()
        {
            return new Ipv6Rule();
        }

        public virtual IISignal CreateISignal(string shortName = null)
        {
            return new ISignal(shortName);
        }

        public virtual IISignalGroup CreateISignalGroup(string shortName = null)
        {
            return new ISignalGroup(shortName);
        }

        public virtual IISignalIPdu CreateISignalIPdu(string shortName = null)
        {
            return new ISignalIPdu(shortName);
        }

        public virtual IISignalIPduGroup CreateISignalIPduGroup(string shortName = null)
        {
            return new ISignalIPduGroup(shortName);
        }

        public virtual IISignalIPduRefConditional CreateISignalIPduRefConditional()
        {
            return new ISignalIPduRefConditional();
        }

        public virtual IISignalMapping CreateISignalMapping()
        {
            return new ISignalMapping();
        }

        public virtual IISignalPort CreateISignalPort(string shortName = null)
        {
            return new ISignalPort(shortName);
        }

        public virtual IISignalProps CreateISignalProps()
        {
            return new ISignalProps();
        }

        /// <summary>
        /// ISignalToIPduMapping takes shortName while ISignalMapping above does not, so the mapping
        /// types in this family do not share one call shape.
        /// </summary>
        public virtual IISignalToIPduMapping CreateISignalToIPduMapping(string shortName = null)
        {
            return new ISignalToIPduMapping(shortName);
        }

        public virtual IISignalTriggering CreateISignalTriggering(string shortName = null)
        {
            return new ISignalTriggering(shortName);
        }

        public virtual IISignalTriggeringRefConditional CreateISignalTriggeringRefConditional()
        {
            return new ISignalTriggeringRefConditional();
        }

        public virtual IItem CreateItem()
        {
            return new Item();
        }

        /// <summary>
        /// J1939Cluster is named, while J1939ClusterConditional below is not. Creating the cluster
        /// produces no conditional wrapper; that comes only from the separate call.
        /// </summary>
        public virtual IJ1939Cluster CreateJ1939Cluster(string shortName = null)
        {
            return new J1939Cluster(shortName);
        }

        public virtual IJ1939ClusterConditional CreateJ1939ClusterConditional()
        {
            return new J1939ClusterConditional();
        }

        public virtual IJ1939ControllerApplication CreateJ1939ControllerApplication(string shortName = null)
        {
            return new J1939ControllerApplication(shortName);
        }

        /// <summary>
        /// This mapping is created unnamed, unlike mappings such as IdsmTimestampProviderMapping,
        /// which take shortName. A Mapping suffix alone therefore does not tell which call shape
        /// applies.
        /// </summary>
        public virtual IJ1939ControllerApplicationToJ1939NmNodeMapping CreateJ1939ControllerApplicationToJ1939NmNodeMapping()
        {
            return new J1939ControllerApplicationToJ1939NmNodeMapping();
        }

        public virtual IJ1939DcmDm19Support CreateJ1939DcmDm19Support(string shortName = null)
        {
            return new J1939DcmDm19Support(shortName);
        }

        public virtual IJ1939DcmIPdu CreateJ1939DcmIPdu(string shortName = null)
        {
            return new J1939DcmIPdu(shortName);
        }

        public virtual IJ1939NmCluster CreateJ1939NmCluster(string shortName = null)
        {
            return new J1939NmCluster(shortName);
        }

        public virtual IJ1939NmEcu CreateJ1939NmEcu()
        {
            return new J1939NmEcu();
        }

        public virtual IJ1939NmNode CreateJ1939NmNode(string shortName = null)
        {
            return new J1939NmNode(shortName);
        }

        public virtual IJ1939NodeName CreateJ1939NodeName()
        {
            return new J1939NodeName();
        }

        public virtual IJ1939ProtectedIPdu CreateJ1939ProtectedIPdu(string shortName = null)
        {
            return new J1939ProtectedIPdu(shortName);
        }

        public virtual IJ1939RmIncomingRequestServiceNeeds CreateJ1939RmIncomingRequestServiceNeeds(string shortName = null)
        {
            return new J1939RmIncomingRequestServiceNeeds(shortName);
        }

        public virtual IJ1939RmOutgoingRequestServiceNeeds CreateJ1939RmOutgoingRequestServiceNeeds(string shortName = null)
        {
            return new J1939RmOutgoingRequestServiceNeeds(shortName);
        }

        public virtual IJ1939SharedAddressCluster CreateJ1939SharedAddressCluster(string shortName = null)
        {
            return new J1939SharedAddressCluster(shortName);
        }

        public virtual IJ1939TpConfig CreateJ1939TpConfig(string shortName = null)
        {
            return new J1939TpConfig(shortName);
        }

        /// <summary>
        /// J1939TpConnection is unnamed, whereas GenericTpConnection earlier takes shortName. Code
        /// that creates connections of several kinds cannot treat them through one delegate or
        /// helper signature.
        /// </summary>
        public virtual IJ1939TpConnection CreateJ1939TpConnection()
        {
            return new J1939TpConnection();
        }

        public virtual IJ1939TpNode CreateJ1939TpNode(string shortName = null)
        {
            return new J1939TpNode(shortName);
        }

        public virtual IJ1939TpPg CreateJ1939TpPg()
        {
            return new J1939TpPg();
        }

        /// <summary>
        /// Keyword and KeywordSet both accept shortName. Creating a Keyword does not add it to any
        /// KeywordSet, and a new KeywordSet starts from whatever its constructor sets.
        /// </summary>
        public virtual IKeyword CreateKeyword(string shortName = null)
        {
            return new Keyword(shortName);
        }

        public virtual IKeywordSet CreateKeywordSet(string shortName = null)
        {
            return new KeywordSet(shortName);
        }

        /// <summary>
        /// LabeledItem and LabeledList, like Item above, are created unnamed. The list is not
        /// filled with items by this call.
        /// </summary>
        public virtual ILabeledItem CreateLabeledItem()
        {
            return new LabeledItem();
        }

        public virtual ILabeledList CreateLabeledList()
        {
            return new LabeledList();
        }

        public virtual ILatencyTimingConstraint CreateLatencyTimingConstraint(string shortName = null)
        {
            return new LatencyTimingConstraint(shortName);
        }

        public virtual ILGraphic CreateLGraphic()
        {
            return new LGraphic();
        }

        /// <summary>
        /// LifeCycleInfo is created unnamed and ends the alphabetical run that began with
        /// FloatObject.
        /// </summary>
        public virtual ILifeCycleInfo CreateLifeCycleInfo()
        {
            return new LifeCycleInfo();
        }

        #endregion
    }
}
