namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Describes a requested service of the corresponding module. Example: Services provided by the BSW scheduler like conversion from cycles to seconds, or services provided by the OsInterface like converting a value in restarts to seconds.
    /// There is an own IdentTM to manage the need of different service depending on the task, the call context or even the periodic call with an aperiodic call. The type "Ident" includes or associates all elements to be tuned depending on the calling context.
    ///
    ///Tags: atp.Status=review
    /// </summary>
    public interface IBswServiceDependency : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, Foundation.IXmlFormat, IServiceDependency, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
    {
        /// <summary>
        /// Ident.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IBswServiceDependencyIdent Ident { get; set; }
        /// <summary>
        /// Assigned Datas. This role associates a data object that is defined in Legscy Software.
        ///
        ///Tags: atp.Status=review
        /// </summary>
        IRoleBasedDataAssignmentCollection AssignedDatas { get; }
        /// <summary>
        /// Assigned EntryRoles. This role associates an entry of a module that is defined in Legacy Software.
        ///
        ///Tags: atp.Status=review
        /// </summary>
        IRoleBasedBswModuleEntryAssignmentCollection AssignedEntryRoles { get; }
        /// <summary>
        /// Service Needs.
        ///
        ///Remark: Grouped by: ServiceNeeds
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IBswServiceDependency_ServiceNeeds ServiceNeeds { get; set; }
        /// <summary>
        /// BswMgrNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IBswMgrNeeds BswMgrNeeds { get; set; }
        /// <summary>
        /// ChargeManagerNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IChargeManagerNeeds ChargeManagerNeeds { get; set; }
        /// <summary>
        /// ComMgrUserNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IComMgrUserNeeds ComMgrUserNeeds { get; set; }
        /// <summary>
        /// CryptoCertificateKeySlotNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        ICryptoCertificateKeySlotNeeds CryptoCertificateKeySlotNeeds { get; set; }
        /// <summary>
        /// CryptoKeyManagementNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        ICryptoKeyManagementNeeds CryptoKeyManagementNeeds { get; set; }
        /// <summary>
        /// CryptoServiceJobNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        ICryptoServiceJobNeeds CryptoServiceJobNeeds { get; set; }
        /// <summary>
        /// CryptoServiceNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        ICryptoServiceNeeds CryptoServiceNeeds { get; set; }
        /// <summary>
        /// DiagnosticClearConditionNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticClearConditionNeeds DiagnosticClearConditionNeeds { get; set; }
        /// <summary>
        /// DiagnosticCommunicationManagerNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticCommunicationManagerNeeds DiagnosticCommunicationManagerNeeds { get; set; }
        /// <summary>
        /// DiagnosticComponentNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticComponentNeeds DiagnosticComponentNeeds { get; set; }
        /// <summary>
        /// DiagnosticControlNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticControlNeeds DiagnosticControlNeeds { get; set; }
        /// <summary>
        /// DiagnosticEnableConditionNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticEnableConditionNeeds DiagnosticEnableConditionNeeds { get; set; }
        /// <summary>
        /// DiagnosticEventInfoNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticEventInfoNeeds DiagnosticEventInfoNeeds { get; set; }
        /// <summary>
        /// DiagnosticEventManagerNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticEventManagerNeeds DiagnosticEventManagerNeeds { get; set; }
        /// <summary>
        /// DiagnosticEventNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticEventNeeds DiagnosticEventNeeds { get; set; }
        /// <summary>
        /// DiagnosticGenericUdsNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticGenericUdsNeeds DiagnosticGenericUdsNeeds { get; set; }
        /// <summary>
        /// DiagnosticIndicatorNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticIndicatorNeeds DiagnosticIndicatorNeeds { get; set; }
        /// <summary>
        /// DiagnosticIoControlNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticIoControlNeeds DiagnosticIoControlNeeds { get; set; }
        /// <summary>
        /// DiagnosticOperationCycleNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticOperationCycleNeeds DiagnosticOperationCycleNeeds { get; set; }
        /// <summary>
        /// DiagnosticRequestFileTransferNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticRequestFileTransferNeeds DiagnosticRequestFileTransferNeeds { get; set; }
        /// <summary>
        /// DiagnosticResponseOnEventNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticResponseOnEventNeeds DiagnosticResponseOnEventNeeds { get; set; }
        /// <summary>
        /// DiagnosticRoutineNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticRoutineNeeds DiagnosticRoutineNeeds { get; set; }
        /// <summary>
        /// DiagnosticStorageConditionNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticStorageConditionNeeds DiagnosticStorageConditionNeeds { get; set; }
        /// <summary>
        /// DiagnosticUploadDownloadNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticUploadDownloadNeeds DiagnosticUploadDownloadNeeds { get; set; }
        /// <summary>
        /// DiagnosticValueNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticValueNeeds DiagnosticValueNeeds { get; set; }
        /// <summary>
        /// DiagnosticsCommunicationSecurityNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticsCommunicationSecurityNeeds DiagnosticsCommunicationSecurityNeeds { get; set; }
        /// <summary>
        /// DltUserNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDltUserNeeds DltUserNeeds { get; set; }
        /// <summary>
        /// DoIpActivationLineNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDoIpActivationLineNeeds DoIpActivationLineNeeds { get; set; }
        /// <summary>
        /// DoIpGidNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDoIpGidNeeds DoIpGidNeeds { get; set; }
        /// <summary>
        /// DoIpGidSynchronizationNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDoIpGidSynchronizationNeeds DoIpGidSynchronizationNeeds { get; set; }
        /// <summary>
        /// DoIpPowerModeStatusNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDoIpPowerModeStatusNeeds DoIpPowerModeStatusNeeds { get; set; }
        /// <summary>
        /// DoIpRoutingActivationAuthenticationNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDoIpRoutingActivationAuthenticationNeeds DoIpRoutingActivationAuthenticationNeeds { get; set; }
        /// <summary>
        /// DoIpRoutingActivationConfirmationNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDoIpRoutingActivationConfirmationNeeds DoIpRoutingActivationConfirmationNeeds { get; set; }
        /// <summary>
        /// DtcStatusChangeNotificationNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDtcStatusChangeNotificationNeeds DtcStatusChangeNotificationNeeds { get; set; }
        /// <summary>
        /// EcuStateMgrUserNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IEcuStateMgrUserNeeds EcuStateMgrUserNeeds { get; set; }
        /// <summary>
        /// ErrorTracerNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IErrorTracerNeeds ErrorTracerNeeds { get; set; }
        /// <summary>
        /// FunctionInhibitionAvailabilityNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IFunctionInhibitionAvailabilityNeeds FunctionInhibitionAvailabilityNeeds { get; set; }
        /// <summary>
        /// FunctionInhibitionNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IFunctionInhibitionNeeds FunctionInhibitionNeeds { get; set; }
        /// <summary>
        /// FurtherActionByteNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IFurtherActionByteNeeds FurtherActionByteNeeds { get; set; }
        /// <summary>
        /// GeneralPurposeTimerServiceNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IGeneralPurposeTimerServiceNeeds GeneralPurposeTimerServiceNeeds { get; set; }
        /// <summary>
        /// GlobalSupervisionNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IGlobalSupervisionNeeds GlobalSupervisionNeeds { get; set; }
        /// <summary>
        /// HardwareTestNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IHardwareTestNeeds HardwareTestNeeds { get; set; }
        /// <summary>
        /// IdsMgrCustomTimestampNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IIdsMgrCustomTimestampNeeds IdsMgrCustomTimestampNeeds { get; set; }
        /// <summary>
        /// IdsMgrNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IIdsMgrNeeds IdsMgrNeeds { get; set; }
        /// <summary>
        /// IndicatorStatusNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IIndicatorStatusNeeds IndicatorStatusNeeds { get; set; }
        /// <summary>
        /// Provides details configuration of the corresponding service.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IJ1939DcmDm19Support J1939DcmDm19Support { get; set; }
        /// <summary>
        /// J1939RmIncomingRequestServiceNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IJ1939RmIncomingRequestServiceNeeds J1939RmIncomingRequestServiceNeeds { get; set; }
        /// <summary>
        /// J1939RmOutgoingRequestServiceNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IJ1939RmOutgoingRequestServiceNeeds J1939RmOutgoingRequestServiceNeeds { get; set; }
        /// <summary>
        /// NvBlockNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        INvBlockNeeds NvBlockNeeds { get; set; }
        /// <summary>
        /// ObdControlServiceNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IObdControlServiceNeeds ObdControlServiceNeeds { get; set; }
        /// <summary>
        /// ObdInfoServiceNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IObdInfoServiceNeeds ObdInfoServiceNeeds { get; set; }
        /// <summary>
        /// ObdMonitorServiceNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IObdMonitorServiceNeeds ObdMonitorServiceNeeds { get; set; }
        /// <summary>
        /// ObdPidServiceNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IObdPidServiceNeeds ObdPidServiceNeeds { get; set; }
        /// <summary>
        /// ObdRatioDenominatorNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IObdRatioDenominatorNeeds ObdRatioDenominatorNeeds { get; set; }
        /// <summary>
        /// ObdRatioServiceNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IObdRatioServiceNeeds ObdRatioServiceNeeds { get; set; }
        /// <summary>
        /// SecureOnBoardCommunicationNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        ISecureOnBoardCommunicationNeeds SecureOnBoardCommunicationNeeds { get; set; }
        /// <summary>
        /// SupervisedEntityCheckpointNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        ISupervisedEntityCheckpointNeeds SupervisedEntityCheckpointNeeds { get; set; }
        /// <summary>
        /// SupervisedEntityNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        ISupervisedEntityNeeds SupervisedEntityNeeds { get; set; }
        /// <summary>
        /// SyncTimeBaseMgrUserNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        ISyncTimeBaseMgrUserNeeds SyncTimeBaseMgrUserNeeds { get; set; }
        /// <summary>
        /// V2XDataManagerNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IV2XDataManagerNeeds V2XDataManagerNeeds { get; set; }
        /// <summary>
        /// V2XFacUserNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IV2XFacUserNeeds V2XFacUserNeeds { get; set; }
        /// <summary>
        /// V2XMUserNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IV2XMUserNeeds V2XMUserNeeds { get; set; }
        /// <summary>
        /// VendorSpecificServiceNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IVendorSpecificServiceNeeds VendorSpecificServiceNeeds { get; set; }
        /// <summary>
        /// WarningIndicatorRequestedBitNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IWarningIndicatorRequestedBitNeeds WarningIndicatorRequestedBitNeeds { get; set; }
        /// <summary>
        /// Builds a new Ident for this dependency and returns it. The optional short name names the
        /// new element; when it is left null, no name is supplied by the caller.
        /// </summary>
        IBswServiceDependencyIdent CreateIdent(string shortName = null);
        /// <summary>
        /// Identifies all BswMgrNeeds of the module. More than one instance is possible, but they must have different Identifiers (ShortNames).
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IBswMgrNeeds CreateServiceNeedsAsBswMgrNeeds(string shortName = null);
        /// <summary>
        /// Creates a ChargeManagerNeeds entry under ServiceNeeds and returns it. Like the other
        /// CreateServiceNeedsAs methods, each call adds one more need of the given kind. The short
        /// name is optional, and null means the caller supplies none.
        /// </summary>
        IChargeManagerNeeds CreateServiceNeedsAsChargeManagerNeeds(string shortName = null);
        /// <summary>
        /// Identifies all ComMgrUserNeeds of the module. More than one instance is possible, but they must have different Identifiers (ShortNames).
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IComMgrUserNeeds CreateServiceNeedsAsComMgrUserNeeds(string shortName = null);
        /// <summary>
        /// CryptoCertificateKeySlotNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        ICryptoCertificateKeySlotNeeds CreateServiceNeedsAsCryptoCertificateKeySlotNeeds(string shortName = null);
        /// <summary>
        /// CryptoKeyManagementNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        ICryptoKeyManagementNeeds CreateServiceNeedsAsCryptoKeyManagementNeeds(string shortName = null);
        /// <summary>
        /// Crypto Service Job Needs.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        ICryptoServiceJobNeeds CreateServiceNeedsAsCryptoServiceJobNeeds(string shortName = null);
        /// <summary>
        /// Crypto service Needs.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        ICryptoServiceNeeds CreateServiceNeedsAsCryptoServiceNeeds(string shortName = null);
        /// <summary>
        /// DiagnosticClearConditionNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticClearConditionNeeds CreateServiceNeedsAsDiagnosticClearConditionNeeds(string shortName = null);
        /// <summary>
        /// DiagnosticCommunicationManagerNeeds
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticCommunicationManagerNeeds CreateServiceNeedsAsDiagnosticCommunicationManagerNeeds(string shortName = null);
        /// <summary>
        /// DiagnosticComponentNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IDiagnosticComponentNeeds CreateServiceNeedsAsDiagnosticComponentNeeds(string shortName = null);
        /// <summary>
        /// DiagnosticControlNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IDiagnosticControlNeeds CreateServiceNeedsAsDiagnosticControlNeeds(string shortName = null);
        /// <summary>
        /// DiagnosticEnableConditionNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IDiagnosticEnableConditionNeeds CreateServiceNeedsAsDiagnosticEnableConditionNeeds(string shortName = null);
        /// <summary>
        /// DiagnosticEventInfoNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IDiagnosticEventInfoNeeds CreateServiceNeedsAsDiagnosticEventInfoNeeds(string shortName = null);
        /// <summary>
        /// DiagnosticEventManagerNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IDiagnosticEventManagerNeeds CreateServiceNeedsAsDiagnosticEventManagerNeeds(string shortName = null);
        /// <summary>
        /// DiagnosticEventNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IDiagnosticEventNeeds CreateServiceNeedsAsDiagnosticEventNeeds(string shortName = null);
        /// <summary>
        /// DiagnosticGenericUdsNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticGenericUdsNeeds CreateServiceNeedsAsDiagnosticGenericUdsNeeds(string shortName = null);
        /// <summary>
        /// DiagnosticIndicatorNeeds
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IDiagnosticIndicatorNeeds CreateServiceNeedsAsDiagnosticIndicatorNeeds(string shortName = null);
        /// <summary>
        /// DiagnosticIoControlNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IDiagnosticIoControlNeeds CreateServiceNeedsAsDiagnosticIoControlNeeds(string shortName = null);
        /// <summary>
        /// DiagnosticOperationCycleNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IDiagnosticOperationCycleNeeds CreateServiceNeedsAsDiagnosticOperationCycleNeeds(string shortName = null);
        /// <summary>
        /// DiagnosticRequestFileTransferNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IDiagnosticRequestFileTransferNeeds CreateServiceNeedsAsDiagnosticRequestFileTransferNeeds(string shortName = null);
        /// <summary>
        /// DiagnosticResponseOnEventNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IDiagnosticResponseOnEventNeeds CreateServiceNeedsAsDiagnosticResponseOnEventNeeds(string shortName = null);
        /// <summary>
        /// DiagnosticRoutineNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IDiagnosticRoutineNeeds CreateServiceNeedsAsDiagnosticRoutineNeeds(string shortName = null);
        /// <summary>
        /// DiagnosticStorageConditionNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDiagnosticStorageConditionNeeds CreateServiceNeedsAsDiagnosticStorageConditionNeeds(string shortName = null);
        /// <summary>
        /// DiagnosticUploadDownloadNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IDiagnosticUploadDownloadNeeds CreateServiceNeedsAsDiagnosticUploadDownloadNeeds(string shortName = null);
        /// <summary>
        /// DiagnosticValueNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IDiagnosticValueNeeds CreateServiceNeedsAsDiagnosticValueNeeds(string shortName = null);
        /// <summary>
        /// DiagnosticsCommunicationSecurityNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IDiagnosticsCommunicationSecurityNeeds CreateServiceNeedsAsDiagnosticsCommunicationSecurityNeeds(string shortName = null);
        /// <summary>
        /// Identifies all DltUserNeeds of the module.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDltUserNeeds CreateServiceNeedsAsDltUserNeeds(string shortName = null);
        /// <summary>
        /// DoIpActivationLineNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IDoIpActivationLineNeeds CreateServiceNeedsAsDoIpActivationLineNeeds(string shortName = null);
        /// <summary>
        /// DoIpGidNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IDoIpGidNeeds CreateServiceNeedsAsDoIpGidNeeds(string shortName = null);
        /// <summary>
        /// DoIpGidSynchronizationNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IDoIpGidSynchronizationNeeds CreateServiceNeedsAsDoIpGidSynchronizationNeeds(string shortName = null);
        /// <summary>
        /// Creates a DoIpPowerModeStatusNeeds entry under ServiceNeeds. The short name is optional
        /// and defaults to null.
        /// </summary>
        IDoIpPowerModeStatusNeeds CreateServiceNeedsAsDoIpPowerModeStatusNeeds(string shortName = null);
        /// <summary>
        /// DoIpRoutingActivationAuthenticationNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IDoIpRoutingActivationAuthenticationNeeds CreateServiceNeedsAsDoIpRoutingActivationAuthenticationNeeds(string shortName = null);
        /// <summary>
        /// DoIpRoutingActivationConfirmationNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IDoIpRoutingActivationConfirmationNeeds CreateServiceNeedsAsDoIpRoutingActivationConfirmationNeeds(string shortName = null);
        /// <summary>
        /// DtcStatusChangeNotificationNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IDtcStatusChangeNotificationNeeds CreateServiceNeedsAsDtcStatusChangeNotificationNeeds(string shortName = null);
        /// <summary>
        /// Identifies all EcuStateMgrUserNeeds of the module. More than one instance is possible, but they must have different Identifiers (ShortNames).
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IEcuStateMgrUserNeeds CreateServiceNeedsAsEcuStateMgrUserNeeds(string shortName = null);
        /// <summary>
        /// Identifies all ErrorTracerNeeds of the module. More than one instance is possible, but they must have different Identifiers (ShortNames).
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IErrorTracerNeeds CreateServiceNeedsAsErrorTracerNeeds(string shortName = null);
        /// <summary>
        /// Function inhibition series
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IFunctionInhibitionAvailabilityNeeds CreateServiceNeedsAsFunctionInhibitionAvailabilityNeeds(string shortName = null);
        /// <summary>
        /// Function inhibition series
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IFunctionInhibitionNeeds CreateServiceNeedsAsFunctionInhibitionNeeds(string shortName = null);
        /// <summary>
        /// Further action byte series
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IFurtherActionByteNeeds CreateServiceNeedsAsFurtherActionByteNeeds(string shortName = null);
        /// <summary>
        /// GeneralPurposeTimerServiceNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IGeneralPurposeTimerServiceNeeds CreateServiceNeedsAsGeneralPurposeTimerServiceNeeds(string shortName = null);
        /// <summary>
        /// GlobalSupervisionNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IGlobalSupervisionNeeds CreateServiceNeedsAsGlobalSupervisionNeeds(string shortName = null);
        /// <summary>
        /// HardwareTestNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IHardwareTestNeeds CreateServiceNeedsAsHardwareTestNeeds(string shortName = null);
        /// <summary>
        /// Identifies all IdsMgrCustomTimestampNeeds of the module.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IIdsMgrCustomTimestampNeeds CreateServiceNeedsAsIdsMgrCustomTimestampNeeds(string shortName = null);
        /// <summary>
        /// Identifies all IdsMgrNeeds of the module.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IIdsMgrNeeds CreateServiceNeedsAsIdsMgrNeeds(string shortName = null);
        /// <summary>
        /// IndicatorStatusNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IIndicatorStatusNeeds CreateServiceNeedsAsIndicatorStatusNeeds(string shortName = null);
        /// <summary>
        /// Identifies all J1939DcmDm19Support of the module.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IJ1939DcmDm19Support CreateServiceNeedsAsJ1939DcmDm19Support(string shortName = null);
        /// <summary>
        /// J1939RmIncomingRequestServiceNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IJ1939RmIncomingRequestServiceNeeds CreateServiceNeedsAsJ1939RmIncomingRequestServiceNeeds(string shortName = null);
        /// <summary>
        /// J1939RmOutgoingRequestServiceNeeds.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IJ1939RmOutgoingRequestServiceNeeds CreateServiceNeedsAsJ1939RmOutgoingRequestServiceNeeds(string shortName = null);
        /// <summary>
        /// NvBlockNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        INvBlockNeeds CreateServiceNeedsAsNvBlockNeeds(string shortName = null);
        /// <summary>
        /// Creates an ObdControlServiceNeeds entry under ServiceNeeds. The short name is optional
        /// and defaults to null.
        /// </summary>
        IObdControlServiceNeeds CreateServiceNeedsAsObdControlServiceNeeds(string shortName = null);
        /// <summary>
        /// Creates an ObdInfoServiceNeeds entry under ServiceNeeds. The short name is optional and
        /// defaults to null.
        /// </summary>
        IObdInfoServiceNeeds CreateServiceNeedsAsObdInfoServiceNeeds(string shortName = null);
        /// <summary>
        /// ObdMonitorServiceNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IObdMonitorServiceNeeds CreateServiceNeedsAsObdMonitorServiceNeeds(string shortName = null);
        /// <summary>
        /// ObdPidServiceNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IObdPidServiceNeeds CreateServiceNeedsAsObdPidServiceNeeds(string shortName = null);
        /// <summary>
        /// OBD ratio denominator Needs.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IObdRatioDenominatorNeeds CreateServiceNeedsAsObdRatioDenominatorNeeds(string shortName = null);
        /// <summary>
        /// OBD ratio Needs.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IObdRatioServiceNeeds CreateServiceNeedsAsObdRatioServiceNeeds(string shortName = null);
        /// <summary>
        /// Secure Onboard Communication Needs.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        ISecureOnBoardCommunicationNeeds CreateServiceNeedsAsSecureOnBoardCommunicationNeeds(string shortName = null);
        /// <summary>
        /// SupervisedEntityCheckpointNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        ISupervisedEntityCheckpointNeeds CreateServiceNeedsAsSupervisedEntityCheckpointNeeds(string shortName = null);
        /// <summary>
        /// SupervisedEntityNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        ISupervisedEntityNeeds CreateServiceNeedsAsSupervisedEntityNeeds(string shortName = null);
        /// <summary>
        /// SyncTimeBaseMgrUserNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        ISyncTimeBaseMgrUserNeeds CreateServiceNeedsAsSyncTimeBaseMgrUserNeeds(string shortName = null);
        /// <summary>
        /// V2XDataManagerNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IV2XDataManagerNeeds CreateServiceNeedsAsV2XDataManagerNeeds(string shortName = null);
        /// <summary>
        /// V2xFacUserNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IV2XFacUserNeeds CreateServiceNeedsAsV2XFacUserNeeds(string shortName = null);
        /// <summary>
        /// V2xMUserNeeds.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IV2XMUserNeeds CreateServiceNeedsAsV2XMUserNeeds(string shortName = null);
        /// <summary>
        /// Vendor specific basic software service Needs.
        ///
        ///Tags: atp.Status=draft
        /// </summary>
        IVendorSpecificServiceNeeds CreateServiceNeedsAsVendorSpecificServiceNeeds(string shortName = null);
        /// <summary>
        /// Warning Indicator Requested Bit series
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IWarningIndicatorRequestedBitNeeds CreateServiceNeedsAsWarningIndicatorRequestedBitNeeds(string shortName = null);
    }
}
