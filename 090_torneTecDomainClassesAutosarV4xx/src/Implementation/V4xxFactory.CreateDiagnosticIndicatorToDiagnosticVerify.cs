/*
 * Builds model objects for diagnostic element kinds, one factory method per kind. Each method is
 * virtual and declared to return an interface type. It constructs a new instance of the matching
 * concrete class and returns it, doing nothing else. Most methods take an optional shortName that
 * defaults to null and pass it straight to the constructor; the others take no arguments and call
 * a parameterless constructor. The methods read and write no fields, so they can be called in any
 * order, and each call produces a distinct object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class V4xxFactory
    {
        /// <summary>
        /// The shortName argument is passed through unchanged, with no trimming, validation or null
        /// check, so any rule about it is enforced by the constructor or not at all. For example,
        /// CreateDiagnosticIndicatorInterface("Lamp") returns a new DiagnosticIndicatorInterface
        /// constructed with "Lamp". Calling it with no argument passes null to the same
        /// constructor.
        /// </summary>
        public virtual IDiagnosticIndicatorInterface CreateDiagnosticIndicatorInterface(string shortName = null) { return new DiagnosticIndicatorInterface(shortName); }
        public virtual IDiagnosticIndicatorNeeds CreateDiagnosticIndicatorNeeds(string shortName = null) { return new DiagnosticIndicatorNeeds(shortName); }
        public virtual IDiagnosticIndicatorPortMapping CreateDiagnosticIndicatorPortMapping(string shortName = null) { return new DiagnosticIndicatorPortMapping(shortName); }
        /// <summary>
        /// Unlike its neighbours, this method takes no short name and calls the parameterless
        /// constructor, so the factory supplies no name for the object. Any identifying data has to
        /// be set on the result afterwards through its interface.
        /// </summary>
        public virtual IDiagnosticIndicatorTypeEnumValueVariationPoint CreateDiagnosticIndicatorTypeEnumValueVariationPoint() { return new DiagnosticIndicatorTypeEnumValueVariationPoint(); }

        /// <summary>
        /// Callers receive IDiagnosticInfoType rather than the concrete class. Code written against
        /// this factory therefore keeps working if a derived factory overrides the method to return
        /// another class implementing the same interface.
        /// </summary>
        public virtual IDiagnosticInfoType CreateDiagnosticInfoType(string shortName = null) { return new DiagnosticInfoType(shortName); }
        public virtual IDiagnosticInhibitSourceEventMapping CreateDiagnosticInhibitSourceEventMapping(string shortName = null) { return new DiagnosticInhibitSourceEventMapping(shortName); }
        public virtual IDiagnosticIoControl CreateDiagnosticIoControl(string shortName = null) { return new DiagnosticIoControl(shortName); }
        public virtual IDiagnosticIoControlClass CreateDiagnosticIoControlClass(string shortName = null) { return new DiagnosticIoControlClass(shortName); }
        public virtual IDiagnosticIoControlNeeds CreateDiagnosticIoControlNeeds(string shortName = null) { return new DiagnosticIoControlNeeds(shortName); }
        public virtual IDiagnosticIumpr CreateDiagnosticIumpr(string shortName = null) { return new DiagnosticIumpr(shortName); }
        public virtual IDiagnosticIumprDenominatorGroup CreateDiagnosticIumprDenominatorGroup(string shortName = null) { return new DiagnosticIumprDenominatorGroup(shortName); }
        public virtual IDiagnosticIumprGroup CreateDiagnosticIumprGroup(string shortName = null) { return new DiagnosticIumprGroup(shortName); }
        /// <summary>
        /// This identifier is created without a short name, while the IUMPR group and mapping
        /// methods around it accept one. Code that builds these objects from input must not try to
        /// pass a name here, because the signature has no parameter for it.
        /// </summary>
        public virtual IDiagnosticIumprGroupIdentifier CreateDiagnosticIumprGroupIdentifier() { return new DiagnosticIumprGroupIdentifier(); }
        public virtual IDiagnosticIumprToFunctionIdentifierMapping CreateDiagnosticIumprToFunctionIdentifierMapping(string shortName = null) { return new DiagnosticIumprToFunctionIdentifierMapping(shortName); }
        /// <summary>
        /// Two calls with the same shortName, such as CreateDiagnosticJ1939Node("N1") made twice,
        /// return two separate objects. Nothing here looks up or reuses an earlier instance, so any
        /// check for duplicate names belongs to the code that stores the results.
        /// </summary>
        public virtual IDiagnosticJ1939ExpandedFreezeFrame CreateDiagnosticJ1939ExpandedFreezeFrame(string shortName = null) { return new DiagnosticJ1939ExpandedFreezeFrame(shortName); }
        public virtual IDiagnosticJ1939FreezeFrame CreateDiagnosticJ1939FreezeFrame(string shortName = null) { return new DiagnosticJ1939FreezeFrame(shortName); }
        public virtual IDiagnosticJ1939Node CreateDiagnosticJ1939Node(string shortName = null) { return new DiagnosticJ1939Node(shortName); }
        public virtual IDiagnosticJ1939Spn CreateDiagnosticJ1939Spn(string shortName = null) { return new DiagnosticJ1939Spn(shortName); }
        public virtual IDiagnosticJ1939SpnMapping CreateDiagnosticJ1939SpnMapping(string shortName = null) { return new DiagnosticJ1939SpnMapping(shortName); }
        public virtual IDiagnosticJ1939SwMapping CreateDiagnosticJ1939SwMapping(string shortName = null) { return new DiagnosticJ1939SwMapping(shortName); }

        /// <summary>
        /// These methods have no try blocks, so an exception thrown by a constructor reaches the
        /// caller unchanged. The caller gets either a fully constructed object or that exception,
        /// never a partly built result from the factory.
        /// </summary>
        public virtual IDiagnosticMasterToSlaveEventMapping CreateDiagnosticMasterToSlaveEventMapping(string shortName = null) { return new DiagnosticMasterToSlaveEventMapping(shortName); }
        public virtual IDiagnosticMasterToSlaveEventMappingSet CreateDiagnosticMasterToSlaveEventMappingSet(string shortName = null) { return new DiagnosticMasterToSlaveEventMappingSet(shortName); }
        public virtual IDiagnosticMeasurementIdentifier CreateDiagnosticMeasurementIdentifier(string shortName = null) { return new DiagnosticMeasurementIdentifier(shortName); }
        public virtual IDiagnosticMemoryDestinationMirror CreateDiagnosticMemoryDestinationMirror(string shortName = null) { return new DiagnosticMemoryDestinationMirror(shortName); }
        public virtual IDiagnosticMemoryDestinationPortMapping CreateDiagnosticMemoryDestinationPortMapping(string shortName = null) { return new DiagnosticMemoryDestinationPortMapping(shortName); }
        public virtual IDiagnosticMemoryDestinationPrimary CreateDiagnosticMemoryDestinationPrimary(string shortName = null) { return new DiagnosticMemoryDestinationPrimary(shortName); }
        public virtual IDiagnosticMemoryDestinationUserDefined CreateDiagnosticMemoryDestinationUserDefined(string shortName = null) { return new DiagnosticMemoryDestinationUserDefined(shortName); }
        public virtual IDiagnosticMemoryIdentifier CreateDiagnosticMemoryIdentifier(string shortName = null) { return new DiagnosticMemoryIdentifier(shortName); }
        public virtual IDiagnosticMonitorInterface CreateDiagnosticMonitorInterface(string shortName = null) { return new DiagnosticMonitorInterface(shortName); }
        public virtual IDiagnosticMonitorPortMapping CreateDiagnosticMonitorPortMapping(string shortName = null) { return new DiagnosticMonitorPortMapping(shortName); }
        public virtual IDiagnosticMultipleConditionInterface CreateDiagnosticMultipleConditionInterface(string shortName = null) { return new DiagnosticMultipleConditionInterface(shortName); }
        public virtual IDiagnosticMultipleConditionPortMapping CreateDiagnosticMultipleConditionPortMapping(string shortName = null) { return new DiagnosticMultipleConditionPortMapping(shortName); }
        public virtual IDiagnosticMultipleEventInterface CreateDiagnosticMultipleEventInterface(string shortName = null) { return new DiagnosticMultipleEventInterface(shortName); }
        public virtual IDiagnosticMultipleEventPortMapping CreateDiagnosticMultipleEventPortMapping(string shortName = null) { return new DiagnosticMultipleEventPortMapping(shortName); }
        public virtual IDiagnosticMultipleMonitorInterface CreateDiagnosticMultipleMonitorInterface(string shortName = null) { return new DiagnosticMultipleMonitorInterface(shortName); }
        public virtual IDiagnosticMultipleMonitorPortMapping CreateDiagnosticMultipleMonitorPortMapping(string shortName = null) { return new DiagnosticMultipleMonitorPortMapping(shortName); }


        /// <summary>
        /// Because every method is virtual, a derived factory can override just the operation-cycle
        /// methods, for example to return subclasses with extra behaviour, and inherit the rest
        /// unchanged. Callers typed against this factory will then get the overridden objects
        /// without any change on their side.
        /// </summary>
        public virtual IDiagnosticOperationCycle CreateDiagnosticOperationCycle(string shortName = null) { return new DiagnosticOperationCycle(shortName); }
        public virtual IDiagnosticOperationCycleInterface CreateDiagnosticOperationCycleInterface(string shortName = null) { return new DiagnosticOperationCycleInterface(shortName); }
        public virtual IDiagnosticOperationCycleNeeds CreateDiagnosticOperationCycleNeeds(string shortName = null) { return new DiagnosticOperationCycleNeeds(shortName); }
        public virtual IDiagnosticOperationCyclePortMapping CreateDiagnosticOperationCyclePortMapping(string shortName = null) { return new DiagnosticOperationCyclePortMapping(shortName); }
        /// <summary>
        /// The conditional reference object is built with the parameterless constructor, so it is
        /// not named through this factory. Code that needs to tell several of them apart must do so
        /// by the data it sets on them afterwards.
        /// </summary>
        public virtual IDiagnosticOperationCycleRefConditional CreateDiagnosticOperationCycleRefConditional() { return new DiagnosticOperationCycleRefConditional(); }

        /// <summary>
        /// CreateDiagnosticParameter takes no shortName, but CreateDiagnosticParameterElement just
        /// below does. Swapping one call for the other changes whether a name can be given at
        /// creation time, not just the returned type.
        /// </summary>
        public virtual IDiagnosticParameter CreateDiagnosticParameter() { return new DiagnosticParameter(); }
        public virtual IDiagnosticParameterElement CreateDiagnosticParameterElement(string shortName = null) { return new DiagnosticParameterElement(shortName); }
        /// <summary>
        /// The parameter-element access, support-info and periodic-rate methods in this block also
        /// use parameterless constructors. Each call still returns a new object; the lack of a name
        /// argument does not make the result shared or cached.
        /// </summary>
        public virtual IDiagnosticParameterElementAccess CreateDiagnosticParameterElementAccess() { return new DiagnosticParameterElementAccess(); }
        public virtual IDiagnosticParameterIdent CreateDiagnosticParameterIdent(string shortName = null) { return new DiagnosticParameterIdent(shortName); }
        public virtual IDiagnosticParameterIdentifier CreateDiagnosticParameterIdentifier(string shortName = null) { return new DiagnosticParameterIdentifier(shortName); }
        public virtual IDiagnosticParameterSupportInfo CreateDiagnosticParameterSupportInfo() { return new DiagnosticParameterSupportInfo(); }
        public virtual IDiagnosticPeriodicRate CreateDiagnosticPeriodicRate() { return new DiagnosticPeriodicRate(); }
        /// <summary>
        /// Passing an empty string is not the same as omitting the argument.
        /// CreateDiagnosticPowertrainFreezeFrame("") hands "" to the constructor, while
        /// CreateDiagnosticPowertrainFreezeFrame() hands null, and this method does not treat the
        /// two alike.
        /// </summary>
        public virtual IDiagnosticPowertrainFreezeFrame CreateDiagnosticPowertrainFreezeFrame(string shortName = null) { return new DiagnosticPowertrainFreezeFrame(shortName); }
        public virtual IDiagnosticProofOfOwnership CreateDiagnosticProofOfOwnership(string shortName = null) { return new DiagnosticProofOfOwnership(shortName); }
        public virtual IDiagnosticProtocol CreateDiagnosticProtocol(string shortName = null) { return new DiagnosticProtocol(shortName); }
        public virtual IDiagnosticProvidedDataMapping CreateDiagnosticProvidedDataMapping(string shortName = null) { return new DiagnosticProvidedDataMapping(shortName); }

        /// <summary>
        /// The service methods from here on mostly come in pairs: one creates the service object
        /// and the next creates its Class counterpart. Each member of a pair is built
        /// independently; neither method links the two objects, so any relation between them has to
        /// be set by the caller.
        /// </summary>
        public virtual IDiagnosticReadDataByIdentifier CreateDiagnosticReadDataByIdentifier(string shortName = null) { return new DiagnosticReadDataByIdentifier(shortName); }
        public virtual IDiagnosticReadDataByIdentifierClass CreateDiagnosticReadDataByIdentifierClass(string shortName = null) { return new DiagnosticReadDataByIdentifierClass(shortName); }
        public virtual IDiagnosticReadDataByPeriodicId CreateDiagnosticReadDataByPeriodicId(string shortName = null) { return new DiagnosticReadDataByPeriodicId(shortName); }
        public virtual IDiagnosticReadDataByPeriodicIdClass CreateDiagnosticReadDataByPeriodicIdClass(string shortName = null) { return new DiagnosticReadDataByPeriodicIdClass(shortName); }
        public virtual IDiagnosticReadDtcInformation CreateDiagnosticReadDtcInformation(string shortName = null) { return new DiagnosticReadDtcInformation(shortName); }
        public virtual IDiagnosticReadDtcInformationClass CreateDiagnosticReadDtcInformationClass(string shortName = null) { return new DiagnosticReadDtcInformationClass(shortName); }
        public virtual IDiagnosticReadMemoryByAddress CreateDiagnosticReadMemoryByAddress(string shortName = null) { return new DiagnosticReadMemoryByAddress(shortName); }
        public virtual IDiagnosticReadMemoryByAddressClass CreateDiagnosticReadMemoryByAddressClass(string shortName = null) { return new DiagnosticReadMemoryByAddressClass(shortName); }
        public virtual IDiagnosticReadScalingDataByIdentifier CreateDiagnosticReadScalingDataByIdentifier(string shortName = null) { return new DiagnosticReadScalingDataByIdentifier(shortName); }
        public virtual IDiagnosticReadScalingDataByIdentifierClass CreateDiagnosticReadScalingDataByIdentifierClass(string shortName = null) { return new DiagnosticReadScalingDataByIdentifierClass(shortName); }
        public virtual IDiagnosticRequestControlOfOnBoardDevice CreateDiagnosticRequestControlOfOnBoardDevice(string shortName = null) { return new DiagnosticRequestControlOfOnBoardDevice(shortName); }
        public virtual IDiagnosticRequestControlOfOnBoardDeviceClass CreateDiagnosticRequestControlOfOnBoardDeviceClass(string shortName = null) { return new DiagnosticRequestControlOfOnBoardDeviceClass(shortName); }
        public virtual IDiagnosticRequestCurrentPowertrainData CreateDiagnosticRequestCurrentPowertrainData(string shortName = null) { return new DiagnosticRequestCurrentPowertrainData(shortName); }
        public virtual IDiagnosticRequestCurrentPowertrainDataClass CreateDiagnosticRequestCurrentPowertrainDataClass(string shortName = null) { return new DiagnosticRequestCurrentPowertrainDataClass(shortName); }
        public virtual IDiagnosticRequestDownload CreateDiagnosticRequestDownload(string shortName = null) { return new DiagnosticRequestDownload(shortName); }
        public virtual IDiagnosticRequestDownloadClass CreateDiagnosticRequestDownloadClass(string shortName = null) { return new DiagnosticRequestDownloadClass(shortName); }
        public virtual IDiagnosticRequestEmissionRelatedDtc CreateDiagnosticRequestEmissionRelatedDtc(string shortName = null) { return new DiagnosticRequestEmissionRelatedDtc(shortName); }
        public virtual IDiagnosticRequestEmissionRelatedDtcClass CreateDiagnosticRequestEmissionRelatedDtcClass(string shortName = null) { return new DiagnosticRequestEmissionRelatedDtcClass(shortName); }
        public virtual IDiagnosticRequestEmissionRelatedDtcPermanentStatus CreateDiagnosticRequestEmissionRelatedDtcPermanentStatus(string shortName = null) { return new DiagnosticRequestEmissionRelatedDtcPermanentStatus(shortName); }
        public virtual IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass CreateDiagnosticRequestEmissionRelatedDtcPermanentStatusClass(string shortName = null) { return new DiagnosticRequestEmissionRelatedDtcPermanentStatusClass(shortName); }
        public virtual IDiagnosticRequestFileTransfer CreateDiagnosticRequestFileTransfer(string shortName = null) { return new DiagnosticRequestFileTransfer(shortName); }
        public virtual IDiagnosticRequestFileTransferClass CreateDiagnosticRequestFileTransferClass(string shortName = null) { return new DiagnosticRequestFileTransferClass(shortName); }
        /// <summary>
        /// The interface and needs objects for file transfer are also built independently of the
        /// transfer objects above. No method in this factory wires one created object to another.
        /// </summary>
        public virtual IDiagnosticRequestFileTransferInterface CreateDiagnosticRequestFileTransferInterface(string shortName = null) { return new DiagnosticRequestFileTransferInterface(shortName); }
        public virtual IDiagnosticRequestFileTransferNeeds CreateDiagnosticRequestFileTransferNeeds(string shortName = null) { return new DiagnosticRequestFileTransferNeeds(shortName); }
        public virtual IDiagnosticRequestOnBoardMonitoringTestResults CreateDiagnosticRequestOnBoardMonitoringTestResults(string shortName = null) { return new DiagnosticRequestOnBoardMonitoringTestResults(shortName); }
        public virtual IDiagnosticRequestOnBoardMonitoringTestResultsClass CreateDiagnosticRequestOnBoardMonitoringTestResultsClass(string shortName = null) { return new DiagnosticRequestOnBoardMonitoringTestResultsClass(shortName); }
        public virtual IDiagnosticRequestPowertrainFreezeFrameData CreateDiagnosticRequestPowertrainFreezeFrameData(string shortName = null) { return new DiagnosticRequestPowertrainFreezeFrameData(shortName); }
        public virtual IDiagnosticRequestPowertrainFreezeFrameDataClass CreateDiagnosticRequestPowertrainFreezeFrameDataClass(string shortName = null) { return new DiagnosticRequestPowertrainFreezeFrameDataClass(shortName); }
        public virtual IDiagnosticRequestRoutineResults CreateDiagnosticRequestRoutineResults(string shortName = null) { return new DiagnosticRequestRoutineResults(shortName); }
        public virtual IDiagnosticRequestUpload CreateDiagnosticRequestUpload(string shortName = null) { return new DiagnosticRequestUpload(shortName); }
        public virtual IDiagnosticRequestUploadClass CreateDiagnosticRequestUploadClass(string shortName = null) { return new DiagnosticRequestUploadClass(shortName); }
        public virtual IDiagnosticRequestVehicleInfo CreateDiagnosticRequestVehicleInfo(string shortName = null) { return new DiagnosticRequestVehicleInfo(shortName); }
        public virtual IDiagnosticRequestVehicleInfoClass CreateDiagnosticRequestVehicleInfoClass(string shortName = null) { return new DiagnosticRequestVehicleInfoClass(shortName); }
        /// <summary>
        /// As elsewhere, the returned object is typed by its interface. A caller that needs members
        /// only found on the concrete class would have to cast, and that cast would fail if an
        /// override returns a different implementation.
        /// </summary>
        public virtual IDiagnosticResponseOnEvent CreateDiagnosticResponseOnEvent(string shortName = null) { return new DiagnosticResponseOnEvent(shortName); }
        public virtual IDiagnosticResponseOnEventClass CreateDiagnosticResponseOnEventClass(string shortName = null) { return new DiagnosticResponseOnEventClass(shortName); }
        public virtual IDiagnosticResponseOnEventNeeds CreateDiagnosticResponseOnEventNeeds(string shortName = null) { return new DiagnosticResponseOnEventNeeds(shortName); }
        /// <summary>
        /// The routine methods here and the start/stop routine methods further down are separate
        /// entry points. Creating a DiagnosticRoutine does not also create start or stop objects;
        /// each must be requested with its own call.
        /// </summary>
        public virtual IDiagnosticRoutine CreateDiagnosticRoutine(string shortName = null) { return new DiagnosticRoutine(shortName); }
        public virtual IDiagnosticRoutineControl CreateDiagnosticRoutineControl(string shortName = null) { return new DiagnosticRoutineControl(shortName); }
        public virtual IDiagnosticRoutineControlClass CreateDiagnosticRoutineControlClass(string shortName = null) { return new DiagnosticRoutineControlClass(shortName); }
        public virtual IDiagnosticRoutineGenericInterface CreateDiagnosticRoutineGenericInterface(string shortName = null) { return new DiagnosticRoutineGenericInterface(shortName); }
        public virtual IDiagnosticRoutineInterface CreateDiagnosticRoutineInterface(string shortName = null) { return new DiagnosticRoutineInterface(shortName); }
        public virtual IDiagnosticRoutineNeeds CreateDiagnosticRoutineNeeds(string shortName = null) { return new DiagnosticRoutineNeeds(shortName); }

        /// <summary>
        /// Note the extra "s" in Diagnostics in both the interface and class names of this method,
        /// which sets it apart from the surrounding Diagnostic names. Callers must use the name
        /// exactly as written here.
        /// </summary>
        public virtual IDiagnosticsCommunicationSecurityNeeds CreateDiagnosticsCommunicationSecurityNeeds(string shortName = null) { return new DiagnosticsCommunicationSecurityNeeds(shortName); }

        /// <summary>
        /// Each security method forwards shortName to its own constructor and returns the new
        /// object. The factory keeps no record of created security levels or access objects, so
        /// later lookups by name must search wherever the caller stored them.
        /// </summary>
        public virtual IDiagnosticSecureCodingMapping CreateDiagnosticSecureCodingMapping(string shortName = null) { return new DiagnosticSecureCodingMapping(shortName); }
        public virtual IDiagnosticSecurityAccess CreateDiagnosticSecurityAccess(string shortName = null) { return new DiagnosticSecurityAccess(shortName); }
        public virtual IDiagnosticSecurityAccessClass CreateDiagnosticSecurityAccessClass(string shortName = null) { return new DiagnosticSecurityAccessClass(shortName); }
        public virtual IDiagnosticSecurityEventReportingModeMapping CreateDiagnosticSecurityEventReportingModeMapping(string shortName = null) { return new DiagnosticSecurityEventReportingModeMapping(shortName); }
        public virtual IDiagnosticSecurityLevel CreateDiagnosticSecurityLevel(string shortName = null) { return new DiagnosticSecurityLevel(shortName); }
        public virtual IDiagnosticSecurityLevelInterface CreateDiagnosticSecurityLevelInterface(string shortName = null) { return new DiagnosticSecurityLevelInterface(shortName); }
        public virtual IDiagnosticSecurityLevelPortMapping CreateDiagnosticSecurityLevelPortMapping(string shortName = null) { return new DiagnosticSecurityLevelPortMapping(shortName); }

        /// <summary>
        /// The service mapping and table methods follow the same rule as the rest. A non-null
        /// shortName goes to the constructor as given, and null, the default, is passed when the
        /// argument is left out.
        /// </summary>
        public virtual IDiagnosticServiceDataMapping CreateDiagnosticServiceDataMapping(string shortName = null) { return new DiagnosticServiceDataMapping(shortName); }
        public virtual IDiagnosticServiceGenericMapping CreateDiagnosticServiceGenericMapping(string shortName = null) { return new DiagnosticServiceGenericMapping(shortName); }
        /// <summary>
        /// This method and the other RefConditional and validation-configuration methods below take
        /// no arguments. They are the no-name cases in a group where the mapping and table methods
        /// take a name.
        /// </summary>
        public virtual IDiagnosticServiceInstanceRefConditional CreateDiagnosticServiceInstanceRefConditional() { return new DiagnosticServiceInstanceRefConditional(); }
        public virtual IDiagnosticServiceSwMapping CreateDiagnosticServiceSwMapping(string shortName = null) { return new DiagnosticServiceSwMapping(shortName); }
        public virtual IDiagnosticServiceTable CreateDiagnosticServiceTable(string shortName = null) { return new DiagnosticServiceTable(shortName); }
        public virtual IDiagnosticServiceTableRefConditional CreateDiagnosticServiceTableRefConditional() { return new DiagnosticServiceTableRefConditional(); }
        public virtual IDiagnosticServiceValidationConfiguration CreateDiagnosticServiceValidationConfiguration() { return new DiagnosticServiceValidationConfiguration(); }
        public virtual IDiagnosticServiceValidationInterface CreateDiagnosticServiceValidationInterface(string shortName = null) { return new DiagnosticServiceValidationInterface(shortName); }
        public virtual IDiagnosticServiceValidationMapping CreateDiagnosticServiceValidationMapping(string shortName = null) { return new DiagnosticServiceValidationMapping(shortName); }

        /// <summary>
        /// Session objects are created like every other kind: one constructor call per factory
        /// call. Asking twice for "Default" yields two different sessions that merely share a short
        /// name.
        /// </summary>
        public virtual IDiagnosticSession CreateDiagnosticSession(string shortName = null) { return new DiagnosticSession(shortName); }
        public virtual IDiagnosticSessionControl CreateDiagnosticSessionControl(string shortName = null) { return new DiagnosticSessionControl(shortName); }
        public virtual IDiagnosticSessionControlClass CreateDiagnosticSessionControlClass(string shortName = null) { return new DiagnosticSessionControlClass(shortName); }

        /// <summary>
        /// The Sovd methods form the longest run in this factory. Interface, port-mapping and data
        /// objects are still each created on their own, so configuring a port mapping means
        /// creating the interface separately and connecting them afterwards.
        /// </summary>
        public virtual IDiagnosticSovdAuthorizationInterface CreateDiagnosticSovdAuthorizationInterface(string shortName = null) { return new DiagnosticSovdAuthorizationInterface(shortName); }
        public virtual IDiagnosticSovdAuthorizationPortMapping CreateDiagnosticSovdAuthorizationPortMapping(string shortName = null) { return new DiagnosticSovdAuthorizationPortMapping(shortName); }
        public virtual IDiagnosticSovdBulkData CreateDiagnosticSovdBulkData(string shortName = null) { return new DiagnosticSovdBulkData(shortName); }
        public virtual IDiagnosticSovdBulkDataInterface CreateDiagnosticSovdBulkDataInterface(string shortName = null) { return new DiagnosticSovdBulkDataInterface(shortName); }
        public virtual IDiagnosticSovdBulkDataPortMapping CreateDiagnosticSovdBulkDataPortMapping(string shortName = null) { return new DiagnosticSovdBulkDataPortMapping(shortName); }
        public virtual IDiagnosticSovdConfigurationBulkData CreateDiagnosticSovdConfigurationBulkData(string shortName = null) { return new DiagnosticSovdConfigurationBulkData(shortName); }
        public virtual IDiagnosticSovdConfigurationDataIdentifierMapping CreateDiagnosticSovdConfigurationDataIdentifierMapping(string shortName = null) { return new DiagnosticSovdConfigurationDataIdentifierMapping(shortName); }
        public virtual IDiagnosticSovdConfigurationInterface CreateDiagnosticSovdConfigurationInterface(string shortName = null) { return new DiagnosticSovdConfigurationInterface(shortName); }
        public virtual IDiagnosticSovdConfigurationParameter CreateDiagnosticSovdConfigurationParameter(string shortName = null) { return new DiagnosticSovdConfigurationParameter(shortName); }
        public virtual IDiagnosticSovdConfigurationPortMapping CreateDiagnosticSovdConfigurationPortMapping(string shortName = null) { return new DiagnosticSovdConfigurationPortMapping(shortName); }
        public virtual IDiagnosticSovdFaultMemoryAccess CreateDiagnosticSovdFaultMemoryAccess(string shortName = null) { return new DiagnosticSovdFaultMemoryAccess(shortName); }
        public virtual IDiagnosticSovdLock CreateDiagnosticSovdLock(string shortName = null) { return new DiagnosticSovdLock(shortName); }
        public virtual IDiagnosticSovdLog CreateDiagnosticSovdLog(string shortName = null) { return new DiagnosticSovdLog(shortName); }
        public virtual IDiagnosticSovdMethod CreateDiagnosticSovdMethod(string shortName = null) { return new DiagnosticSovdMethod(shortName); }
        public virtual IDiagnosticSovdMethodPrimitive CreateDiagnosticSovdMethodPrimitive(string shortName = null) { return new DiagnosticSovdMethodPrimitive(shortName); }
        public virtual IDiagnosticSovdProximityChallengeInterface CreateDiagnosticSovdProximityChallengeInterface(string shortName = null) { return new DiagnosticSovdProximityChallengeInterface(shortName); }
        public virtual IDiagnosticSovdProximityChallengePortMapping CreateDiagnosticSovdProximityChallengePortMapping(string shortName = null) { return new DiagnosticSovdProximityChallengePortMapping(shortName); }
        public virtual IDiagnosticSovdServiceValidationInterface CreateDiagnosticSovdServiceValidationInterface(string shortName = null) { return new DiagnosticSovdServiceValidationInterface(shortName); }
        public virtual IDiagnosticSovdServiceValidationPortMapping CreateDiagnosticSovdServiceValidationPortMapping(string shortName = null) { return new DiagnosticSovdServiceValidationPortMapping(shortName); }
        public virtual IDiagnosticSovdUpdate CreateDiagnosticSovdUpdate(string shortName = null) { return new DiagnosticSovdUpdate(shortName); }
        public virtual IDiagnosticSovdUpdateInterface CreateDiagnosticSovdUpdateInterface(string shortName = null) { return new DiagnosticSovdUpdateInterface(shortName); }
        public virtual IDiagnosticSovdUpdatePortMapping CreateDiagnosticSovdUpdatePortMapping(string shortName = null) { return new DiagnosticSovdUpdatePortMapping(shortName); }
        /// <summary>
        /// Start and stop routine objects are returned as fresh instances with the given short
        /// name. Their relation to a DiagnosticRoutine created earlier is not set here.
        /// </summary>
        public virtual IDiagnosticStartRoutine CreateDiagnosticStartRoutine(string shortName = null) { return new DiagnosticStartRoutine(shortName); }
        public virtual IDiagnosticStopRoutine CreateDiagnosticStopRoutine(string shortName = null) { return new DiagnosticStopRoutine(shortName); }
        public virtual IDiagnosticStorageCondition CreateDiagnosticStorageCondition(string shortName = null) { return new DiagnosticStorageCondition(shortName); }
        public virtual IDiagnosticStorageConditionGroup CreateDiagnosticStorageConditionGroup(string shortName = null) { return new DiagnosticStorageConditionGroup(shortName); }
        public virtual IDiagnosticStorageConditionNeeds CreateDiagnosticStorageConditionNeeds(string shortName = null) { return new DiagnosticStorageConditionNeeds(shortName); }
        public virtual IDiagnosticStorageConditionPortMapping CreateDiagnosticStorageConditionPortMapping(string shortName = null) { return new DiagnosticStorageConditionPortMapping(shortName); }
        /// <summary>
        /// The storage-condition reference and the support-info byte are the parameterless cases in
        /// this stretch. The needs, group and port-mapping methods beside them take a name.
        /// </summary>
        public virtual IDiagnosticStorageConditionRefConditional CreateDiagnosticStorageConditionRefConditional() { return new DiagnosticStorageConditionRefConditional(); }
        public virtual IDiagnosticSupportInfoByte CreateDiagnosticSupportInfoByte() { return new DiagnosticSupportInfoByte(); }

        /// <summary>
        /// CreateDiagnosticTestIdentifier takes no name, but CreateDiagnosticTestRoutineIdentifier
        /// two lines down does. The similar names do not mean similar signatures, so each method
        /// has to be checked before changing a call site.
        /// </summary>
        public virtual IDiagnosticTestIdentifier CreateDiagnosticTestIdentifier() { return new DiagnosticTestIdentifier(); }
        public virtual IDiagnosticTestResult CreateDiagnosticTestResult(string shortName = null) { return new DiagnosticTestResult(shortName); }
        /// <summary>
        /// Like the other EnumValueVariationPoint methods in this factory, this one calls a
        /// parameterless constructor. Any value or condition has to be assigned on the returned
        /// object afterwards.
        /// </summary>
        public virtual IDiagnosticTestResultUpdateEnumValueVariationPoint CreateDiagnosticTestResultUpdateEnumValueVariationPoint() { return new DiagnosticTestResultUpdateEnumValueVariationPoint(); }
        public virtual IDiagnosticTestRoutineIdentifier CreateDiagnosticTestRoutineIdentifier(string shortName = null) { return new DiagnosticTestRoutineIdentifier(shortName); }
        public virtual IDiagnosticTransferExit CreateDiagnosticTransferExit(string shortName = null) { return new DiagnosticTransferExit(shortName); }
        public virtual IDiagnosticTransferExitClass CreateDiagnosticTransferExitClass(string shortName = null) { return new DiagnosticTransferExitClass(shortName); }
        public virtual IDiagnosticTransmitCertificateInterface CreateDiagnosticTransmitCertificateInterface(string shortName = null) { return new DiagnosticTransmitCertificateInterface(shortName); }

        /// <summary>
        /// The trouble-code methods mix named and unnamed creation. Group, J1939, Obd, Props, Uds
        /// and the two Uds mappings accept shortName, while ObdProps and the two RefConditional
        /// types do not.
        /// </summary>
        public virtual IDiagnosticTroubleCodeGroup CreateDiagnosticTroubleCodeGroup(string shortName = null) { return new DiagnosticTroubleCodeGroup(shortName); }
        public virtual IDiagnosticTroubleCodeJ1939 CreateDiagnosticTroubleCodeJ1939(string shortName = null) { return new DiagnosticTroubleCodeJ1939(shortName); }
        public virtual IDiagnosticTroubleCodeObd CreateDiagnosticTroubleCodeObd(string shortName = null) { return new DiagnosticTroubleCodeObd(shortName); }
        public virtual IDiagnosticTroubleCodeObdProps CreateDiagnosticTroubleCodeObdProps() { return new DiagnosticTroubleCodeObdProps(); }
        public virtual IDiagnosticTroubleCodeProps CreateDiagnosticTroubleCodeProps(string shortName = null) { return new DiagnosticTroubleCodeProps(shortName); }
        public virtual IDiagnosticTroubleCodePropsRefConditional CreateDiagnosticTroubleCodePropsRefConditional() { return new DiagnosticTroubleCodePropsRefConditional(); }
        public virtual IDiagnosticTroubleCodeRefConditional CreateDiagnosticTroubleCodeRefConditional() { return new DiagnosticTroubleCodeRefConditional(); }
        public virtual IDiagnosticTroubleCodeUds CreateDiagnosticTroubleCodeUds(string shortName = null) { return new DiagnosticTroubleCodeUds(shortName); }
        public virtual IDiagnosticTroubleCodeUdsToClearConditionGroupMapping CreateDiagnosticTroubleCodeUdsToClearConditionGroupMapping(string shortName = null) { return new DiagnosticTroubleCodeUdsToClearConditionGroupMapping(shortName); }
        public virtual IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping CreateDiagnosticTroubleCodeUdsToTroubleCodeObdMapping(string shortName = null) { return new DiagnosticTroubleCodeUdsToTroubleCodeObdMapping(shortName); }
        /// <summary>
        /// This variation point is created without a name, like the other EnumValueVariationPoint
        /// methods. Its value is not set by this factory.
        /// </summary>
        public virtual IDiagnosticUdsSeverityEnumValueVariationPoint CreateDiagnosticUdsSeverityEnumValueVariationPoint() { return new DiagnosticUdsSeverityEnumValueVariationPoint(); }

        /// <summary>
        /// The upload/download needs and upload interface objects are returned as new, independent
        /// instances. Linking them to the request-upload or request-download service objects is
        /// done outside these methods.
        /// </summary>
        public virtual IDiagnosticUploadDownloadNeeds CreateDiagnosticUploadDownloadNeeds(string shortName = null) { return new DiagnosticUploadDownloadNeeds(shortName); }
        public virtual IDiagnosticUploadInterface CreateDiagnosticUploadInterface(string shortName = null) { return new DiagnosticUploadInterface(shortName); }

        /// <summary>
        /// A name-taking factory method with a null default, so CreateDiagnosticValueNeeds() and
        /// CreateDiagnosticValueNeeds(null) make the identical constructor call.
        /// </summary>
        public virtual IDiagnosticValueNeeds CreateDiagnosticValueNeeds(string shortName = null) { return new DiagnosticValueNeeds(shortName); }

        /// <summary>
        /// The bidirectional and unidirectional certificate-verification objects are separate
        /// concrete types behind separate interfaces. Choosing one or the other is up to the
        /// caller, since this factory has no method that picks between them.
        /// </summary>
        public virtual IDiagnosticVerifyCertificateBidirectional CreateDiagnosticVerifyCertificateBidirectional(string shortName = null) { return new DiagnosticVerifyCertificateBidirectional(shortName); }
        /// <summary>
        /// The last method follows the same pattern as all the others: it passes shortName straight
        /// to the constructor and returns the new object under its interface type.
        /// </summary>
        public virtual IDiagnosticVerifyCertificateUnidirectional CreateDiagnosticVerifyCertificateUnidirectional(string shortName = null) { return new DiagnosticVerifyCertificateUnidirectional(shortName); }
    }
}
