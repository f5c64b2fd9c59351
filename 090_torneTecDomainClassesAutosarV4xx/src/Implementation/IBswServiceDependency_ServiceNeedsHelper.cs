namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A small view class (facade) to provide static members of interface
  /// <see cref="torneTec.DomainClasses.Autosar.V4xx.IBswServiceDependency_ServiceNeeds"/>.
  /// </summary>
  public class IBswServiceDependency_ServiceNeedsHelper
  {
    /// <summary>
    /// Null until the first read; every read after that returns the same instance, which also
    /// appears as the self-entry in its own realized-interface list.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Setting the field here, before the adds, lets the self-entry and any nested read reach
          // this instance without starting another build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IBswServiceDependency_ServiceNeeds));
          _typeDescriptor.XsdName = "IBswServiceDependency_ServiceNeeds";
          _typeDescriptor.QualifiedName = "IBswServiceDependency_ServiceNeeds";
          // The list of valid element types exists only in this description string, and nothing in
          // this class checks an element against it. Adding a type to the choice therefore means
          // editing this text to keep it in step.
          _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     BswMgrNeeds     ChargeManagerNeeds     ComMgrUserNeeds     CryptoCertificateKeySlotNeeds     CryptoKeyManagementNeeds     CryptoServiceJobNeeds     CryptoServiceNeeds     DiagnosticClearConditionNeeds     DiagnosticCommunicationManagerNeeds     DiagnosticComponentNeeds     DiagnosticControlNeeds     DiagnosticEnableConditionNeeds     DiagnosticEventInfoNeeds     DiagnosticEventManagerNeeds     DiagnosticEventNeeds     DiagnosticGenericUdsNeeds     DiagnosticIndicatorNeeds     DiagnosticIoControlNeeds     DiagnosticOperationCycleNeeds     DiagnosticRequestFileTransferNeeds     DiagnosticResponseOnEventNeeds     DiagnosticRoutineNeeds     DiagnosticStorageConditionNeeds     DiagnosticUploadDownloadNeeds     DiagnosticValueNeeds     DiagnosticsCommunicationSecurityNeeds     DltUserNeeds     DoIpActivationLineNeeds     DoIpGidNeeds     DoIpGidSynchronizationNeeds     DoIpPowerModeStatusNeeds     DoIpRoutingActivationAuthenticationNeeds     DoIpRoutingActivationConfirmationNeeds     DtcStatusChangeNotificationNeeds     EcuStateMgrUserNeeds     ErrorTracerNeeds     FunctionInhibitionAvailabilityNeeds     FunctionInhibitionNeeds     FurtherActionByteNeeds     GeneralPurposeTimerServiceNeeds     GlobalSupervisionNeeds     HardwareTestNeeds     IdsMgrCustomTimestampNeeds     IdsMgrNeeds     IndicatorStatusNeeds     J1939DcmDm19Support     J1939RmIncomingRequestServiceNeeds     J1939RmOutgoingRequestServiceNeeds     NvBlockNeeds     ObdControlServiceNeeds     ObdInfoServiceNeeds     ObdMonitorServiceNeeds     ObdPidServiceNeeds     ObdRatioDenominatorNeeds     ObdRatioServiceNeeds     SecureOnBoardCommunicationNeeds     SupervisedEntityCheckpointNeeds     SupervisedEntityNeeds     SyncTimeBaseMgrUserNeeds     V2XDataManagerNeeds     V2XFacUserNeeds     V2XMUserNeeds     VendorSpecificServiceNeeds     WarningIndicatorRequestedBitNeeds";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Service needs is the first base after the self-entry, ahead of the identifiable and
          // referrable chain, in keeping with the other helpers, which list the most specific base
          // first.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }
        // Returns the cached descriptor, whether it was built during this call or an earlier one.
        return _typeDescriptor;
      }
    }
  }
}
