/*
 * Builds, once per process, the metadata descriptor for the IServiceNeedsObjectRef interface: its
 * XSD and qualified names, its description text, the interfaces it realizes, and a single
 * property, Dest, whose allowed target types come from other helper classes. The descriptor is
 * created on the first read of TypeDescriptor, stored in a static field, and returned unchanged on
 * every later read. The field is assigned before any related descriptor is requested, so the
 * self-reference among the realized interfaces resolves to the instance under construction instead
 * of recursing. Each allowed target type is fetched through its own helper's TypeDescriptor
 * property, so the first read here can also trigger construction of those descriptors.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for interface IServiceNeedsObjectRef.
    /// </summary>
    public class IServiceNeedsObjectRefHelper
    {
        /// <summary>
        /// Cache for the descriptor. It is null until the first read of TypeDescriptor and
        /// afterwards holds the one shared instance that every caller receives, so a change a
        /// caller makes to the returned object is seen by all later callers.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Meta information of interface IServiceNeedsObjectRef.
        /// </summary>
        /// <returns>Requested <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/> object.</returns>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            // Returns the cached descriptor and builds it on the first call. For example, the
            // first read runs the whole block below, and a second read skips straight to the
            // return and gets the same object.
            get
            {
                #region Type description of interface
                // The null test is the only guard, so the build runs once as long as construction
                // completes; nothing here resets the field.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before it is filled in so that the later
                    // self-referencing Add can read TypeDescriptor without endless recursion: the
                    // nested read sees a non-null field and returns this same, still partly built,
                    // instance. Any other helper that reads this property while the block is
                    // running gets that partial instance as well.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IServiceNeedsObjectRef));
                    // XsdName keeps the interface name with its leading I, while QualifiedName
                    // below is set to a different, shorter name. Both are stored exactly as given,
                    // so a lookup by either name must use these exact strings.
                    _typeDescriptor.XsdName = "IServiceNeedsObjectRef";
                    _typeDescriptor.QualifiedName = "ServiceNeedsRef";
                    // Stored verbatim, including the runs of spaces between the names. It lists
                    // the target types that are registered for Dest further down, so editing one
                    // list without the other makes the text and the registered types disagree.
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     BswMgrNeeds     ChargeManagerNeeds     ComMgrUserNeeds     CryptoCertificateKeySlotNeeds     CryptoKeyManagementNeeds     CryptoServiceJobNeeds     CryptoServiceNeeds     DiagnosticClearConditionNeeds     DiagnosticCommunicationManagerNeeds     DiagnosticComponentNeeds     DiagnosticControlNeeds     DiagnosticEnableConditionNeeds     DiagnosticEventInfoNeeds     DiagnosticEventManagerNeeds     DiagnosticEventNeeds     DiagnosticGenericUdsNeeds     DiagnosticIndicatorNeeds     DiagnosticIoControlNeeds     DiagnosticOperationCycleNeeds     DiagnosticRequestFileTransferNeeds     DiagnosticResponseOnEventNeeds     DiagnosticRoutineNeeds     DiagnosticStorageConditionNeeds     DiagnosticUploadDownloadNeeds     DiagnosticValueNeeds     DiagnosticsCommunicationSecurityNeeds     DltUserNeeds     DoIpActivationLineNeeds     DoIpGidNeeds     DoIpGidSynchronizationNeeds     DoIpPowerModeStatusNeeds     DoIpRoutingActivationAuthenticationNeeds     DoIpRoutingActivationConfirmationNeeds     DtcStatusChangeNotificationNeeds     EcuStateMgrUserNeeds     ErrorTracerNeeds     FunctionInhibitionAvailabilityNeeds     FunctionInhibitionNeeds     FurtherActionByteNeeds     GeneralPurposeTimerServiceNeeds     GlobalSupervisionNeeds     HardwareTestNeeds     IdsMgrCustomTimestampNeeds     IdsMgrNeeds     IndicatorStatusNeeds     J1939DcmDm19Support     J1939RmIncomingRequestServiceNeeds     J1939RmOutgoingRequestServiceNeeds     NvBlockNeeds     ObdControlServiceNeeds     ObdInfoServiceNeeds     ObdMonitorServiceNeeds     ObdPidServiceNeeds     ObdRatioDenominatorNeeds     ObdRatioServiceNeeds     SecureOnBoardCommunicationNeeds     SupervisedEntityCheckpointNeeds     SupervisedEntityNeeds     SyncTimeBaseMgrUserNeeds     V2XDataManagerNeeds     V2XFacUserNeeds     V2XMUserNeeds     VendorSpecificServiceNeeds     WarningIndicatorRequestedBitNeeds";
                    // Marks the descriptor as describing an interface rather than a concrete
                    // class; no RecommendedPackage is set for this type.
                    _typeDescriptor.IsInterface = true;
                    // The verbatim literal contains no escapes, so this is the same "valid" value
                    // that is assigned to the Dest property below.
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // inherits meta information from interface ...
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceNeedsObjectRefHelper.TypeDescriptor);
                    // The entry just above adds this descriptor to its own realized list, read
                    // back through the already assigned field. The remaining entries come from
                    // helpers in both the Foundation and V4xx namespaces, and each one is built
                    // lazily on first access by its own TypeDescriptor property.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    

                    // PropertyDescriptor Dest
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyParamDest = _typeDescriptor.PropertyDescriptors.AddNew();
                    // AddNew on the property collection returns the new property descriptor, which
                    // is then filled in place. Name holds the C# property name and XsdName holds
                    // the upper-case XML element name.
                    propertyParamDest.Name = "Dest";
                    propertyParamDest.XsdName = "DEST";
                    propertyParamDest.Description = "Attribute DEST.";
                    #region Allowed target types for Dest
                    // Each Add reads another helper's TypeDescriptor, and this region registers 64
                    // allowed target types for Dest. On the first build, reading them can cause
                    // each of those descriptors to be constructed in turn. If one of them refers
                    // back to IServiceNeedsObjectRef, it receives the partly built instance set up
                    // above.
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswMgrNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IChargeManagerNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComMgrUserNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoCertificateKeySlotNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeyManagementNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServiceJobNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServiceNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticClearConditionNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommunicationManagerNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticComponentNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticControlNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticEnableConditionNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticEventInfoNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticEventManagerNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticEventNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticGenericUdsNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticIndicatorNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticIoControlNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticOperationCycleNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticRequestFileTransferNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticResponseOnEventNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticRoutineNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticStorageConditionNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticUploadDownloadNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticValueNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticsCommunicationSecurityNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltUserNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpActivationLineNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpGidNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpGidSynchronizationNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpPowerModeStatusNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpRoutingActivationAuthenticationNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpRoutingActivationConfirmationNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDtcStatusChangeNotificationNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcuStateMgrUserNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IErrorTracerNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFunctionInhibitionAvailabilityNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFunctionInhibitionNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFurtherActionByteNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IGeneralPurposeTimerServiceNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IGlobalSupervisionNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHardwareTestNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsMgrCustomTimestampNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsMgrNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIndicatorStatusNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939DcmDm19SupportHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939RmIncomingRequestServiceNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939RmOutgoingRequestServiceNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INvBlockNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IObdControlServiceNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IObdInfoServiceNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IObdMonitorServiceNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IObdPidServiceNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IObdRatioDenominatorNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IObdRatioServiceNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecureOnBoardCommunicationNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISupervisedEntityCheckpointNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISupervisedEntityNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISyncTimeBaseMgrUserNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IV2XDataManagerNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IV2XFacUserNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IV2XMUserNeedsHelper.TypeDescriptor);
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IVendorSpecificServiceNeedsHelper.TypeDescriptor);
                    // Last of the allowed target types. Adding a new target type for Dest takes
                    // both a line in this region and its name in the Description text above.
                    propertyParamDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IWarningIndicatorRequestedBitNeedsHelper.TypeDescriptor);
                    #endregion // Allowed target types for Dest
                    // A lower and an upper multiplicity of 1 together declare that Dest holds
                    // exactly one reference: zero is below the lower bound and two is above the
                    // upper one.
                    propertyParamDest.LowerMultiplicity = 1;
                    propertyParamDest.UpperMultiplicity = 1;
                    // The property's lifecycle status is set separately from the type's own
                    // status, which is assigned further up.
                    propertyParamDest.LifeCycleStatus = "valid";
                }
                #endregion
            
                // Every call, whether first or later, reaches this return and gets the same
                // instance held in the static field.
                return _typeDescriptor;
            }
        }
    }
}
