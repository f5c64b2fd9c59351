/*
 * Builds, on first request, one shared descriptor for ISwcServiceDependency_ServiceNeeds, the
 * common interface of the element types a choice collection may hold, and caches it. The
 * descriptor carries name forms, a description, the interface flag, a life-cycle status and seven
 * realized interface descriptors. It carries no property descriptors, so it adds no members of its
 * own. The element types appear only in the description text. The SwcServiceDependency
 * descriptor's ServiceNeeds property registers the same 64 types, in the same order, as allowed
 * types.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;

   /// <summary>
   /// Interface for the elements in a choice collection. Valid element types are:     BswMgrNeeds     ChargeManagerNeeds     ComMgrUserNeeds     CryptoCertificateKeySlotNeeds     CryptoKeyManagementNeeds     CryptoServiceJobNeeds     CryptoServiceNeeds     DiagnosticClearConditionNeeds     DiagnosticCommunicationManagerNeeds     DiagnosticComponentNeeds     DiagnosticControlNeeds     DiagnosticEnableConditionNeeds     DiagnosticEventInfoNeeds     DiagnosticEventManagerNeeds     DiagnosticEventNeeds     DiagnosticGenericUdsNeeds     DiagnosticIndicatorNeeds     DiagnosticIoControlNeeds     DiagnosticOperationCycleNeeds     DiagnosticRequestFileTransferNeeds     DiagnosticResponseOnEventNeeds     DiagnosticRoutineNeeds     DiagnosticStorageConditionNeeds     DiagnosticUploadDownloadNeeds     DiagnosticValueNeeds     DiagnosticsCommunicationSecurityNeeds     DltUserNeeds     DoIpActivationLineNeeds     DoIpGidNeeds     DoIpGidSynchronizationNeeds     DoIpPowerModeStatusNeeds     DoIpRoutingActivationAuthenticationNeeds     DoIpRoutingActivationConfirmationNeeds     DtcStatusChangeNotificationNeeds     EcuStateMgrUserNeeds     ErrorTracerNeeds     FunctionInhibitionAvailabilityNeeds     FunctionInhibitionNeeds     FurtherActionByteNeeds     GeneralPurposeTimerServiceNeeds     GlobalSupervisionNeeds     HardwareTestNeeds     IdsMgrCustomTimestampNeeds     IdsMgrNeeds     IndicatorStatusNeeds     J1939DcmDm19Support     J1939RmIncomingRequestServiceNeeds     J1939RmOutgoingRequestServiceNeeds     NvBlockNeeds     ObdControlServiceNeeds     ObdInfoServiceNeeds     ObdMonitorServiceNeeds     ObdPidServiceNeeds     ObdRatioDenominatorNeeds     ObdRatioServiceNeeds     SecureOnBoardCommunicationNeeds     SupervisedEntityCheckpointNeeds     SupervisedEntityNeeds     SyncTimeBaseMgrUserNeeds     V2XDataManagerNeeds     V2XFacUserNeeds     V2XMUserNeeds     VendorSpecificServiceNeeds     WarningIndicatorRequestedBitNeeds
   /// </summary>
   [Serializable()]
   public class ISwcServiceDependency_ServiceNeedsHelper
   {
      /// <summary>
      /// Cache for the descriptor. It is null before the first read and holds the shared instance
      /// afterwards.
      /// </summary>
      private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the TypeDescriptor of the object model element 'ISwcServiceDependency_ServiceNeeds'
      /// </summary>
      public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Only the first read builds. Every later read returns the cached descriptor
            // unchanged.
            if (_typeDescriptor == null)
            {
               // The field is assigned before anything is added, so the self-reference below finds
               // it non-null and does not recurse.
               _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwcServiceDependency_ServiceNeeds));

               _typeDescriptor.XsdName = "ISwcServiceDependency_ServiceNeeds";
               // Unlike the other two descriptors in these files, the qualified name is the same
               // string as the XSD name and keeps the leading I. A lookup by QualifiedName must
               // use this full form.
               _typeDescriptor.QualifiedName = "ISwcServiceDependency_ServiceNeeds";
               // This matches the summary text above. The element list is plain text and registers
               // no types.
               _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     BswMgrNeeds     ChargeManagerNeeds     ComMgrUserNeeds     CryptoCertificateKeySlotNeeds     CryptoKeyManagementNeeds     CryptoServiceJobNeeds     CryptoServiceNeeds     DiagnosticClearConditionNeeds     DiagnosticCommunicationManagerNeeds     DiagnosticComponentNeeds     DiagnosticControlNeeds     DiagnosticEnableConditionNeeds     DiagnosticEventInfoNeeds     DiagnosticEventManagerNeeds     DiagnosticEventNeeds     DiagnosticGenericUdsNeeds     DiagnosticIndicatorNeeds     DiagnosticIoControlNeeds     DiagnosticOperationCycleNeeds     DiagnosticRequestFileTransferNeeds     DiagnosticResponseOnEventNeeds     DiagnosticRoutineNeeds     DiagnosticStorageConditionNeeds     DiagnosticUploadDownloadNeeds     DiagnosticValueNeeds     DiagnosticsCommunicationSecurityNeeds     DltUserNeeds     DoIpActivationLineNeeds     DoIpGidNeeds     DoIpGidSynchronizationNeeds     DoIpPowerModeStatusNeeds     DoIpRoutingActivationAuthenticationNeeds     DoIpRoutingActivationConfirmationNeeds     DtcStatusChangeNotificationNeeds     EcuStateMgrUserNeeds     ErrorTracerNeeds     FunctionInhibitionAvailabilityNeeds     FunctionInhibitionNeeds     FurtherActionByteNeeds     GeneralPurposeTimerServiceNeeds     GlobalSupervisionNeeds     HardwareTestNeeds     IdsMgrCustomTimestampNeeds     IdsMgrNeeds     IndicatorStatusNeeds     J1939DcmDm19Support     J1939RmIncomingRequestServiceNeeds     J1939RmOutgoingRequestServiceNeeds     NvBlockNeeds     ObdControlServiceNeeds     ObdInfoServiceNeeds     ObdMonitorServiceNeeds     ObdPidServiceNeeds     ObdRatioDenominatorNeeds     ObdRatioServiceNeeds     SecureOnBoardCommunicationNeeds     SupervisedEntityCheckpointNeeds     SupervisedEntityNeeds     SyncTimeBaseMgrUserNeeds     V2XDataManagerNeeds     V2XFacUserNeeds     V2XMUserNeeds     VendorSpecificServiceNeeds     WarningIndicatorRequestedBitNeeds";

               // The descriptor is flagged as an interface, as both other descriptors are.
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";

               // Re-entering the getter returns the instance just stored, so the descriptor again
               // lists itself first.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcServiceDependency_ServiceNeedsHelper.TypeDescriptor);
               // IServiceNeeds is the only entry beyond the identity chain. Unlike the other two
               // descriptors, this list has no Atp or variation-point entries, giving seven in
               // total.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceNeedsHelper.TypeDescriptor);
               // From here to the end, the list matches the identity entries of the other two
               // descriptors in the same order.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               // This entry is taken from the Foundation namespace, as in the other two
               // descriptors.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            }

            // This returns the shared descriptor. With no property descriptors, the realized
            // interfaces are its only links to other descriptors.
            return _typeDescriptor;
         }
      }
   }
}
