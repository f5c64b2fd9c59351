namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This meta-class represents the ability to define service-needs and dependencies of a software component for the underlying AUTOSAR Services.
    /// </summary>
    public interface ISwcServiceDependency : IServiceDependency, IAtpFeature, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IIdentifiable, IReferrable
    {
		/// <summary>
		/// References a collection of necessary data/argument mappings in a software component according its service dependency and interface(only for IPdudCfg).
		/// </summary>
		IRoleBasedDataAssignmentCollection AssignedDatas {get;}
		/// <summary>
		/// References a collection of necessary port mappings in a software component according its service dependency and interface.
		/// </summary>
		IRoleBasedPortAssignmentCollection AssignedPorts {get;}
		/// <summary>
		/// Defines the reference for a Group of Ports which represent this service needs.
		/// </summary>
		IPortGroupObjectRef RepresentedPortGroupRef {get;}
		/// <summary>
		/// Proxy to a ServiceNeeds instance for a specific service. Mandatory for all configurations which have a non-trivial influence of the Service Needs to BSW Behavior. Optional for all other configurations e.g. for documentation.
		/// </summary>
		ISwcServiceDependency_ServiceNeeds ServiceNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IBswMgrNeeds. CreateServiceNeedsAsBswMgrNeeds creates
		/// an object of this type.
		/// </summary>
		IBswMgrNeeds BswMgrNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IChargeManagerNeeds.
		/// CreateServiceNeedsAsChargeManagerNeeds creates an object of this type.
		/// </summary>
		IChargeManagerNeeds ChargeManagerNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IComMgrUserNeeds. CreateServiceNeedsAsComMgrUserNeeds
		/// creates an object of this type.
		/// </summary>
		IComMgrUserNeeds ComMgrUserNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type ICryptoCertificateKeySlotNeeds.
		/// CreateServiceNeedsAsCryptoCertificateKeySlotNeeds creates an object of this type.
		/// </summary>
		ICryptoCertificateKeySlotNeeds CryptoCertificateKeySlotNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type ICryptoKeyManagementNeeds.
		/// CreateServiceNeedsAsCryptoKeyManagementNeeds creates an object of this type.
		/// </summary>
		ICryptoKeyManagementNeeds CryptoKeyManagementNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type ICryptoServiceJobNeeds.
		/// CreateServiceNeedsAsCryptoServiceJobNeeds creates an object of this type.
		/// </summary>
		ICryptoServiceJobNeeds CryptoServiceJobNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type ICryptoServiceNeeds.
		/// CreateServiceNeedsAsCryptoServiceNeeds creates an object of this type.
		/// </summary>
		ICryptoServiceNeeds CryptoServiceNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDiagnosticClearConditionNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDiagnosticClearConditionNeeds DiagnosticClearConditionNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDiagnosticCommunicationManagerNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDiagnosticCommunicationManagerNeeds DiagnosticCommunicationManagerNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDiagnosticComponentNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDiagnosticComponentNeeds DiagnosticComponentNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDiagnosticControlNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDiagnosticControlNeeds DiagnosticControlNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDiagnosticEnableConditionNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDiagnosticEnableConditionNeeds DiagnosticEnableConditionNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDiagnosticEventInfoNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDiagnosticEventInfoNeeds DiagnosticEventInfoNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDiagnosticEventManagerNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDiagnosticEventManagerNeeds DiagnosticEventManagerNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDiagnosticEventNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDiagnosticEventNeeds DiagnosticEventNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDiagnosticGenericUdsNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDiagnosticGenericUdsNeeds DiagnosticGenericUdsNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDiagnosticIndicatorNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDiagnosticIndicatorNeeds DiagnosticIndicatorNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDiagnosticIoControlNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDiagnosticIoControlNeeds DiagnosticIoControlNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDiagnosticOperationCycleNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDiagnosticOperationCycleNeeds DiagnosticOperationCycleNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDiagnosticRequestFileTransferNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDiagnosticRequestFileTransferNeeds DiagnosticRequestFileTransferNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDiagnosticResponseOnEventNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDiagnosticResponseOnEventNeeds DiagnosticResponseOnEventNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDiagnosticRoutineNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDiagnosticRoutineNeeds DiagnosticRoutineNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDiagnosticStorageConditionNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDiagnosticStorageConditionNeeds DiagnosticStorageConditionNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDiagnosticUploadDownloadNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDiagnosticUploadDownloadNeeds DiagnosticUploadDownloadNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDiagnosticValueNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDiagnosticValueNeeds DiagnosticValueNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDiagnosticsCommunicationSecurityNeeds. Note the
		/// plural "Diagnostics" in this name, unlike its neighbours.
		/// </summary>
		IDiagnosticsCommunicationSecurityNeeds DiagnosticsCommunicationSecurityNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDltUserNeeds. The matching CreateServiceNeedsAs
		/// method creates one.
		/// </summary>
		IDltUserNeeds DltUserNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDoIpActivationLineNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDoIpActivationLineNeeds DoIpActivationLineNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDoIpGidNeeds. The matching CreateServiceNeedsAs
		/// method creates one.
		/// </summary>
		IDoIpGidNeeds DoIpGidNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDoIpGidSynchronizationNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDoIpGidSynchronizationNeeds DoIpGidSynchronizationNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDoIpPowerModeStatusNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDoIpPowerModeStatusNeeds DoIpPowerModeStatusNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDoIpRoutingActivationAuthenticationNeeds. The
		/// matching CreateServiceNeedsAs method creates one.
		/// </summary>
		IDoIpRoutingActivationAuthenticationNeeds DoIpRoutingActivationAuthenticationNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDoIpRoutingActivationConfirmationNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDoIpRoutingActivationConfirmationNeeds DoIpRoutingActivationConfirmationNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IDtcStatusChangeNotificationNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IDtcStatusChangeNotificationNeeds DtcStatusChangeNotificationNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IEcuStateMgrUserNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IEcuStateMgrUserNeeds EcuStateMgrUserNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IErrorTracerNeeds. The matching CreateServiceNeedsAs
		/// method creates one.
		/// </summary>
		IErrorTracerNeeds ErrorTracerNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IFunctionInhibitionAvailabilityNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IFunctionInhibitionAvailabilityNeeds FunctionInhibitionAvailabilityNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IFunctionInhibitionNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IFunctionInhibitionNeeds FunctionInhibitionNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IFurtherActionByteNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IFurtherActionByteNeeds FurtherActionByteNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IGeneralPurposeTimerServiceNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IGeneralPurposeTimerServiceNeeds GeneralPurposeTimerServiceNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IGlobalSupervisionNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IGlobalSupervisionNeeds GlobalSupervisionNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IHardwareTestNeeds. The matching CreateServiceNeedsAs
		/// method creates one.
		/// </summary>
		IHardwareTestNeeds HardwareTestNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IIdsMgrCustomTimestampNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IIdsMgrCustomTimestampNeeds IdsMgrCustomTimestampNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IIdsMgrNeeds. The matching CreateServiceNeedsAs
		/// method creates one.
		/// </summary>
		IIdsMgrNeeds IdsMgrNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IIndicatorStatusNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IIndicatorStatusNeeds IndicatorStatusNeeds {get;set;}
		/// <summary>
		/// Accessor for IJ1939DcmDm19Support. Its type name does not end in Needs, but
		/// CreateServiceNeedsAsJ1939DcmDm19Support still creates it as the service needs.
		/// </summary>
		IJ1939DcmDm19Support J1939DcmDm19Support {get;set;}
		/// <summary>
		/// Accessor for service needs of type IJ1939RmIncomingRequestServiceNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IJ1939RmIncomingRequestServiceNeeds J1939RmIncomingRequestServiceNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IJ1939RmOutgoingRequestServiceNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IJ1939RmOutgoingRequestServiceNeeds J1939RmOutgoingRequestServiceNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type INvBlockNeeds. The matching CreateServiceNeedsAs
		/// method creates one.
		/// </summary>
		INvBlockNeeds NvBlockNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IObdControlServiceNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IObdControlServiceNeeds ObdControlServiceNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IObdInfoServiceNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IObdInfoServiceNeeds ObdInfoServiceNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IObdMonitorServiceNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IObdMonitorServiceNeeds ObdMonitorServiceNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IObdPidServiceNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IObdPidServiceNeeds ObdPidServiceNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IObdRatioDenominatorNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IObdRatioDenominatorNeeds ObdRatioDenominatorNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IObdRatioServiceNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IObdRatioServiceNeeds ObdRatioServiceNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type ISecureOnBoardCommunicationNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		ISecureOnBoardCommunicationNeeds SecureOnBoardCommunicationNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type ISupervisedEntityCheckpointNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		ISupervisedEntityCheckpointNeeds SupervisedEntityCheckpointNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type ISupervisedEntityNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		ISupervisedEntityNeeds SupervisedEntityNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type ISyncTimeBaseMgrUserNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		ISyncTimeBaseMgrUserNeeds SyncTimeBaseMgrUserNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IV2XDataManagerNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IV2XDataManagerNeeds V2XDataManagerNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IV2XFacUserNeeds. The matching CreateServiceNeedsAs
		/// method creates one.
		/// </summary>
		IV2XFacUserNeeds V2XFacUserNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IV2XMUserNeeds. The matching CreateServiceNeedsAs
		/// method creates one.
		/// </summary>
		IV2XMUserNeeds V2XMUserNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IVendorSpecificServiceNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IVendorSpecificServiceNeeds VendorSpecificServiceNeeds {get;set;}
		/// <summary>
		/// Accessor for service needs of type IWarningIndicatorRequestedBitNeeds. The matching
		/// CreateServiceNeedsAs method creates one.
		/// </summary>
		IWarningIndicatorRequestedBitNeeds WarningIndicatorRequestedBitNeeds {get;set;}
		/// <summary>
		/// 	Creates a new object of type IBswMgrNeeds as the service needs and returns it.
		/// </summary>
		IBswMgrNeeds CreateServiceNeedsAsBswMgrNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IChargeManagerNeeds as the service needs and returns it.
		/// </summary>
		IChargeManagerNeeds CreateServiceNeedsAsChargeManagerNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IComMgrUserNeeds as the service needs and returns it.
		/// </summary>
		IComMgrUserNeeds CreateServiceNeedsAsComMgrUserNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type ICryptoCertificateKeySlotNeeds as the service needs and returns it.
		/// </summary>
		ICryptoCertificateKeySlotNeeds CreateServiceNeedsAsCryptoCertificateKeySlotNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type ICryptoKeyManagementNeeds as the service needs and returns it.
		/// </summary>
		ICryptoKeyManagementNeeds CreateServiceNeedsAsCryptoKeyManagementNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type ICryptoServiceJobNeeds as the service needs and returns it.
		/// </summary>
		ICryptoServiceJobNeeds CreateServiceNeedsAsCryptoServiceJobNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type ICryptoServiceNeeds as the service needs and returns it.
		/// </summary>
		ICryptoServiceNeeds CreateServiceNeedsAsCryptoServiceNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDiagnosticClearConditionNeeds as the service needs and returns it.
		/// </summary>
		IDiagnosticClearConditionNeeds CreateServiceNeedsAsDiagnosticClearConditionNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDiagnosticCommunicationManagerNeeds as the service needs and returns it.
		/// </summary>
		IDiagnosticCommunicationManagerNeeds CreateServiceNeedsAsDiagnosticCommunicationManagerNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDiagnosticComponentNeeds as the service needs and returns it.
		/// </summary>
		IDiagnosticComponentNeeds CreateServiceNeedsAsDiagnosticComponentNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDiagnosticControlNeeds as the service needs and returns it.
		/// </summary>
		IDiagnosticControlNeeds CreateServiceNeedsAsDiagnosticControlNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDiagnosticEnableConditionNeeds as the service needs and returns it.
		/// </summary>
		IDiagnosticEnableConditionNeeds CreateServiceNeedsAsDiagnosticEnableConditionNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDiagnosticEventInfoNeeds as the service needs and returns it.
		/// </summary>
		IDiagnosticEventInfoNeeds CreateServiceNeedsAsDiagnosticEventInfoNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDiagnosticEventManagerNeeds as the service needs and returns it.
		/// </summary>
		IDiagnosticEventManagerNeeds CreateServiceNeedsAsDiagnosticEventManagerNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDiagnosticEventNeeds as the service needs and returns it.
		/// </summary>
		IDiagnosticEventNeeds CreateServiceNeedsAsDiagnosticEventNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDiagnosticGenericUdsNeeds as the service needs and returns it.
		/// </summary>
		IDiagnosticGenericUdsNeeds CreateServiceNeedsAsDiagnosticGenericUdsNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDiagnosticIndicatorNeeds as the service needs and returns it.
		/// </summary>
		IDiagnosticIndicatorNeeds CreateServiceNeedsAsDiagnosticIndicatorNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDiagnosticIoControlNeeds as the service needs and returns it.
		/// </summary>
		IDiagnosticIoControlNeeds CreateServiceNeedsAsDiagnosticIoControlNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDiagnosticOperationCycleNeeds as the service needs and returns it.
		/// </summary>
		IDiagnosticOperationCycleNeeds CreateServiceNeedsAsDiagnosticOperationCycleNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDiagnosticRequestFileTransferNeeds as the service needs and returns it.
		/// </summary>
		IDiagnosticRequestFileTransferNeeds CreateServiceNeedsAsDiagnosticRequestFileTransferNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDiagnosticResponseOnEventNeeds as the service needs and returns it.
		/// </summary>
		IDiagnosticResponseOnEventNeeds CreateServiceNeedsAsDiagnosticResponseOnEventNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDiagnosticRoutineNeeds as the service needs and returns it.
		/// </summary>
		IDiagnosticRoutineNeeds CreateServiceNeedsAsDiagnosticRoutineNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDiagnosticStorageConditionNeeds as the service needs and returns it.
		/// </summary>
		IDiagnosticStorageConditionNeeds CreateServiceNeedsAsDiagnosticStorageConditionNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDiagnosticUploadDownloadNeeds as the service needs and returns it.
		/// </summary>
		IDiagnosticUploadDownloadNeeds CreateServiceNeedsAsDiagnosticUploadDownloadNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDiagnosticValueNeeds as the service needs and returns it.
		/// </summary>
		IDiagnosticValueNeeds CreateServiceNeedsAsDiagnosticValueNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDiagnosticsCommunicationSecurityNeeds as the service needs and returns it.
		/// </summary>
		IDiagnosticsCommunicationSecurityNeeds CreateServiceNeedsAsDiagnosticsCommunicationSecurityNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDltUserNeeds as the service needs and returns it.
		/// </summary>
		IDltUserNeeds CreateServiceNeedsAsDltUserNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDoIpActivationLineNeeds as the service needs and returns it.
		/// </summary>
		IDoIpActivationLineNeeds CreateServiceNeedsAsDoIpActivationLineNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDoIpGidNeeds as the service needs and returns it.
		/// </summary>
		IDoIpGidNeeds CreateServiceNeedsAsDoIpGidNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDoIpGidSynchronizationNeeds as the service needs and returns it.
		/// </summary>
		IDoIpGidSynchronizationNeeds CreateServiceNeedsAsDoIpGidSynchronizationNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDoIpPowerModeStatusNeeds as the service needs and returns it.
		/// </summary>
		IDoIpPowerModeStatusNeeds CreateServiceNeedsAsDoIpPowerModeStatusNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDoIpRoutingActivationAuthenticationNeeds as the service needs and returns it.
		/// </summary>
		IDoIpRoutingActivationAuthenticationNeeds CreateServiceNeedsAsDoIpRoutingActivationAuthenticationNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDoIpRoutingActivationConfirmationNeeds as the service needs and returns it.
		/// </summary>
		IDoIpRoutingActivationConfirmationNeeds CreateServiceNeedsAsDoIpRoutingActivationConfirmationNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IDtcStatusChangeNotificationNeeds as the service needs and returns it.
		/// </summary>
		IDtcStatusChangeNotificationNeeds CreateServiceNeedsAsDtcStatusChangeNotificationNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IEcuStateMgrUserNeeds as the service needs and returns it.
		/// </summary>
		IEcuStateMgrUserNeeds CreateServiceNeedsAsEcuStateMgrUserNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IErrorTracerNeeds as the service needs and returns it.
		/// </summary>
		IErrorTracerNeeds CreateServiceNeedsAsErrorTracerNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IFunctionInhibitionAvailabilityNeeds as the service needs and returns it.
		/// </summary>
		IFunctionInhibitionAvailabilityNeeds CreateServiceNeedsAsFunctionInhibitionAvailabilityNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IFunctionInhibitionNeeds as the service needs and returns it.
		/// </summary>
		IFunctionInhibitionNeeds CreateServiceNeedsAsFunctionInhibitionNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IFurtherActionByteNeeds as the service needs and returns it.
		/// </summary>
		IFurtherActionByteNeeds CreateServiceNeedsAsFurtherActionByteNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IGeneralPurposeTimerServiceNeeds as the service needs and returns it.
		/// </summary>
		IGeneralPurposeTimerServiceNeeds CreateServiceNeedsAsGeneralPurposeTimerServiceNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IGlobalSupervisionNeeds as the service needs and returns it.
		/// </summary>
		IGlobalSupervisionNeeds CreateServiceNeedsAsGlobalSupervisionNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IHardwareTestNeeds as the service needs and returns it.
		/// </summary>
		IHardwareTestNeeds CreateServiceNeedsAsHardwareTestNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IIdsMgrCustomTimestampNeeds as the service needs and returns it.
		/// </summary>
		IIdsMgrCustomTimestampNeeds CreateServiceNeedsAsIdsMgrCustomTimestampNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IIdsMgrNeeds as the service needs and returns it.
		/// </summary>
		IIdsMgrNeeds CreateServiceNeedsAsIdsMgrNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IIndicatorStatusNeeds as the service needs and returns it.
		/// </summary>
		IIndicatorStatusNeeds CreateServiceNeedsAsIndicatorStatusNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IJ1939DcmDm19Support as the service needs and returns it.
		/// </summary>
		IJ1939DcmDm19Support CreateServiceNeedsAsJ1939DcmDm19Support(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IJ1939RmIncomingRequestServiceNeeds as the service needs and returns it.
		/// </summary>
		IJ1939RmIncomingRequestServiceNeeds CreateServiceNeedsAsJ1939RmIncomingRequestServiceNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IJ1939RmOutgoingRequestServiceNeeds as the service needs and returns it.
		/// </summary>
		IJ1939RmOutgoingRequestServiceNeeds CreateServiceNeedsAsJ1939RmOutgoingRequestServiceNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type INvBlockNeeds as the service needs and returns it.
		/// </summary>
		INvBlockNeeds CreateServiceNeedsAsNvBlockNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IObdControlServiceNeeds as the service needs and returns it.
		/// </summary>
		IObdControlServiceNeeds CreateServiceNeedsAsObdControlServiceNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IObdInfoServiceNeeds as the service needs and returns it.
		/// </summary>
		IObdInfoServiceNeeds CreateServiceNeedsAsObdInfoServiceNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IObdMonitorServiceNeeds as the service needs and returns it.
		/// </summary>
		IObdMonitorServiceNeeds CreateServiceNeedsAsObdMonitorServiceNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IObdPidServiceNeeds as the service needs and returns it.
		/// </summary>
		IObdPidServiceNeeds CreateServiceNeedsAsObdPidServiceNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IObdRatioDenominatorNeeds as the service needs and returns it.
		/// </summary>
		IObdRatioDenominatorNeeds CreateServiceNeedsAsObdRatioDenominatorNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IObdRatioServiceNeeds as the service needs and returns it.
		/// </summary>
		IObdRatioServiceNeeds CreateServiceNeedsAsObdRatioServiceNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type ISecureOnBoardCommunicationNeeds as the service needs and returns it.
		/// </summary>
		ISecureOnBoardCommunicationNeeds CreateServiceNeedsAsSecureOnBoardCommunicationNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type ISupervisedEntityCheckpointNeeds as the service needs and returns it.
		/// </summary>
		ISupervisedEntityCheckpointNeeds CreateServiceNeedsAsSupervisedEntityCheckpointNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type ISupervisedEntityNeeds as the service needs and returns it.
		/// </summary>
		ISupervisedEntityNeeds CreateServiceNeedsAsSupervisedEntityNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type ISyncTimeBaseMgrUserNeeds as the service needs and returns it.
		/// </summary>
		ISyncTimeBaseMgrUserNeeds CreateServiceNeedsAsSyncTimeBaseMgrUserNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IV2XDataManagerNeeds as the service needs and returns it.
		/// </summary>
		IV2XDataManagerNeeds CreateServiceNeedsAsV2XDataManagerNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IV2XFacUserNeeds as the service needs and returns it.
		/// </summary>
		IV2XFacUserNeeds CreateServiceNeedsAsV2XFacUserNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IV2XMUserNeeds as the service needs and returns it.
		/// </summary>
		IV2XMUserNeeds CreateServiceNeedsAsV2XMUserNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IVendorSpecificServiceNeeds as the service needs and returns it.
		/// </summary>
		IVendorSpecificServiceNeeds CreateServiceNeedsAsVendorSpecificServiceNeeds(string shortName = null);
		/// <summary>
		/// 	Creates a new object of type IWarningIndicatorRequestedBitNeeds as the service needs and returns it.
		/// </summary>
		IWarningIndicatorRequestedBitNeeds CreateServiceNeedsAsWarningIndicatorRequestedBitNeeds(string shortName = null);
	 }
}
