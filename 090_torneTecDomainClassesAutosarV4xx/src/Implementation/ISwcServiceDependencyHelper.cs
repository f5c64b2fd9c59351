/*
 * Builds one shared metadata descriptor for the ISwcServiceDependency interface on first request
 * and returns that same instance on every later request. The descriptor records name forms,
 * description, interface flag and life-cycle status. It records eleven realized interface
 * descriptors, starting with itself. It then records four property descriptors: AssignedDatas,
 * AssignedPorts, RepresentedPortGroupRef and ServiceNeeds. Each property gets its allowed types by
 * reading other helpers' TypeDescriptor properties, so building this descriptor runs all those
 * getters, one per allowed type. The ServiceNeeds property alone names 64 allowed types.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;

   /// <summary>
   /// Specialization of ServiceDependency in the context of an SwcInternalBehavior. It allows to associate ports, port groups and (in special cases) data defined for an atomic software component to a given ServiceNeeds element.
   /// </summary>
   [Serializable()]
   public class ISwcServiceDependencyHelper
   {
      /// <summary>
      /// Cache for the descriptor. It stays null until the getter first runs, and every later read
      /// returns what it holds.
      /// </summary>
      private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the TypeDescriptor of the object model element 'ISwcServiceDependency'
      /// </summary>
      public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Only the first call enters this block. Later calls skip it even if another helper is
            // still filling the instance in.
            if (_typeDescriptor == null)
            {
               // The field is set before the members are filled in. That lets the self-reference
               // below, and any getter reached during this build that reads this property, receive
               // this instance instead of triggering another build.
               _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwcServiceDependency));

               // The three name forms differ here. The XSD name keeps the leading I
               // ("ISwcServiceDependency"), and the qualified name drops it
               // ("SwcServiceDependency").
               _typeDescriptor.XsdName = "ISwcServiceDependency";
               _typeDescriptor.QualifiedName = "SwcServiceDependency";
               _typeDescriptor.Description = "Specialization of ServiceDependency in the context of an SwcInternalBehavior. It allows to associate ports, port groups and (in special cases) data defined for an atomic software component to a given ServiceNeeds element.";
               // All three descriptors built by these helpers are flagged as interfaces.
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";

               // Re-entering the getter returns the instance already stored in the field, so the
               // descriptor appears first in its own realized list.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcServiceDependencyHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpStructureElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpFeatureHelper.TypeDescriptor);
               // This is the one entry absent from ISwConnector's list. Both lists share the Atp,
               // identity and variation-point entries, and this list adds IServiceDependency after
               // IAtpFeature, for eleven entries in total.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceDependencyHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               // As in the other two descriptors, this realized entry is taken from the Foundation
               // namespace rather than V4xx.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // This is the last realized entry. The property descriptors follow in alphabetical
               // order of Name.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
               {
                  // Each property sits in its own braces so that propDescriptor is scoped to it.
                  // Each is obtained from PropertyDescriptors.AddNew and then filled in.
                  global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  // Name, XsdName and QualifiedName give one property in three forms:
                  // AssignedDatas, ASSIGNED-DATAS and SwcServiceDependency.assignedData. Only Name
                  // carries the plural s.
                  propDescriptor.Name = "AssignedDatas";
                  propDescriptor.XsdName = "ASSIGNED-DATAS";
                  propDescriptor.QualifiedName = "SwcServiceDependency.assignedData";
                  propDescriptor.Description = "Defines the role of an associated data object of the same component.";
                  // A single allowed type, so every entry of this list is typed by the role-based
                  // data assignment descriptor.
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRoleBasedDataAssignmentHelper.TypeDescriptor);

                  propDescriptor.LowerMultiplicity = 0;
                  // int.MaxValue is the largest value an int holds. The range 0..int.MaxValue
                  // therefore lets the list be empty or hold as many entries as an int count can
                  // express.
                  propDescriptor.UpperMultiplicity = int.MaxValue;
                  // Only the two multi-valued properties in this descriptor set IsSplitable,
                  // Splitkey and LatestBindingTime. The three single-valued properties in these
                  // files leave all three unset.
                  propDescriptor.IsSplitable = true;
                  // The key is comma-separated: first the role name assignedData, then the path to
                  // each entry's variation point short label.
                  propDescriptor.Splitkey = "assignedData, assignedData.variationPoint.shortLabel";
                  // The binding time is held as a plain string, and AssignedPorts uses the same
                  // value.
                  propDescriptor.LatestBindingTime = "preCompileTime";
                  propDescriptor.LifeCycleStatus = "valid";
               }
               {
                  // This property has the same shape as AssignedDatas, only for ports. Its XSD
                  // name is ASSIGNED-PORTS.
                  global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propDescriptor.Name = "AssignedPorts";
                  propDescriptor.XsdName = "ASSIGNED-PORTS";
                  propDescriptor.QualifiedName = "SwcServiceDependency.assignedPort";
                  propDescriptor.Description = "Defines the role of an associated port of the same component.";
                  // Every entry is typed by the role-based port assignment descriptor.
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRoleBasedPortAssignmentHelper.TypeDescriptor);

                  // The range is 0..int.MaxValue as above, so a service dependency may assign no
                  // ports or many.
                  propDescriptor.LowerMultiplicity = 0;
                  propDescriptor.UpperMultiplicity = int.MaxValue;
                  propDescriptor.IsSplitable = true;
                  // The key follows the pattern of AssignedDatas, with assignedPort in both
                  // positions.
                  propDescriptor.Splitkey = "assignedPort, assignedPort.variationPoint.shortLabel";
                  propDescriptor.LatestBindingTime = "preCompileTime";
                  propDescriptor.LifeCycleStatus = "valid";
               }
               {
                  // This is a reference property, marked by the Ref suffix in Name and the -REF
                  // suffix in XsdName, like MappingRef on ISwConnector.
                  global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propDescriptor.Name = "RepresentedPortGroupRef";
                  propDescriptor.XsdName = "REPRESENTED-PORT-GROUP-REF";
                  propDescriptor.QualifiedName = "SwcServiceDependency.representedPortGroup";
                  propDescriptor.Description = "This reference specifies an association between the ServiceNeeeds and a PortGroup, for example to request a communication mode which applies for communication via these ports. The referred PortGroup shall be local to this atomic SWC, but via the links between the PortGroups, a tool can evaluate this information such that all the ports linked via this port group on the same ECU can be found.";
                  // Like MappingRef, the reference is typed through an object-ref helper, not
                  // through the port group type itself.
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortGroupObjectRefHelper.TypeDescriptor);

                  // The range is 0..1, so the port group reference may be absent.
                  propDescriptor.LowerMultiplicity = 0;
                  propDescriptor.UpperMultiplicity = 1;
                  propDescriptor.LifeCycleStatus = "valid";
               }
               {
                  // Not a reference: the Name has no Ref suffix, and the allowed types below are
                  // needs types, not object-ref helpers.
                  global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propDescriptor.Name = "ServiceNeeds";
                  propDescriptor.XsdName = "SERVICE-NEEDS";
                  propDescriptor.QualifiedName = "SwcServiceDependency.serviceNeeds";
                  propDescriptor.Description = "The associated ServiceNeeds.";
                  // This begins the 64 allowed types, from BswMgrNeeds to
                  // WarningIndicatorRequestedBitNeeds, in the same order as the element list in
                  // the ISwcServiceDependency_ServiceNeeds description text. Nothing in this code
                  // ties the two lists together.
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswMgrNeedsHelper.TypeDescriptor);
                  // Each line reads another helper's TypeDescriptor getter at this point, while
                  // this descriptor is still being built and already stored in the field.
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IChargeManagerNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IComMgrUserNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoCertificateKeySlotNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeyManagementNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServiceJobNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServiceNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticClearConditionNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommunicationManagerNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticComponentNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticControlNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticEnableConditionNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticEventInfoNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticEventManagerNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticEventNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticGenericUdsNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticIndicatorNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticIoControlNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticOperationCycleNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticRequestFileTransferNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticResponseOnEventNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticRoutineNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticStorageConditionNeedsHelper.TypeDescriptor);
                  // The list is alphabetical by type name. This is why
                  // DiagnosticsCommunicationSecurityNeeds follows DiagnosticValueNeeds instead of
                  // sitting among the other Diagnostic entries.
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticUploadDownloadNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticValueNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticsCommunicationSecurityNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltUserNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpActivationLineNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpGidNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpGidSynchronizationNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpPowerModeStatusNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpRoutingActivationAuthenticationNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpRoutingActivationConfirmationNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDtcStatusChangeNotificationNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcuStateMgrUserNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IErrorTracerNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IFunctionInhibitionAvailabilityNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IFunctionInhibitionNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IFurtherActionByteNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IGeneralPurposeTimerServiceNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IGlobalSupervisionNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHardwareTestNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsMgrCustomTimestampNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsMgrNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIndicatorStatusNeedsHelper.TypeDescriptor);
                  // J1939DcmDm19Support is the one allowed type whose name does not end in Needs.
                  // It is listed here like the others.
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939DcmDm19SupportHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939RmIncomingRequestServiceNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939RmOutgoingRequestServiceNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INvBlockNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IObdControlServiceNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IObdInfoServiceNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IObdMonitorServiceNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IObdPidServiceNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IObdRatioDenominatorNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IObdRatioServiceNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecureOnBoardCommunicationNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISupervisedEntityCheckpointNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISupervisedEntityNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISyncTimeBaseMgrUserNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IV2XDataManagerNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IV2XFacUserNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IV2XMUserNeedsHelper.TypeDescriptor);
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IVendorSpecificServiceNeedsHelper.TypeDescriptor);
                  // This is the last allowed type. Any new needs type would go into this list in
                  // its alphabetical place.
                  propDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IWarningIndicatorRequestedBitNeedsHelper.TypeDescriptor);

                  // The range is 0..1, so among the 64 allowed types the property holds at most
                  // one element, and it may hold none.
                  propDescriptor.LowerMultiplicity = 0;
                  propDescriptor.UpperMultiplicity = 1;
                  propDescriptor.LifeCycleStatus = "valid";
               }
            }

            // This returns the cached instance, fully built after the first call completes.
            return _typeDescriptor;
         }
      }
   }
}
