using System;
using System.Numerics;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	public partial class ReferrableObjectRef : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::IRef, global::ISdg_ChoiceItem, global::ISdgContents_ChoiceItem, global::IReferrableObjectRef, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef {

		#region Properties
		/// <summary>
		/// This is the only stored state for the reference. Every TargetAs property below reads and
		/// writes this one field, so there is no separate storage per element kind. Assigning
		/// through any view replaces the target seen by all the others. A null here makes every
		/// typed view return null as well.
		/// </summary>
		public global::IReferrable Target { get; set; }

		/// <summary>
		/// Each typed view reads with an "as" cast. When Target is null or does not implement the
		/// requested interface, the getter returns null rather than throwing. Callers must
		/// therefore null-check the result, because null can mean either "no target" or "target of
		/// a different kind". The setter assigns straight to Target with no type check. The
		/// assignment compiles without a cast, so IDiagnosticRequestUploadClass must convert
		/// implicitly to IReferrable.
		/// </summary>
		public global::IDiagnosticRequestUploadClass TargetAsDiagnosticRequestUploadClass { get {return Target as IDiagnosticRequestUploadClass;} set {Target = value;} }

		/// <summary>
		/// Writing null through this view clears Target for every view, not only this one. The same
		/// holds for every TargetAs setter in this class.
		/// </summary>
		public global::IDiagnosticRequestVehicleInfo TargetAsDiagnosticRequestVehicleInfo { get {return Target as IDiagnosticRequestVehicleInfo;} set {Target = value;} }

		public global::IDiagnosticRequestVehicleInfoClass TargetAsDiagnosticRequestVehicleInfoClass { get {return Target as IDiagnosticRequestVehicleInfoClass;} set {Target = value;} }

		/// <summary>
		/// After a value is set through this view, reading another view returns non-null only if
		/// the same object also implements that other interface. For example, setting an
		/// IDiagnosticResponseOnEvent and then reading TargetAsDiagnosticRoutine gives null unless
		/// the object implements both.
		/// </summary>
		public global::IDiagnosticResponseOnEvent TargetAsDiagnosticResponseOnEvent { get {return Target as IDiagnosticResponseOnEvent;} set {Target = value;} }

		public global::IDiagnosticResponseOnEventClass TargetAsDiagnosticResponseOnEventClass { get {return Target as IDiagnosticResponseOnEventClass;} set {Target = value;} }

		public global::IDiagnosticResponseOnEventNeeds TargetAsDiagnosticResponseOnEventNeeds { get {return Target as IDiagnosticResponseOnEventNeeds;} set {Target = value;} }

		/// <summary>
		/// A read followed by a write through a different view is not a conversion. The setter
		/// stores the same object reference, and the getter only re-casts it.
		/// </summary>
		public global::IDiagnosticRoutine TargetAsDiagnosticRoutine { get {return Target as IDiagnosticRoutine;} set {Target = value;} }

		public global::IDiagnosticRoutineControl TargetAsDiagnosticRoutineControl { get {return Target as IDiagnosticRoutineControl;} set {Target = value;} }

		public global::IDiagnosticRoutineControlClass TargetAsDiagnosticRoutineControlClass { get {return Target as IDiagnosticRoutineControlClass;} set {Target = value;} }

		public global::IDiagnosticRoutineGenericInterface TargetAsDiagnosticRoutineGenericInterface { get {return Target as IDiagnosticRoutineGenericInterface;} set {Target = value;} }

		public global::IDiagnosticRoutineInterface TargetAsDiagnosticRoutineInterface { get {return Target as IDiagnosticRoutineInterface;} set {Target = value;} }

		public global::IDiagnosticRoutineNeeds TargetAsDiagnosticRoutineNeeds { get {return Target as IDiagnosticRoutineNeeds;} set {Target = value;} }

		public global::IDiagnosticSecureCodingMapping TargetAsDiagnosticSecureCodingMapping { get {return Target as IDiagnosticSecureCodingMapping;} set {Target = value;} }

		/// <summary>
		/// Reading this view never changes Target. A failed cast leaves the stored reference as it
		/// was, so probing several views in turn has no side effects.
		/// </summary>
		public global::IDiagnosticSecurityAccess TargetAsDiagnosticSecurityAccess { get {return Target as IDiagnosticSecurityAccess;} set {Target = value;} }

		public global::IDiagnosticSecurityAccessClass TargetAsDiagnosticSecurityAccessClass { get {return Target as IDiagnosticSecurityAccessClass;} set {Target = value;} }

		public global::IDiagnosticSecurityEventReportingModeMapping TargetAsDiagnosticSecurityEventReportingModeMapping { get {return Target as IDiagnosticSecurityEventReportingModeMapping;} set {Target = value;} }

		public global::IDiagnosticSecurityLevel TargetAsDiagnosticSecurityLevel { get {return Target as IDiagnosticSecurityLevel;} set {Target = value;} }

		public global::IDiagnosticSecurityLevelInterface TargetAsDiagnosticSecurityLevelInterface { get {return Target as IDiagnosticSecurityLevelInterface;} set {Target = value;} }

		public global::IDiagnosticSecurityLevelPortMapping TargetAsDiagnosticSecurityLevelPortMapping { get {return Target as IDiagnosticSecurityLevelPortMapping;} set {Target = value;} }

		public global::IDiagnosticServiceDataMapping TargetAsDiagnosticServiceDataMapping { get {return Target as IDiagnosticServiceDataMapping;} set {Target = value;} }

		public global::IDiagnosticServiceGenericMapping TargetAsDiagnosticServiceGenericMapping { get {return Target as IDiagnosticServiceGenericMapping;} set {Target = value;} }

		public global::IDiagnosticServiceSwMapping TargetAsDiagnosticServiceSwMapping { get {return Target as IDiagnosticServiceSwMapping;} set {Target = value;} }

		public global::IDiagnosticServiceTable TargetAsDiagnosticServiceTable { get {return Target as IDiagnosticServiceTable;} set {Target = value;} }

		public global::IDiagnosticServiceValidationInterface TargetAsDiagnosticServiceValidationInterface { get {return Target as IDiagnosticServiceValidationInterface;} set {Target = value;} }

		public global::IDiagnosticServiceValidationMapping TargetAsDiagnosticServiceValidationMapping { get {return Target as IDiagnosticServiceValidationMapping;} set {Target = value;} }

		/// <summary>
		/// Views whose names share a prefix, such as Session, SessionControl and
		/// SessionControlClass, are separate casts. A non-null result from one says nothing about
		/// the others unless the object implements those interfaces too.
		/// </summary>
		public global::IDiagnosticSession TargetAsDiagnosticSession { get {return Target as IDiagnosticSession;} set {Target = value;} }

		public global::IDiagnosticSessionControl TargetAsDiagnosticSessionControl { get {return Target as IDiagnosticSessionControl;} set {Target = value;} }

		public global::IDiagnosticSessionControlClass TargetAsDiagnosticSessionControlClass { get {return Target as IDiagnosticSessionControlClass;} set {Target = value;} }

		public global::IDiagnosticSovdAuthorizationInterface TargetAsDiagnosticSovdAuthorizationInterface { get {return Target as IDiagnosticSovdAuthorizationInterface;} set {Target = value;} }

		public global::IDiagnosticSovdAuthorizationPortMapping TargetAsDiagnosticSovdAuthorizationPortMapping { get {return Target as IDiagnosticSovdAuthorizationPortMapping;} set {Target = value;} }

		public global::IDiagnosticSovdBulkData TargetAsDiagnosticSovdBulkData { get {return Target as IDiagnosticSovdBulkData;} set {Target = value;} }

		public global::IDiagnosticSovdBulkDataInterface TargetAsDiagnosticSovdBulkDataInterface { get {return Target as IDiagnosticSovdBulkDataInterface;} set {Target = value;} }

		public global::IDiagnosticSovdBulkDataPortMapping TargetAsDiagnosticSovdBulkDataPortMapping { get {return Target as IDiagnosticSovdBulkDataPortMapping;} set {Target = value;} }

		public global::IDiagnosticSovdConfigurationBulkData TargetAsDiagnosticSovdConfigurationBulkData { get {return Target as IDiagnosticSovdConfigurationBulkData;} set {Target = value;} }

		public global::IDiagnosticSovdConfigurationDataIdentifierMapping TargetAsDiagnosticSovdConfigurationDataIdentifierMapping { get {return Target as IDiagnosticSovdConfigurationDataIdentifierMapping;} set {Target = value;} }

		public global::IDiagnosticSovdConfigurationInterface TargetAsDiagnosticSovdConfigurationInterface { get {return Target as IDiagnosticSovdConfigurationInterface;} set {Target = value;} }

		public global::IDiagnosticSovdConfigurationParameter TargetAsDiagnosticSovdConfigurationParameter { get {return Target as IDiagnosticSovdConfigurationParameter;} set {Target = value;} }

		public global::IDiagnosticSovdConfigurationPortMapping TargetAsDiagnosticSovdConfigurationPortMapping { get {return Target as IDiagnosticSovdConfigurationPortMapping;} set {Target = value;} }

		public global::IDiagnosticSovdFaultMemoryAccess TargetAsDiagnosticSovdFaultMemoryAccess { get {return Target as IDiagnosticSovdFaultMemoryAccess;} set {Target = value;} }

		public global::IDiagnosticSovdLock TargetAsDiagnosticSovdLock { get {return Target as IDiagnosticSovdLock;} set {Target = value;} }

		public global::IDiagnosticSovdLog TargetAsDiagnosticSovdLog { get {return Target as IDiagnosticSovdLog;} set {Target = value;} }

		public global::IDiagnosticSovdMethod TargetAsDiagnosticSovdMethod { get {return Target as IDiagnosticSovdMethod;} set {Target = value;} }

		public global::IDiagnosticSovdMethodPrimitive TargetAsDiagnosticSovdMethodPrimitive { get {return Target as IDiagnosticSovdMethodPrimitive;} set {Target = value;} }

		public global::IDiagnosticSovdProximityChallengeInterface TargetAsDiagnosticSovdProximityChallengeInterface { get {return Target as IDiagnosticSovdProximityChallengeInterface;} set {Target = value;} }

		public global::IDiagnosticSovdProximityChallengePortMapping TargetAsDiagnosticSovdProximityChallengePortMapping { get {return Target as IDiagnosticSovdProximityChallengePortMapping;} set {Target = value;} }

		public global::IDiagnosticSovdServiceValidationInterface TargetAsDiagnosticSovdServiceValidationInterface { get {return Target as IDiagnosticSovdServiceValidationInterface;} set {Target = value;} }

		public global::IDiagnosticSovdServiceValidationPortMapping TargetAsDiagnosticSovdServiceValidationPortMapping { get {return Target as IDiagnosticSovdServiceValidationPortMapping;} set {Target = value;} }

		public global::IDiagnosticSovdUpdate TargetAsDiagnosticSovdUpdate { get {return Target as IDiagnosticSovdUpdate;} set {Target = value;} }

		public global::IDiagnosticSovdUpdateInterface TargetAsDiagnosticSovdUpdateInterface { get {return Target as IDiagnosticSovdUpdateInterface;} set {Target = value;} }

		public global::IDiagnosticSovdUpdatePortMapping TargetAsDiagnosticSovdUpdatePortMapping { get {return Target as IDiagnosticSovdUpdatePortMapping;} set {Target = value;} }

		public global::IDiagnosticStartRoutine TargetAsDiagnosticStartRoutine { get {return Target as IDiagnosticStartRoutine;} set {Target = value;} }

		public global::IDiagnosticStopRoutine TargetAsDiagnosticStopRoutine { get {return Target as IDiagnosticStopRoutine;} set {Target = value;} }

		public global::IDiagnosticStorageCondition TargetAsDiagnosticStorageCondition { get {return Target as IDiagnosticStorageCondition;} set {Target = value;} }

		public global::IDiagnosticStorageConditionGroup TargetAsDiagnosticStorageConditionGroup { get {return Target as IDiagnosticStorageConditionGroup;} set {Target = value;} }

		public global::IDiagnosticStorageConditionNeeds TargetAsDiagnosticStorageConditionNeeds { get {return Target as IDiagnosticStorageConditionNeeds;} set {Target = value;} }

		public global::IDiagnosticStorageConditionPortMapping TargetAsDiagnosticStorageConditionPortMapping { get {return Target as IDiagnosticStorageConditionPortMapping;} set {Target = value;} }

		public global::IDiagnosticTestResult TargetAsDiagnosticTestResult { get {return Target as IDiagnosticTestResult;} set {Target = value;} }

		public global::IDiagnosticTestRoutineIdentifier TargetAsDiagnosticTestRoutineIdentifier { get {return Target as IDiagnosticTestRoutineIdentifier;} set {Target = value;} }

		public global::IDiagnosticTransferExit TargetAsDiagnosticTransferExit { get {return Target as IDiagnosticTransferExit;} set {Target = value;} }

		public global::IDiagnosticTransferExitClass TargetAsDiagnosticTransferExitClass { get {return Target as IDiagnosticTransferExitClass;} set {Target = value;} }

		public global::IDiagnosticTransmitCertificateInterface TargetAsDiagnosticTransmitCertificateInterface { get {return Target as IDiagnosticTransmitCertificateInterface;} set {Target = value;} }

		public global::IDiagnosticTroubleCodeGroup TargetAsDiagnosticTroubleCodeGroup { get {return Target as IDiagnosticTroubleCodeGroup;} set {Target = value;} }

		/// <summary>
		/// The J1939, Obd and Uds trouble-code views each cast on their own. An object implementing
		/// more than one of these interfaces is visible through each of them at the same time.
		/// </summary>
		public global::IDiagnosticTroubleCodeJ1939 TargetAsDiagnosticTroubleCodeJ1939 { get {return Target as IDiagnosticTroubleCodeJ1939;} set {Target = value;} }

		public global::IDiagnosticTroubleCodeObd TargetAsDiagnosticTroubleCodeObd { get {return Target as IDiagnosticTroubleCodeObd;} set {Target = value;} }

		public global::IDiagnosticTroubleCodeProps TargetAsDiagnosticTroubleCodeProps { get {return Target as IDiagnosticTroubleCodeProps;} set {Target = value;} }

		public global::IDiagnosticTroubleCodeUds TargetAsDiagnosticTroubleCodeUds { get {return Target as IDiagnosticTroubleCodeUds;} set {Target = value;} }

		public global::IDiagnosticTroubleCodeUdsToClearConditionGroupMapping TargetAsDiagnosticTroubleCodeUdsToClearConditionGroupMapping { get {return Target as IDiagnosticTroubleCodeUdsToClearConditionGroupMapping;} set {Target = value;} }

		public global::IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping TargetAsDiagnosticTroubleCodeUdsToTroubleCodeObdMapping { get {return Target as IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping;} set {Target = value;} }

		public global::IDiagnosticUploadDownloadNeeds TargetAsDiagnosticUploadDownloadNeeds { get {return Target as IDiagnosticUploadDownloadNeeds;} set {Target = value;} }

		public global::IDiagnosticUploadInterface TargetAsDiagnosticUploadInterface { get {return Target as IDiagnosticUploadInterface;} set {Target = value;} }

		public global::IDiagnosticValueNeeds TargetAsDiagnosticValueNeeds { get {return Target as IDiagnosticValueNeeds;} set {Target = value;} }

		public global::IDiagnosticVerifyCertificateBidirectional TargetAsDiagnosticVerifyCertificateBidirectional { get {return Target as IDiagnosticVerifyCertificateBidirectional;} set {Target = value;} }

		public global::IDiagnosticVerifyCertificateUnidirectional TargetAsDiagnosticVerifyCertificateUnidirectional { get {return Target as IDiagnosticVerifyCertificateUnidirectional;} set {Target = value;} }

		public global::IDiagnosticWriteDataByIdentifier TargetAsDiagnosticWriteDataByIdentifier { get {return Target as IDiagnosticWriteDataByIdentifier;} set {Target = value;} }

		public global::IDiagnosticWriteDataByIdentifierClass TargetAsDiagnosticWriteDataByIdentifierClass { get {return Target as IDiagnosticWriteDataByIdentifierClass;} set {Target = value;} }

		public global::IDiagnosticWriteMemoryByAddress TargetAsDiagnosticWriteMemoryByAddress { get {return Target as IDiagnosticWriteMemoryByAddress;} set {Target = value;} }

		public global::IDiagnosticWriteMemoryByAddressClass TargetAsDiagnosticWriteMemoryByAddressClass { get {return Target as IDiagnosticWriteMemoryByAddressClass;} set {Target = value;} }

		public global::IDiagnosticsCommunicationSecurityNeeds TargetAsDiagnosticsCommunicationSecurityNeeds { get {return Target as IDiagnosticsCommunicationSecurityNeeds;} set {Target = value;} }

		/// <summary>
		/// The Dlt views follow the same rule as the diagnostic ones. A null from the getter means
		/// Target is absent or is not an IDltApplication.
		/// </summary>
		public global::IDltApplication TargetAsDltApplication { get {return Target as IDltApplication;} set {Target = value;} }

		public global::IDltApplicationToProcessMapping TargetAsDltApplicationToProcessMapping { get {return Target as IDltApplicationToProcessMapping;} set {Target = value;} }

		public global::IDltArgument TargetAsDltArgument { get {return Target as IDltArgument;} set {Target = value;} }

		public global::IDltContext TargetAsDltContext { get {return Target as IDltContext;} set {Target = value;} }

		public global::IDltEcu TargetAsDltEcu { get {return Target as IDltEcu;} set {Target = value;} }

		public global::IDltLogChannel TargetAsDltLogChannel { get {return Target as IDltLogChannel;} set {Target = value;} }

		public global::IDltLogSink TargetAsDltLogSink { get {return Target as IDltLogSink;} set {Target = value;} }

		public global::IDltLogSinkToPortPrototypeMapping TargetAsDltLogSinkToPortPrototypeMapping { get {return Target as IDltLogSinkToPortPrototypeMapping;} set {Target = value;} }

		public global::IDltMessage TargetAsDltMessage { get {return Target as IDltMessage;} set {Target = value;} }

		public global::IDltMessageCollectionSet TargetAsDltMessageCollectionSet { get {return Target as IDltMessageCollectionSet;} set {Target = value;} }

		public global::IDltUserNeeds TargetAsDltUserNeeds { get {return Target as IDltUserNeeds;} set {Target = value;} }

		/// <summary>
		/// The DoIp views cast the shared Target like every other view. Setting a DoIp element here
		/// drops any diagnostic or ECU element that was referenced before.
		/// </summary>
		public global::IDoIpActivationLineNeeds TargetAsDoIpActivationLineNeeds { get {return Target as IDoIpActivationLineNeeds;} set {Target = value;} }

		public global::IDoIpFunctionalClusterDesign TargetAsDoIpFunctionalClusterDesign { get {return Target as IDoIpFunctionalClusterDesign;} set {Target = value;} }

		public global::IDoIpGidNeeds TargetAsDoIpGidNeeds { get {return Target as IDoIpGidNeeds;} set {Target = value;} }

		public global::IDoIpGidSynchronizationNeeds TargetAsDoIpGidSynchronizationNeeds { get {return Target as IDoIpGidSynchronizationNeeds;} set {Target = value;} }

		public global::IDoIpInstantiation TargetAsDoIpInstantiation { get {return Target as IDoIpInstantiation;} set {Target = value;} }

		public global::IDoIpInterface TargetAsDoIpInterface { get {return Target as IDoIpInterface;} set {Target = value;} }

		public global::IDoIpLogicAddress TargetAsDoIpLogicAddress { get {return Target as IDoIpLogicAddress;} set {Target = value;} }

		public global::IDoIpLogicTargetAddressProps TargetAsDoIpLogicTargetAddressProps { get {return Target as IDoIpLogicTargetAddressProps;} set {Target = value;} }

		public global::IDoIpLogicTesterAddressProps TargetAsDoIpLogicTesterAddressProps { get {return Target as IDoIpLogicTesterAddressProps;} set {Target = value;} }

		public global::IDoIpLogicalAddress TargetAsDoIpLogicalAddress { get {return Target as IDoIpLogicalAddress;} set {Target = value;} }

		public global::IDoIpNetworkConfigurationDesign TargetAsDoIpNetworkConfigurationDesign { get {return Target as IDoIpNetworkConfigurationDesign;} set {Target = value;} }

		public global::IDoIpPowerModeStatusNeeds TargetAsDoIpPowerModeStatusNeeds { get {return Target as IDoIpPowerModeStatusNeeds;} set {Target = value;} }

		public global::IDoIpRoutingActivation TargetAsDoIpRoutingActivation { get {return Target as IDoIpRoutingActivation;} set {Target = value;} }

		public global::IDoIpRoutingActivationAuthenticationNeeds TargetAsDoIpRoutingActivationAuthenticationNeeds { get {return Target as IDoIpRoutingActivationAuthenticationNeeds;} set {Target = value;} }

		public global::IDoIpRoutingActivationConfirmationNeeds TargetAsDoIpRoutingActivationConfirmationNeeds { get {return Target as IDoIpRoutingActivationConfirmationNeeds;} set {Target = value;} }

		public global::IDoIpTpConfig TargetAsDoIpTpConfig { get {return Target as IDoIpTpConfig;} set {Target = value;} }

		public global::IDocumentElementScope TargetAsDocumentElementScope { get {return Target as IDocumentElementScope;} set {Target = value;} }

		public global::IDocumentation TargetAsDocumentation { get {return Target as IDocumentation;} set {Target = value;} }

		public global::IDocumentationContext TargetAsDocumentationContext { get {return Target as IDocumentationContext;} set {Target = value;} }

		public global::IDtcStatusChangeNotificationNeeds TargetAsDtcStatusChangeNotificationNeeds { get {return Target as IDtcStatusChangeNotificationNeeds;} set {Target = value;} }

		/// <summary>
		/// The E2E and End2End views are distinct interfaces. A target implementing
		/// IE2EProfileConfiguration is not returned by TargetAsEndToEndProtection unless it also
		/// implements that interface.
		/// </summary>
		public global::IE2EProfileCompatibilityProps TargetAsE2EProfileCompatibilityProps { get {return Target as IE2EProfileCompatibilityProps;} set {Target = value;} }

		public global::IE2EProfileConfiguration TargetAsE2EProfileConfiguration { get {return Target as IE2EProfileConfiguration;} set {Target = value;} }

		public global::IE2EProfileConfigurationSet TargetAsE2EProfileConfigurationSet { get {return Target as IE2EProfileConfigurationSet;} set {Target = value;} }

		public global::IEcuAbstractionSwComponentType TargetAsEcuAbstractionSwComponentType { get {return Target as IEcuAbstractionSwComponentType;} set {Target = value;} }

		public global::IEcuInstance TargetAsEcuInstance { get {return Target as IEcuInstance;} set {Target = value;} }

		public global::IEcuMapping TargetAsEcuMapping { get {return Target as IEcuMapping;} set {Target = value;} }

		public global::IEcuPartition TargetAsEcuPartition { get {return Target as IEcuPartition;} set {Target = value;} }

		public global::IEcuStateMgrUserNeeds TargetAsEcuStateMgrUserNeeds { get {return Target as IEcuStateMgrUserNeeds;} set {Target = value;} }

		public global::IEcuTiming TargetAsEcuTiming { get {return Target as IEcuTiming;} set {Target = value;} }

		/// <summary>
		/// The Ecuc definition views each test for exactly one interface. If the definitions form
		/// an inheritance chain, a single object can answer several of these views at once.
		/// </summary>
		public global::IEcucAddInfoParamDef TargetAsEcucAddInfoParamDef { get {return Target as IEcucAddInfoParamDef;} set {Target = value;} }

		public global::IEcucBooleanParamDef TargetAsEcucBooleanParamDef { get {return Target as IEcucBooleanParamDef;} set {Target = value;} }

		public global::IEcucChoiceContainerDef TargetAsEcucChoiceContainerDef { get {return Target as IEcucChoiceContainerDef;} set {Target = value;} }

		public global::IEcucChoiceReferenceDef TargetAsEcucChoiceReferenceDef { get {return Target as IEcucChoiceReferenceDef;} set {Target = value;} }

		public global::IEcucContainerValue TargetAsEcucContainerValue { get {return Target as IEcucContainerValue;} set {Target = value;} }

		public global::IEcucDefinitionCollection TargetAsEcucDefinitionCollection { get {return Target as IEcucDefinitionCollection;} set {Target = value;} }

		public global::IEcucDestinationUriDef TargetAsEcucDestinationUriDef { get {return Target as IEcucDestinationUriDef;} set {Target = value;} }

		public global::IEcucDestinationUriDefSet TargetAsEcucDestinationUriDefSet { get {return Target as IEcucDestinationUriDefSet;} set {Target = value;} }

		public global::IEcucEnumerationLiteralDef TargetAsEcucEnumerationLiteralDef { get {return Target as IEcucEnumerationLiteralDef;} set {Target = value;} }

		public global::IEcucEnumerationParamDef TargetAsEcucEnumerationParamDef { get {return Target as IEcucEnumerationParamDef;} set {Target = value;} }

		public global::IEcucFloatParamDef TargetAsEcucFloatParamDef { get {return Target as IEcucFloatParamDef;} set {Target = value;} }

		public global::IEcucForeignReferenceDef TargetAsEcucForeignReferenceDef { get {return Target as IEcucForeignReferenceDef;} set {Target = value;} }

		public global::IEcucFunctionNameDef TargetAsEcucFunctionNameDef { get {return Target as IEcucFunctionNameDef;} set {Target = value;} }

		public global::IEcucInstanceReferenceDef TargetAsEcucInstanceReferenceDef { get {return Target as IEcucInstanceReferenceDef;} set {Target = value;} }

		public global::IEcucIntegerParamDef TargetAsEcucIntegerParamDef { get {return Target as IEcucIntegerParamDef;} set {Target = value;} }

		public global::IEcucLinkerSymbolDef TargetAsEcucLinkerSymbolDef { get {return Target as IEcucLinkerSymbolDef;} set {Target = value;} }

		public global::IEcucModuleConfigurationValues TargetAsEcucModuleConfigurationValues { get {return Target as IEcucModuleConfigurationValues;} set {Target = value;} }

		public global::IEcucModuleDef TargetAsEcucModuleDef { get {return Target as IEcucModuleDef;} set {Target = value;} }

		public global::IEcucMultilineStringParamDef TargetAsEcucMultilineStringParamDef { get {return Target as IEcucMultilineStringParamDef;} set {Target = value;} }

		public global::IEcucParamConfContainerDef TargetAsEcucParamConfContainerDef { get {return Target as IEcucParamConfContainerDef;} set {Target = value;} }

		public global::IEcucQuery TargetAsEcucQuery { get {return Target as IEcucQuery;} set {Target = value;} }

		public global::IEcucReferenceDef TargetAsEcucReferenceDef { get {return Target as IEcucReferenceDef;} set {Target = value;} }

		public global::IEcucStringParamDef TargetAsEcucStringParamDef { get {return Target as IEcucStringParamDef;} set {Target = value;} }

		public global::IEcucSymbolicNameReferenceDef TargetAsEcucSymbolicNameReferenceDef { get {return Target as IEcucSymbolicNameReferenceDef;} set {Target = value;} }

		public global::IEcucUriReferenceDef TargetAsEcucUriReferenceDef { get {return Target as IEcucUriReferenceDef;} set {Target = value;} }

		public global::IEcucValidationCondition TargetAsEcucValidationCondition { get {return Target as IEcucValidationCondition;} set {Target = value;} }

		public global::IEcucValueCollection TargetAsEcucValueCollection { get {return Target as IEcucValueCollection;} set {Target = value;} }

		public global::IEnd2EndEventProtectionProps TargetAsEnd2EndEventProtectionProps { get {return Target as IEnd2EndEventProtectionProps;} set {Target = value;} }

		public global::IEnd2EndMethodProtectionProps TargetAsEnd2EndMethodProtectionProps { get {return Target as IEnd2EndMethodProtectionProps;} set {Target = value;} }

		public global::IEndToEndProtection TargetAsEndToEndProtection { get {return Target as IEndToEndProtection;} set {Target = value;} }

		public global::IEndToEndProtectionSet TargetAsEndToEndProtectionSet { get {return Target as IEndToEndProtectionSet;} set {Target = value;} }

		public global::IEnumerationMappingTable TargetAsEnumerationMappingTable { get {return Target as IEnumerationMappingTable;} set {Target = value;} }

		/// <summary>
		/// These Ref-named views still expose the same Target object. They do not follow a further
		/// reference held by that target.
		/// </summary>
		public global::IEocEventRef TargetAsEocEventRef { get {return Target as IEocEventRef;} set {Target = value;} }

		public global::IEocExecutableEntityRef TargetAsEocExecutableEntityRef { get {return Target as IEocExecutableEntityRef;} set {Target = value;} }

		#endregion
	}
}
