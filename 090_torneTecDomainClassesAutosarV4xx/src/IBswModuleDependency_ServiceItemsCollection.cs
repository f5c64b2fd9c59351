/*
 * Declares the typed collection for the service items of a BSW module dependency. It offers a
 * string-keyed lookup that returns the common choice interface, plus one AddNew method per needs
 * kind. Callers add an item through the method for the kind they want and read items back by short
 * name. Each AddNew method returns its own concrete interface, so a new item can be configured
 * without a cast, while the indexer promises only the shared choice interface.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswModuleDependency_ServiceItemsCollection of the AUTOSAR model.
    /// </summary>
    public interface IBswModuleDependency_ServiceItemsCollection : IAutosarObjectCollection<IBswModuleDependency_ServiceItem>
    {
        /// <summary>
        /// Redeclared with new, so a short-name lookup through this interface is typed as
        /// IBswModuleDependency_ServiceItem. A caller holding only the base collection type
        /// resolves to the base member instead, because new hides rather than overrides. There is
        /// no setter here, so this interface offers the AddNew methods as its way to insert items.
        /// </summary>
        new IBswModuleDependency_ServiceItem this[string shortName] { get; }

        /// <summary>
        /// IBswMgrNeeds derives from IBswModuleDependency_ServiceItem, and also from the
        /// service-needs choice interfaces of BSW and SWC service dependencies, so the same type
        /// also qualifies as an element of those choices. Each factory's name is AddNew followed by
        /// its return type's name without the leading I.
        /// </summary>
        IBswMgrNeeds AddNewBswMgrNeeds(string shortName = null);

        IChargeManagerNeeds AddNewChargeManagerNeeds(string shortName = null);

        IComMgrUserNeeds AddNewComMgrUserNeeds(string shortName = null);

        ICryptoCertificateKeySlotNeeds AddNewCryptoCertificateKeySlotNeeds(string shortName = null);

        ICryptoKeyManagementNeeds AddNewCryptoKeyManagementNeeds(string shortName = null);

        ICryptoServiceJobNeeds AddNewCryptoServiceJobNeeds(string shortName = null);

        ICryptoServiceNeeds AddNewCryptoServiceNeeds(string shortName = null);

        /// <summary>
        /// The diagnostic kinds follow the same pattern: one method per kind, each typed to that
        /// kind. A caller therefore names the concrete kind at the call instead of casting
        /// afterwards.
        /// </summary>
        IDiagnosticClearConditionNeeds AddNewDiagnosticClearConditionNeeds(string shortName = null);

        IDiagnosticCommunicationManagerNeeds AddNewDiagnosticCommunicationManagerNeeds(string shortName = null);

        IDiagnosticComponentNeeds AddNewDiagnosticComponentNeeds(string shortName = null);

        IDiagnosticControlNeeds AddNewDiagnosticControlNeeds(string shortName = null);

        IDiagnosticEnableConditionNeeds AddNewDiagnosticEnableConditionNeeds(string shortName = null);

        IDiagnosticEventInfoNeeds AddNewDiagnosticEventInfoNeeds(string shortName = null);

        IDiagnosticEventManagerNeeds AddNewDiagnosticEventManagerNeeds(string shortName = null);

        IDiagnosticEventNeeds AddNewDiagnosticEventNeeds(string shortName = null);

        IDiagnosticGenericUdsNeeds AddNewDiagnosticGenericUdsNeeds(string shortName = null);

        IDiagnosticIndicatorNeeds AddNewDiagnosticIndicatorNeeds(string shortName = null);

        IDiagnosticIoControlNeeds AddNewDiagnosticIoControlNeeds(string shortName = null);

        IDiagnosticOperationCycleNeeds AddNewDiagnosticOperationCycleNeeds(string shortName = null);

        IDiagnosticRequestFileTransferNeeds AddNewDiagnosticRequestFileTransferNeeds(string shortName = null);

        IDiagnosticResponseOnEventNeeds AddNewDiagnosticResponseOnEventNeeds(string shortName = null);

        IDiagnosticRoutineNeeds AddNewDiagnosticRoutineNeeds(string shortName = null);

        IDiagnosticStorageConditionNeeds AddNewDiagnosticStorageConditionNeeds(string shortName = null);

        IDiagnosticUploadDownloadNeeds AddNewDiagnosticUploadDownloadNeeds(string shortName = null);

        IDiagnosticValueNeeds AddNewDiagnosticValueNeeds(string shortName = null);

        IDiagnosticsCommunicationSecurityNeeds AddNewDiagnosticsCommunicationSecurityNeeds(string shortName = null);

        /// <summary>
        /// The DoIp entries differ only in their return type. Keeping a separate method per kind
        /// lets the compiler check which concrete kind is being added.
        /// </summary>
        IDltUserNeeds AddNewDltUserNeeds(string shortName = null);

        IDoIpActivationLineNeeds AddNewDoIpActivationLineNeeds(string shortName = null);

        IDoIpGidNeeds AddNewDoIpGidNeeds(string shortName = null);

        IDoIpGidSynchronizationNeeds AddNewDoIpGidSynchronizationNeeds(string shortName = null);

        IDoIpPowerModeStatusNeeds AddNewDoIpPowerModeStatusNeeds(string shortName = null);

        IDoIpRoutingActivationAuthenticationNeeds AddNewDoIpRoutingActivationAuthenticationNeeds(string shortName = null);

        IDoIpRoutingActivationConfirmationNeeds AddNewDoIpRoutingActivationConfirmationNeeds(string shortName = null);

        IDtcStatusChangeNotificationNeeds AddNewDtcStatusChangeNotificationNeeds(string shortName = null);

        IEcuStateMgrUserNeeds AddNewEcuStateMgrUserNeeds(string shortName = null);

        IErrorTracerNeeds AddNewErrorTracerNeeds(string shortName = null);

        IFunctionInhibitionAvailabilityNeeds AddNewFunctionInhibitionAvailabilityNeeds(string shortName = null);

        IFunctionInhibitionNeeds AddNewFunctionInhibitionNeeds(string shortName = null);

        IFurtherActionByteNeeds AddNewFurtherActionByteNeeds(string shortName = null);

        IGeneralPurposeTimerServiceNeeds AddNewGeneralPurposeTimerServiceNeeds(string shortName = null);

        IGlobalSupervisionNeeds AddNewGlobalSupervisionNeeds(string shortName = null);

        IHardwareTestNeeds AddNewHardwareTestNeeds(string shortName = null);

        IIdsMgrCustomTimestampNeeds AddNewIdsMgrCustomTimestampNeeds(string shortName = null);

        IIdsMgrNeeds AddNewIdsMgrNeeds(string shortName = null);

        IIndicatorStatusNeeds AddNewIndicatorStatusNeeds(string shortName = null);

        /// <summary>
        /// Names containing digits, such as J1939 and later V2X, are kept exactly as they appear in
        /// the returned type names, following the AddNew-plus-type naming rule.
        /// </summary>
        IJ1939DcmDm19Support AddNewJ1939DcmDm19Support(string shortName = null);

        IJ1939RmIncomingRequestServiceNeeds AddNewJ1939RmIncomingRequestServiceNeeds(string shortName = null);

        IJ1939RmOutgoingRequestServiceNeeds AddNewJ1939RmOutgoingRequestServiceNeeds(string shortName = null);

        INvBlockNeeds AddNewNvBlockNeeds(string shortName = null);

        IObdControlServiceNeeds AddNewObdControlServiceNeeds(string shortName = null);

        IObdInfoServiceNeeds AddNewObdInfoServiceNeeds(string shortName = null);

        IObdMonitorServiceNeeds AddNewObdMonitorServiceNeeds(string shortName = null);

        IObdPidServiceNeeds AddNewObdPidServiceNeeds(string shortName = null);

        IObdRatioDenominatorNeeds AddNewObdRatioDenominatorNeeds(string shortName = null);

        IObdRatioServiceNeeds AddNewObdRatioServiceNeeds(string shortName = null);

        /// <summary>
        /// Every factory takes an optional shortName that defaults to null, so the name may be left
        /// out at the call.
        /// </summary>
        ISecureOnBoardCommunicationNeeds AddNewSecureOnBoardCommunicationNeeds(string shortName = null);

        ISupervisedEntityCheckpointNeeds AddNewSupervisedEntityCheckpointNeeds(string shortName = null);

        ISupervisedEntityNeeds AddNewSupervisedEntityNeeds(string shortName = null);

        ISyncTimeBaseMgrUserNeeds AddNewSyncTimeBaseMgrUserNeeds(string shortName = null);

        IV2XDataManagerNeeds AddNewV2XDataManagerNeeds(string shortName = null);

        IV2XFacUserNeeds AddNewV2XFacUserNeeds(string shortName = null);

        IV2XMUserNeeds AddNewV2XMUserNeeds(string shortName = null);

        IVendorSpecificServiceNeeds AddNewVendorSpecificServiceNeeds(string shortName = null);

        /// <summary>
        /// This is the last of the 64 AddNew methods. A further needs kind for this choice would
        /// get its own method in this same form.
        /// </summary>
        IWarningIndicatorRequestedBitNeeds AddNewWarningIndicatorRequestedBitNeeds(string shortName = null);
    }
}
