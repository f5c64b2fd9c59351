using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Encapsulates a reference to an element of chosen sub-type from all subtypes
	/// collections, assuming that the reference is valid for the chosen subtype:
	/// - IBswMgrNeeds: Reference to IBswMgrNeeds.
	/// - IChargeManagerNeeds: Reference to IChargeManagerNeeds.
	/// - IComMgrUserNeeds: Reference to IComMgrUserNeeds.
	/// - ICryptoCertificateKeySlotNeeds: Reference to ICryptoCertificateKeySlotNeeds.
	/// - ICryptoKeyManagementNeeds: Reference to ICryptoKeyManagementNeeds.
	/// - ICryptoServiceJobNeeds: Reference to ICryptoServiceJobNeeds.
	/// - ICryptoServiceNeeds: Reference to ICryptoServiceNeeds.
	/// - IDiagnosticClearConditionNeeds: Reference to IDiagnosticClearConditionNeeds.
	/// - IDiagnosticCommunicationManagerNeeds: Reference to IDiagnosticCommunicationManagerNeeds.
	/// - IDiagnosticComponentNeeds: Reference to IDiagnosticComponentNeeds.
	/// - IDiagnosticControlNeeds: Reference to IDiagnosticControlNeeds.
	/// - IDiagnosticEnableConditionNeeds: Reference to IDiagnosticEnableConditionNeeds.
	/// - IDiagnosticEventInfoNeeds: Reference to IDiagnosticEventInfoNeeds.
	/// - IDiagnosticEventManagerNeeds: Reference to IDiagnosticEventManagerNeeds.
	/// - IDiagnosticEventNeeds: Reference to IDiagnosticEventNeeds.
	/// - IDiagnosticGenericUdsNeeds: Reference to IDiagnosticGenericUdsNeeds.
	/// - IDiagnosticIndicatorNeeds: Reference to IDiagnosticIndicatorNeeds.
	/// - IDiagnosticIoControlNeeds: Reference to IDiagnosticIoControlNeeds.
	/// - IDiagnosticOperationCycleNeeds: Reference to IDiagnosticOperationCycleNeeds.
	/// - IDiagnosticRequestFileTransferNeeds: Reference to IDiagnosticRequestFileTransferNeeds.
	/// - IDiagnosticResponseOnEventNeeds: Reference to IDiagnosticResponseOnEventNeeds.
	/// - IDiagnosticRoutineNeeds: Reference to IDiagnosticRoutineNeeds.
	/// - IDiagnosticStorageConditionNeeds: Reference to IDiagnosticStorageConditionNeeds.
	/// - IDiagnosticUploadDownloadNeeds: Reference to IDiagnosticUploadDownloadNeeds.
	/// - IDiagnosticValueNeeds: Reference to IDiagnosticValueNeeds.
	/// - IDiagnosticsCommunicationSecurityNeeds: Reference to IDiagnosticsCommunicationSecurityNeeds.
	/// - IDltUserNeeds: Reference to IDltUserNeeds.
	/// - IDoIpActivationLineNeeds: Reference to IDoIpActivationLineNeeds.
	/// - IDoIpGidNeeds: Reference to IDoIpGidNeeds.
	/// - IDoIpGidSynchronizationNeeds: Reference to IDoIpGidSynchronizationNeeds.
	/// - IDoIpPowerModeStatusNeeds: Reference to IDoIpPowerModeStatusNeeds.
	/// - IDoIpRoutingActivationAuthenticationNeeds: Reference to IDoIpRoutingActivationAuthenticationNeeds.
	/// - IDoIpRoutingActivationConfirmationNeeds: Reference to IDoIpRoutingActivationConfirmationNeeds.
	/// - IDtcStatusChangeNotificationNeeds: Reference to IDtcStatusChangeNotificationNeeds.
	/// - IEcuStateMgrUserNeeds: Reference to IEcuStateMgrUserNeeds.
	/// - IErrorTracerNeeds: Reference to IErrorTracerNeeds.
	/// - IFunctionInhibitionAvailabilityNeeds: Reference to IFunctionInhibitionAvailabilityNeeds.
	/// - IFunctionInhibitionNeeds: Reference to IFunctionInhibitionNeeds.
	/// - IFurtherActionByteNeeds: Reference to IFurtherActionByteNeeds.
	/// - IGeneralPurposeTimerServiceNeeds: Reference to IGeneralPurposeTimerServiceNeeds.
	/// - IGlobalSupervisionNeeds: Reference to IGlobalSupervisionNeeds.
	/// - IHardwareTestNeeds: Reference to IHardwareTestNeeds.
	/// - IIdsMgrCustomTimestampNeeds: Reference to IIdsMgrCustomTimestampNeeds.
	/// - IIdsMgrNeeds: Reference to IIdsMgrNeeds.
	/// - IIndicatorStatusNeeds: Reference to IIndicatorStatusNeeds.
	/// - IJ1939DcmDm19Support: Reference to IJ1939DcmDm19Support.
	/// - IJ1939RmIncomingRequestServiceNeeds: Reference to IJ1939RmIncomingRequestServiceNeeds.
	/// - IJ1939RmOutgoingRequestServiceNeeds: Reference to IJ1939RmOutgoingRequestServiceNeeds.
	/// - INvBlockNeeds: Reference to INvBlockNeeds.
	/// - IObdControlServiceNeeds: Reference to IObdControlServiceNeeds.
	/// - IObdInfoServiceNeeds: Reference to IObdInfoServiceNeeds.
	/// - IObdMonitorServiceNeeds: Reference to IObdMonitorServiceNeeds.
	/// - IObdPidServiceNeeds: Reference to IObdPidServiceNeeds.
	/// - IObdRatioDenominatorNeeds: Reference to IObdRatioDenominatorNeeds.
	/// - IObdRatioServiceNeeds: Reference to IObdRatioServiceNeeds.
	/// - ISecureOnBoardCommunicationNeeds: Reference to ISecureOnBoardCommunicationNeeds.
	/// - ISupervisedEntityCheckpointNeeds: Reference to ISupervisedEntityCheckpointNeeds.
	/// - ISupervisedEntityNeeds: Reference to ISupervisedEntityNeeds.
	/// - ISyncTimeBaseMgrUserNeeds: Reference to ISyncTimeBaseMgrUserNeeds.
	/// - IV2XDataManagerNeeds: Reference to IV2XDataManagerNeeds.
	/// - IV2XFacUserNeeds: Reference to IV2XFacUserNeeds.
	/// - IV2XMUserNeeds: Reference to IV2XMUserNeeds.
	/// - IVendorSpecificServiceNeeds: Reference to IVendorSpecificServiceNeeds.
	/// - IWarningIndicatorRequestedBitNeeds: Reference to IWarningIndicatorRequestedBitNeeds.
	/// </summary>
	public interface IServiceNeedsObjectRef : IAutosarObject, IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Selects which needs subtype the reference points to; only the TargetAs accessor matching
		/// this value is meant to be read.
		/// </summary>
		ServiceNeedsSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Untyped view of the referenced needs element, usable for any subtype selected by Dest.
		/// </summary>
		IServiceNeeds Target { get; set; }
		/// <summary>
		/// Each TargetAs property below views the same reference as one subtype, in the same order
		/// as the subtype list above.
		/// </summary>
		IBswMgrNeeds TargetAsBswMgrNeeds { get; set; }
		IChargeManagerNeeds TargetAsChargeManagerNeeds { get; set; }
		IComMgrUserNeeds TargetAsComMgrUserNeeds { get; set; }
		ICryptoCertificateKeySlotNeeds TargetAsCryptoCertificateKeySlotNeeds { get; set; }
		ICryptoKeyManagementNeeds TargetAsCryptoKeyManagementNeeds { get; set; }
		ICryptoServiceJobNeeds TargetAsCryptoServiceJobNeeds { get; set; }
		ICryptoServiceNeeds TargetAsCryptoServiceNeeds { get; set; }
		IDiagnosticClearConditionNeeds TargetAsDiagnosticClearConditionNeeds { get; set; }
		IDiagnosticCommunicationManagerNeeds TargetAsDiagnosticCommunicationManagerNeeds { get; set; }
		IDiagnosticComponentNeeds TargetAsDiagnosticComponentNeeds { get; set; }
		IDiagnosticControlNeeds TargetAsDiagnosticControlNeeds { get; set; }
		IDiagnosticEnableConditionNeeds TargetAsDiagnosticEnableConditionNeeds { get; set; }
		IDiagnosticEventInfoNeeds TargetAsDiagnosticEventInfoNeeds { get; set; }
		IDiagnosticEventManagerNeeds TargetAsDiagnosticEventManagerNeeds { get; set; }
		IDiagnosticEventNeeds TargetAsDiagnosticEventNeeds { get; set; }
		IDiagnosticGenericUdsNeeds TargetAsDiagnosticGenericUdsNeeds { get; set; }
		IDiagnosticIndicatorNeeds TargetAsDiagnosticIndicatorNeeds { get; set; }
		IDiagnosticIoControlNeeds TargetAsDiagnosticIoControlNeeds { get; set; }
		IDiagnosticOperationCycleNeeds TargetAsDiagnosticOperationCycleNeeds { get; set; }
		IDiagnosticRequestFileTransferNeeds TargetAsDiagnosticRequestFileTransferNeeds { get; set; }
		IDiagnosticResponseOnEventNeeds TargetAsDiagnosticResponseOnEventNeeds { get; set; }
		IDiagnosticRoutineNeeds TargetAsDiagnosticRoutineNeeds { get; set; }
		IDiagnosticStorageConditionNeeds TargetAsDiagnosticStorageConditionNeeds { get; set; }
		IDiagnosticUploadDownloadNeeds TargetAsDiagnosticUploadDownloadNeeds { get; set; }
		IDiagnosticValueNeeds TargetAsDiagnosticValueNeeds { get; set; }
		IDiagnosticsCommunicationSecurityNeeds TargetAsDiagnosticsCommunicationSecurityNeeds { get; set; }
		IDltUserNeeds TargetAsDltUserNeeds { get; set; }
		IDoIpActivationLineNeeds TargetAsDoIpActivationLineNeeds { get; set; }
		IDoIpGidNeeds TargetAsDoIpGidNeeds { get; set; }
		IDoIpGidSynchronizationNeeds TargetAsDoIpGidSynchronizationNeeds { get; set; }
		IDoIpPowerModeStatusNeeds TargetAsDoIpPowerModeStatusNeeds { get; set; }
		IDoIpRoutingActivationAuthenticationNeeds TargetAsDoIpRoutingActivationAuthenticationNeeds { get; set; }
		IDoIpRoutingActivationConfirmationNeeds TargetAsDoIpRoutingActivationConfirmationNeeds { get; set; }
		IDtcStatusChangeNotificationNeeds TargetAsDtcStatusChangeNotificationNeeds { get; set; }
		IEcuStateMgrUserNeeds TargetAsEcuStateMgrUserNeeds { get; set; }
		IErrorTracerNeeds TargetAsErrorTracerNeeds { get; set; }
		IFunctionInhibitionAvailabilityNeeds TargetAsFunctionInhibitionAvailabilityNeeds { get; set; }
		IFunctionInhibitionNeeds TargetAsFunctionInhibitionNeeds { get; set; }
		IFurtherActionByteNeeds TargetAsFurtherActionByteNeeds { get; set; }
		IGeneralPurposeTimerServiceNeeds TargetAsGeneralPurposeTimerServiceNeeds { get; set; }
		IGlobalSupervisionNeeds TargetAsGlobalSupervisionNeeds { get; set; }
		IHardwareTestNeeds TargetAsHardwareTestNeeds { get; set; }
		IIdsMgrCustomTimestampNeeds TargetAsIdsMgrCustomTimestampNeeds { get; set; }
		IIdsMgrNeeds TargetAsIdsMgrNeeds { get; set; }
		IIndicatorStatusNeeds TargetAsIndicatorStatusNeeds { get; set; }
		/// <summary>
		/// This subtype's name ends in Support rather than Needs, so its accessor breaks the naming
		/// pattern of the others.
		/// </summary>
		IJ1939DcmDm19Support TargetAsJ1939DcmDm19Support { get; set; }
		IJ1939RmIncomingRequestServiceNeeds TargetAsJ1939RmIncomingRequestServiceNeeds { get; set; }
		IJ1939RmOutgoingRequestServiceNeeds TargetAsJ1939RmOutgoingRequestServiceNeeds { get; set; }
		INvBlockNeeds TargetAsNvBlockNeeds { get; set; }
		IObdControlServiceNeeds TargetAsObdControlServiceNeeds { get; set; }
		IObdInfoServiceNeeds TargetAsObdInfoServiceNeeds { get; set; }
		IObdMonitorServiceNeeds TargetAsObdMonitorServiceNeeds { get; set; }
		IObdPidServiceNeeds TargetAsObdPidServiceNeeds { get; set; }
		IObdRatioDenominatorNeeds TargetAsObdRatioDenominatorNeeds { get; set; }
		IObdRatioServiceNeeds TargetAsObdRatioServiceNeeds { get; set; }
		ISecureOnBoardCommunicationNeeds TargetAsSecureOnBoardCommunicationNeeds { get; set; }
		ISupervisedEntityCheckpointNeeds TargetAsSupervisedEntityCheckpointNeeds { get; set; }
		ISupervisedEntityNeeds TargetAsSupervisedEntityNeeds { get; set; }
		ISyncTimeBaseMgrUserNeeds TargetAsSyncTimeBaseMgrUserNeeds { get; set; }
		IV2XDataManagerNeeds TargetAsV2XDataManagerNeeds { get; set; }
		IV2XFacUserNeeds TargetAsV2XFacUserNeeds { get; set; }
		IV2XMUserNeeds TargetAsV2XMUserNeeds { get; set; }
		IVendorSpecificServiceNeeds TargetAsVendorSpecificServiceNeeds { get; set; }
		/// <summary>
		/// Adding a needs subtype means a new accessor here, a list entry above and a value in
		/// ServiceNeedsSubtypesEnum.
		/// </summary>
		IWarningIndicatorRequestedBitNeeds TargetAsWarningIndicatorRequestedBitNeeds { get; set; }
	}
}
