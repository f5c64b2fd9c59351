/*
 * Lazily builds and caches the metadata descriptor for the choice-collection interface that groups
 * the service-needs element types a BSW module dependency may hold. Only type-level data is set:
 * the names, a description listing the valid element types, the interface flag, the life-cycle
 * status and the realized interfaces. No property descriptors are added. The first read also
 * builds the descriptor of each helper referenced below if none exists yet, and later reads return
 * the cached instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>Values for conversion between XML schema names and domain class + property names.</summary>
  public class IBswModuleDependency_ServiceItemHelper
  {
    #region ITypeDescriptor

    /// <summary>Meta-data object associated to the proxy.</summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>Get the meta-data object associated to the proxy.</summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The null check is the only guard, so the descriptor is created once and then shared by
        // every caller.
        if (_typeDescriptor is null)
        {
          // The cache is filled before the self reference further down, so that read returns this
          // object instead of recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswModuleDependency_ServiceItem));
          _typeDescriptor.XsdName = "IBswModuleDependency_ServiceItem";
          // QualifiedName repeats XsdName here, whereas the entry descriptors use a meta-class
          // name without the leading I.
          _typeDescriptor.QualifiedName = "IBswModuleDependency_ServiceItem";
          // The valid element type names exist only in this description text, and this getter
          // attaches none of their descriptors. The literal pieces are joined into one constant
          // string at compile time.
          _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     " +
            "BswMgrNeeds     " +
            "ChargeManagerNeeds     " +
            "ComMgrUserNeeds     " +
            "CryptoCertificateKeySlotNeeds     " +
            "CryptoKeyManagementNeeds     " +
            "CryptoServiceJobNeeds     " +
            "CryptoServiceNeeds     " +
            "DiagnosticClearConditionNeeds     " +
            "DiagnosticCommunicationManagerNeeds     " +
            "DiagnosticComponentNeeds     " +
            "DiagnosticControlNeeds     " +
            "DiagnosticEnableConditionNeeds     " +
            "DiagnosticEventInfoNeeds     " +
            "DiagnosticEventManagerNeeds     " +
            "DiagnosticEventNeeds     " +
            "DiagnosticGenericUdsNeeds     " +
            "DiagnosticIndicatorNeeds     " +
            "DiagnosticIoControlNeeds     " +
            "DiagnosticOperationCycleNeeds     " +
            "DiagnosticRequestFileTransferNeeds     " +
            "DiagnosticResponseOnEventNeeds     " +
            "DiagnosticRoutineNeeds     " +
            "DiagnosticStorageConditionNeeds     " +
            "DiagnosticUploadDownloadNeeds     " +
            "DiagnosticValueNeeds     " +
            "DiagnosticsCommunicationSecurityNeeds     " +
            "DltUserNeeds     " +
            "DoIpActivationLineNeeds     " +
            "DoIpGidNeeds     " +
            "DoIpGidSynchronizationNeeds     " +
            "DoIpPowerModeStatusNeeds     " +
            "DoIpRoutingActivationAuthenticationNeeds     " +
            "DoIpRoutingActivationConfirmationNeeds     " +
            "DtcStatusChangeNotificationNeeds     " +
            "EcuStateMgrUserNeeds     " +
            "ErrorTracerNeeds     " +
            "FunctionInhibitionAvailabilityNeeds     " +
            "FunctionInhibitionNeeds     " +
            "FurtherActionByteNeeds     " +
            "GeneralPurposeTimerServiceNeeds     " +
            "GlobalSupervisionNeeds     " +
            "HardwareTestNeeds     " +
            "IdsMgrCustomTimestampNeeds     " +
            "IdsMgrNeeds     " +
            "IndicatorStatusNeeds     " +
            "J1939DcmDm19Support     " +
            "J1939RmIncomingRequestServiceNeeds     " +
            "J1939RmOutgoingRequestServiceNeeds     " +
            "NvBlockNeeds     " +
            "ObdControlServiceNeeds     " +
            "ObdInfoServiceNeeds     " +
            "ObdMonitorServiceNeeds     " +
            "ObdPidServiceNeeds     " +
            "ObdRatioDenominatorNeeds     " +
            "ObdRatioServiceNeeds     " +
            "SecureOnBoardCommunicationNeeds     " +
            "SupervisedEntityCheckpointNeeds     " +
            "SupervisedEntityNeeds     " +
            "SyncTimeBaseMgrUserNeeds     " +
            "V2XDataManagerNeeds     " +
            "V2XFacUserNeeds     " +
            "V2XMUserNeeds     " +
            "VendorSpecificServiceNeeds     " +
            "WarningIndicatorRequestedBitNeeds";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The list starts with this descriptor itself, then IServiceNeeds and the chain down to
          // IAutosarObject. All of them are added directly to this one descriptor rather than
          // reached through the other descriptors.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          // Each Add reads another helper's static property, which builds that descriptor on first
          // use; the order of these lines sets the order of the list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }
        // Returns the same instance whether it was just built or already cached.
        return _typeDescriptor;
      }
    }
    #endregion
  }
}
