/*
 * Builds a metadata descriptor for the IBswServiceDependency interface the first time it is asked
 * for, then keeps it in a static field and hands back that same object on every later read. The
 * descriptor records schema and qualified names, the interface descriptors it realizes and four
 * property descriptors. Each property descriptor carries multiplicity bounds and the descriptors
 * of the types it accepts. Reading those descriptors calls the TypeDescriptor getter of every
 * helper named here, so the first read also builds any of them that do not yet exist.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IBswServiceDependencyHelper
   {
      /// <summary>
      /// Cached descriptor: null until the first read of TypeDescriptor, and nothing shown here
      /// resets it afterwards.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Only the first read passes this check and runs the setup below; every later read
            // goes straight to the return.
            if (_typeDescriptor == null)
            {
               // The field is set before any other helper is consulted. The self-reference a few
               // lines down then finds it non-null and gets this same object back instead of
               // re-entering construction. Moving this assignment after that call would make the
               // getter call itself without end.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswServiceDependency));
               _typeDescriptor.XsdName = "IBswServiceDependency";
               _typeDescriptor.QualifiedName = "BswServiceDependency";
               _typeDescriptor.Description = "Specialization of ServiceDependency in the context of an BswInternalBehavior. It allows to associate BswModuleEntries and data defined for a BSW module or cluster to a given ServiceNeeds element.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The descriptor lists itself among its realized interfaces, followed by three
               // others, four entries in all; the call returns the instance still being filled in.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswServiceDependencyHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceDependencyHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // Each property is obtained from the collection's AddNew and then configured field
               // by field through the local variable.
               IPropertyDescriptor p1 = _typeDescriptor.PropertyDescriptors.AddNew();
               p1.Name = "Ident";
               p1.XsdName = "IDENT";
               p1.QualifiedName = "BswServiceDependency.ident";
               p1.Description = "This adds the ability to become referrable to BswServiceDependency.";
               p1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswServiceDependencyIdentHelper.TypeDescriptor);
               // Bounds 0 and 1 make Ident optional and single-valued; it is the only property
               // here flagged as an identity contributor.
               p1.LowerMultiplicity = 0;
               p1.UpperMultiplicity = 1;
               p1.IsIdentityContributor = true;
               p1.LifeCycleStatus = "valid";
               IPropertyDescriptor p2 = _typeDescriptor.PropertyDescriptors.AddNew();
               p2.Name = "AssignedDatas";
               p2.XsdName = "ASSIGNED-DATAS";
               p2.QualifiedName = "BswServiceDependency.assignedData";
               p2.Description = "Defines the role of an associated data object (owned by this module or cluster) in the context of the ServiceNeeds element.";
               p2.TypeDescriptors.Add(IRoleBasedDataAssignmentHelper.TypeDescriptor);
               p2.LowerMultiplicity = 0;
               // With an upper bound of int.MaxValue, the list may hold zero or more entries with
               // no practical limit; AssignedEntryRoles below uses the same bounds.
               p2.UpperMultiplicity = int.MaxValue;
               p2.IsSplitable = true;
               // The split key names two paths separated by a comma: the element itself and the
               // short label of its variation point.
               p2.Splitkey = "assignedData, assignedData.variationPoint.shortLabel";
               // Only the two list properties get a latest binding time; Ident and ServiceNeeds
               // leave it unset.
               p2.LatestBindingTime = "preCompileTime";
               p2.LifeCycleStatus = "valid";
               IPropertyDescriptor p3 = _typeDescriptor.PropertyDescriptors.AddNew();
               p3.Name = "AssignedEntryRoles";
               p3.XsdName = "ASSIGNED-ENTRY-ROLES";
               p3.QualifiedName = "BswServiceDependency.assignedEntryRole";
               p3.Description = "Defines the role of an associated BswModuleEntry in the context of the ServiceNeeds element.";
               p3.TypeDescriptors.Add(IRoleBasedBswModuleEntryAssignmentHelper.TypeDescriptor);
               p3.LowerMultiplicity = 0;
               p3.UpperMultiplicity = int.MaxValue;
               p3.IsSplitable = true;
               p3.Splitkey = "assignedEntryRole, assignedEntryRole.variationPoint.shortLabel";
               p3.LatestBindingTime = "preCompileTime";
               p3.LifeCycleStatus = "valid";
               IPropertyDescriptor p4 = _typeDescriptor.PropertyDescriptors.AddNew();
               p4.Name = "ServiceNeeds";
               p4.XsdName = "SERVICE-NEEDS";
               p4.QualifiedName = "BswServiceDependency.serviceNeeds";
               p4.Description = "The associated ServiceNeeds.";
               // ServiceNeeds accepts any one of 64 type descriptors added from here down. Reading
               // each one runs that helper's getter, so a first access here can build many
               // descriptors in a row.
               p4.TypeDescriptors.Add(IBswMgrNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IChargeManagerNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IComMgrUserNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(ICryptoCertificateKeySlotNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(ICryptoKeyManagementNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(ICryptoServiceJobNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(ICryptoServiceNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDiagnosticClearConditionNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDiagnosticCommunicationManagerNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDiagnosticComponentNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDiagnosticControlNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDiagnosticEnableConditionNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDiagnosticEventInfoNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDiagnosticEventManagerNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDiagnosticEventNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDiagnosticGenericUdsNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDiagnosticIndicatorNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDiagnosticIoControlNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDiagnosticOperationCycleNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDiagnosticRequestFileTransferNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDiagnosticResponseOnEventNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDiagnosticRoutineNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDiagnosticStorageConditionNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDiagnosticUploadDownloadNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDiagnosticValueNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDiagnosticsCommunicationSecurityNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDltUserNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDoIpActivationLineNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDoIpGidNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDoIpGidSynchronizationNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDoIpPowerModeStatusNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDoIpRoutingActivationAuthenticationNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDoIpRoutingActivationConfirmationNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IDtcStatusChangeNotificationNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IEcuStateMgrUserNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IErrorTracerNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IFunctionInhibitionAvailabilityNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IFunctionInhibitionNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IFurtherActionByteNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IGeneralPurposeTimerServiceNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IGlobalSupervisionNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IHardwareTestNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IIdsMgrCustomTimestampNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IIdsMgrNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IIndicatorStatusNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IJ1939DcmDm19SupportHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IJ1939RmIncomingRequestServiceNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IJ1939RmOutgoingRequestServiceNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IObdControlServiceNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IObdInfoServiceNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IObdMonitorServiceNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IObdPidServiceNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IObdRatioDenominatorNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IObdRatioServiceNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(ISecureOnBoardCommunicationNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(ISupervisedEntityCheckpointNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(ISupervisedEntityNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(ISyncTimeBaseMgrUserNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IV2XDataManagerNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IV2XFacUserNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IV2XMUserNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IVendorSpecificServiceNeedsHelper.TypeDescriptor);
               p4.TypeDescriptors.Add(IWarningIndicatorRequestedBitNeedsHelper.TypeDescriptor);
               // Despite the long list of allowed types, the property holds at most one value and
               // may be absent.
               p4.LowerMultiplicity = 0;
               p4.UpperMultiplicity = 1;
               p4.LifeCycleStatus = "valid";
            }
            // Returns the cached descriptor, which is fully built once the first read has
            // completed.
            return _typeDescriptor;
         }
      }
   }
}
