/*
 * Models an AUTOSAR BSW service dependency and moves it to and from AUTOSAR XML. It keeps three
 * lazily created child collections, an optional diagnostic relevance value guarded by a presence
 * flag, and single-child slots for symbolic name props, ident, service needs and variation point.
 * The one ServiceNeeds slot is shared by dozens of typed views and CreateServiceNeedsAs methods,
 * so setting or creating any kind replaces whatever kind was held. Every setter of a child slot
 * points the child's ParentElement back at this object. AcceptVisitor, the type descriptor list,
 * WriteElementsAsXml and ReadElementsFromXml walk the children in one fixed order, and
 * GetPropertyValue, SetPropertyValue, WriteElementsAsXml and ReadElementsFromXml let the
 * AutosarObject base handle its own part first.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implements IBswServiceDependency on top of AutosarObject. AcceptVisitor, the short-name
    /// indexer and DeleteChild are overridden without calling their base versions, so each of them
    /// covers only the children declared in this class and nothing inherited.
    /// </summary>
    public class BswServiceDependency : AutosarObject, IBswServiceDependency
    {
        // variables
        private IRoleBasedDataTypeAssignmentCollection _assignedDataTypes;
        /// <summary>
        /// Holds the diagnostic relevance, but only counts while _hasDiagnosticRelevance is true:
        /// the getter throws instead of returning it, and GetPropertyValue and the XML writer skip
        /// it, whenever the flag is false.
        /// </summary>
        private ServiceDiagnosticRelevanceEnum _diagnosticRelevance;
        /// <summary>
        /// Presence flag for the optional DiagnosticRelevance. It starts false, is raised by the
        /// DiagnosticRelevance setter, and is lowered by SetPropertyValue when that is handed null,
        /// which leaves the stored enum value in place but hidden.
        /// </summary>
        private bool _hasDiagnosticRelevance;
        /// <summary>
        /// This slot and the three single-child slots below are changed in this class only through
        /// their property setters, so any non-null child stored in them has had its ParentElement
        /// set to this object.
        /// </summary>
        private ISymbolicNameProps _symbolicNameProps;
        private IBswServiceDependencyIdent _ident;
        private IRoleBasedDataAssignmentCollection _assignedDatas;
        private IRoleBasedBswModuleEntryAssignmentCollection _assignedEntryRoles;
        /// <summary>
        /// One slot holds the service needs of whichever kind was last assigned; every typed needs
        /// property and every CreateServiceNeedsAs method below reads or writes through this field
        /// via the ServiceNeeds property.
        /// </summary>
        private IBswServiceDependency_ServiceNeeds _serviceNeeds;
        private IVariationPoint _variationPoint;
        
        // TypeDescriptor
        private static ITypeDescriptor _typeDescriptor;
        
        // constructors
        public BswServiceDependency()
        {
        }
        
        /// <summary>
        /// Hands the parent to AutosarObject; the parameterless constructor above leaves that to
        /// the base class's own default. Neither constructor creates any children: collections
        /// appear on first access and the single slots start out null.
        /// </summary>
        public BswServiceDependency(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Created on first read with this object passed as owner, and kept from then on, so
        /// callers never see null. Reads elsewhere in the class, such as the Count checks in
        /// AcceptVisitor and WriteElementsAsXml or the indexer's lookup, also create the empty
        /// collection as a side effect.
        /// </summary>
        public IRoleBasedDataTypeAssignmentCollection AssignedDataTypes
        {
            get
            {
                if (_assignedDataTypes == null) _assignedDataTypes = new RoleBasedDataTypeAssignmentCollection(this);
                return _assignedDataTypes;
            }
        }

        /// <summary>
        /// Optional value guarded by HasDiagnosticRelevance. Reading it before any assignment
        /// throws rather than returning the enum's default member, so code that may meet an unset
        /// value tests HasDiagnosticRelevance first, as GetPropertyValue and WriteElementsAsXml
        /// both do.
        /// </summary>
        public ServiceDiagnosticRelevanceEnum DiagnosticRelevance
        {
            get
            {
                if (!HasDiagnosticRelevance) throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'BswServiceDependency.DiagnosticRelevance' failed. A value must be assigned first.");
                return _diagnosticRelevance;
            }
            set
            {
                _diagnosticRelevance = value;
                // Raising the flag here means any assignment, including one of the enum's default
                // member, counts as present and will later be written to XML.
                HasDiagnosticRelevance = true;
            }
        }

        /// <summary>
        /// Plain flag with a public setter. Setting it false hides the value without erasing it, so
        /// setting it true again later makes the getter return the earlier value; setting it true
        /// before any assignment exposes the enum's default member.
        /// </summary>
        public bool HasDiagnosticRelevance
        {
            // Getter and setter touch only the flag; neither reads, checks nor resets
            // _diagnosticRelevance.
            get => _hasDiagnosticRelevance;
            set => _hasDiagnosticRelevance = value;
        }

        /// <summary>
        /// Assigning adopts the object as a child by setting its ParentElement to this. Assigning
        /// null empties the slot and leaves the previous object's ParentElement as it was, since
        /// the adoption step only runs for a non-null value.
        /// </summary>
        public ISymbolicNameProps SymbolicNameProps
        {
            get => _symbolicNameProps;
            set
            {
                _symbolicNameProps = value;
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// Same adopt-on-assign rule as SymbolicNameProps. The indexer compares Ident.ShortName
        /// with the requested name after SymbolicNameProps but before ServiceNeeds.
        /// </summary>
        public IBswServiceDependencyIdent Ident
        {
            get => _ident;
            set
            {
                _ident = value;
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// Lazily created like AssignedDataTypes, holding role-based data assignments.
        /// SetPropertyValue replaces its content by clearing and re-adding rather than swapping the
        /// collection object, so a reference obtained here stays current.
        /// </summary>
        public IRoleBasedDataAssignmentCollection AssignedDatas
        {
            get
            {
                if (_assignedDatas == null) _assignedDatas = new RoleBasedDataAssignmentCollection(this);
                return _assignedDatas;
            }
        }

        /// <summary>
        /// Third lazy collection, for role-based BSW module entry assignments. DeleteChild looks
        /// for members here with Contains after an as-cast, so an object of another type just fails
        /// the membership test.
        /// </summary>
        public IRoleBasedBswModuleEntryAssignmentCollection AssignedEntryRoles
        {
            get
            {
                if (_assignedEntryRoles == null) _assignedEntryRoles = new RoleBasedBswModuleEntryAssignmentCollection(this);
                return _assignedEntryRoles;
            }
        }

        /// <summary>
        /// Common slot behind every typed needs property below. Its declared type is the shared
        /// interface, so any needs object can be stored here directly; WriteElementsAsXml then
        /// chooses the wrapper element from the stored object's concrete class.
        /// </summary>
        public IBswServiceDependency_ServiceNeeds ServiceNeeds
        {
            get => _serviceNeeds;
            set
            {
                _serviceNeeds = value;
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// Typed view of the shared slot: the getter returns null unless the stored object
        /// implements IBswMgrNeeds, and the setter forwards to ServiceNeeds, so it also sets
        /// ParentElement and replaces any other kind already stored.
        /// </summary>
        public IBswMgrNeeds BswMgrNeeds
        {
            // For example, after CreateServiceNeedsAsNvBlockNeeds this returns null while
            // NvBlockNeeds returns the new object, unless that object also happens to implement
            // IBswMgrNeeds.
            get => ServiceNeeds as IBswMgrNeeds;
            set => ServiceNeeds = value;
        }

        /// <summary>
        /// Reading a typed view costs only a type test and never creates or stores anything, unlike
        /// the lazy collection getters above.
        /// </summary>
        public IChargeManagerNeeds ChargeManagerNeeds
        {
            get => ServiceNeeds as IChargeManagerNeeds;
            // Setting null through any typed view empties the shared slot whichever kind it held,
            // because the null is forwarded unchanged to ServiceNeeds.
            set => ServiceNeeds = value;
        }

        public IComMgrUserNeeds ComMgrUserNeeds
        {
            get => ServiceNeeds as IComMgrUserNeeds;
            set => ServiceNeeds = value;
        }

        /// <summary>
        /// The crypto views here and below differ only in the interface they test. Reading one
        /// never changes the slot, so several can be tried in a row to find out which kind is
        /// stored.
        /// </summary>
        public ICryptoCertificateKeySlotNeeds CryptoCertificateKeySlotNeeds
        {
            get => ServiceNeeds as ICryptoCertificateKeySlotNeeds;
            set => ServiceNeeds = value;
        }

        public ICryptoKeyManagementNeeds CryptoKeyManagementNeeds
        {
            get => ServiceNeeds as ICryptoKeyManagementNeeds;
            set => ServiceNeeds = value;
        }

        /// <summary>
        /// CryptoServiceJobNeeds and CryptoServiceNeeds below are separate interfaces; each view
        /// sees the stored object only if it implements that exact interface.
        /// </summary>
        public ICryptoServiceJobNeeds CryptoServiceJobNeeds
        {
            get => ServiceNeeds as ICryptoServiceJobNeeds;
            set => ServiceNeeds = value;
        }

        public ICryptoServiceNeeds CryptoServiceNeeds
        {
            get => ServiceNeeds as ICryptoServiceNeeds;
            set => ServiceNeeds = value;
        }

        /// <summary>
        /// The diagnostic views that follow keep the same pattern. Because the as-cast tests
        /// interfaces, an object implementing more than one of them is visible through each
        /// matching view at once.
        /// </summary>
        public IDiagnosticClearConditionNeeds DiagnosticClearConditionNeeds
        {
            get => ServiceNeeds as IDiagnosticClearConditionNeeds;
            set => ServiceNeeds = value;
        }

        public IDiagnosticCommunicationManagerNeeds DiagnosticCommunicationManagerNeeds
        {
            get => ServiceNeeds as IDiagnosticCommunicationManagerNeeds;
            set => ServiceNeeds = value;
        }

        public IDiagnosticComponentNeeds DiagnosticComponentNeeds
        {
            get => ServiceNeeds as IDiagnosticComponentNeeds;
            set => ServiceNeeds = value;
        }

        public IDiagnosticControlNeeds DiagnosticControlNeeds
        {
            get => ServiceNeeds as IDiagnosticControlNeeds;
            set => ServiceNeeds = value;
        }

        public IDiagnosticEnableConditionNeeds DiagnosticEnableConditionNeeds
        {
            get => ServiceNeeds as IDiagnosticEnableConditionNeeds;
            set => ServiceNeeds = value;
        }

        public IDiagnosticEventInfoNeeds DiagnosticEventInfoNeeds
        {
            get => ServiceNeeds as IDiagnosticEventInfoNeeds;
            set => ServiceNeeds = value;
        }

        public IDiagnosticEventManagerNeeds DiagnosticEventManagerNeeds
        {
            get => ServiceNeeds as IDiagnosticEventManagerNeeds;
            set => ServiceNeeds = value;
        }

        public IDiagnosticEventNeeds DiagnosticEventNeeds
        {
            get => ServiceNeeds as IDiagnosticEventNeeds;
            set => ServiceNeeds = value;
        }

        public IDiagnosticGenericUdsNeeds DiagnosticGenericUdsNeeds
        {
            get => ServiceNeeds as IDiagnosticGenericUdsNeeds;
            set => ServiceNeeds = value;
        }

        public IDiagnosticIndicatorNeeds DiagnosticIndicatorNeeds
        {
            get => ServiceNeeds as IDiagnosticIndicatorNeeds;
            set => ServiceNeeds = value;
        }

        public IDiagnosticIoControlNeeds DiagnosticIoControlNeeds
        {
            get => ServiceNeeds as IDiagnosticIoControlNeeds;
            set => ServiceNeeds = value;
        }

        public IDiagnosticOperationCycleNeeds DiagnosticOperationCycleNeeds
        {
            get => ServiceNeeds as IDiagnosticOperationCycleNeeds;
            set => ServiceNeeds = value;
        }

        public IDiagnosticRequestFileTransferNeeds DiagnosticRequestFileTransferNeeds
        {
            get => ServiceNeeds as IDiagnosticRequestFileTransferNeeds;
            set => ServiceNeeds = value;
        }

        public IDiagnosticResponseOnEventNeeds DiagnosticResponseOnEventNeeds
        {
            get => ServiceNeeds as IDiagnosticResponseOnEventNeeds;
            set => ServiceNeeds = value;
        }

        public IDiagnosticRoutineNeeds DiagnosticRoutineNeeds
        {
            get => ServiceNeeds as IDiagnosticRoutineNeeds;
            set => ServiceNeeds = value;
        }

        public IDiagnosticStorageConditionNeeds DiagnosticStorageConditionNeeds
        {
            get => ServiceNeeds as IDiagnosticStorageConditionNeeds;
            set => ServiceNeeds = value;
        }

        public IDiagnosticUploadDownloadNeeds DiagnosticUploadDownloadNeeds
        {
            get => ServiceNeeds as IDiagnosticUploadDownloadNeeds;
            set => ServiceNeeds = value;
        }

        public IDiagnosticValueNeeds DiagnosticValueNeeds
        {
            get => ServiceNeeds as IDiagnosticValueNeeds;
            set => ServiceNeeds = value;
        }

        /// <summary>
        /// The plural prefix in this name marks a separate interface from the views starting with
        /// Diagnostic above; its XML element is likewise DIAGNOSTICS-COMMUNICATION-SECURITY-NEEDS.
        /// </summary>
        public IDiagnosticsCommunicationSecurityNeeds DiagnosticsCommunicationSecurityNeeds
        {
            get => ServiceNeeds as IDiagnosticsCommunicationSecurityNeeds;
            set => ServiceNeeds = value;
        }

        public IDltUserNeeds DltUserNeeds
        {
            get => ServiceNeeds as IDltUserNeeds;
            set => ServiceNeeds = value;
        }

        public IDoIpActivationLineNeeds DoIpActivationLineNeeds
        {
            get => ServiceNeeds as IDoIpActivationLineNeeds;
            set => ServiceNeeds = value;
        }

        public IDoIpGidNeeds DoIpGidNeeds
        {
            get => ServiceNeeds as IDoIpGidNeeds;
            set => ServiceNeeds = value;
        }

        public IDoIpGidSynchronizationNeeds DoIpGidSynchronizationNeeds
        {
            get => ServiceNeeds as IDoIpGidSynchronizationNeeds;
            set => ServiceNeeds = value;
        }

        public IDoIpPowerModeStatusNeeds DoIpPowerModeStatusNeeds
        {
            get => ServiceNeeds as IDoIpPowerModeStatusNeeds;
            set => ServiceNeeds = value;
        }

        public IDoIpRoutingActivationAuthenticationNeeds DoIpRoutingActivationAuthenticationNeeds
        {
            get => ServiceNeeds as IDoIpRoutingActivationAuthenticationNeeds;
            set => ServiceNeeds = value;
        }

        public IDoIpRoutingActivationConfirmationNeeds DoIpRoutingActivationConfirmationNeeds
        {
            get => ServiceNeeds as IDoIpRoutingActivationConfirmationNeeds;
            set => ServiceNeeds = value;
        }

        public IDtcStatusChangeNotificationNeeds DtcStatusChangeNotificationNeeds
        {
            get => ServiceNeeds as IDtcStatusChangeNotificationNeeds;
            set => ServiceNeeds = value;
        }

        /// <summary>
        /// Assigning through this view while the slot holds another kind is not an error: the old
        /// object is simply replaced, with no check that the slot was empty.
        /// </summary>
        public IEcuStateMgrUserNeeds EcuStateMgrUserNeeds
        {
            get => ServiceNeeds as IEcuStateMgrUserNeeds;
            set => ServiceNeeds = value;
        }

        public IErrorTracerNeeds ErrorTracerNeeds
        {
            get => ServiceNeeds as IErrorTracerNeeds;
            set => ServiceNeeds = value;
        }

        public IFunctionInhibitionAvailabilityNeeds FunctionInhibitionAvailabilityNeeds
        {
            get => ServiceNeeds as IFunctionInhibitionAvailabilityNeeds;
            set => ServiceNeeds = value;
        }

        public IFunctionInhibitionNeeds FunctionInhibitionNeeds
        {
            get => ServiceNeeds as IFunctionInhibitionNeeds;
            set => ServiceNeeds = value;
        }

        public IFurtherActionByteNeeds FurtherActionByteNeeds
        {
            get => ServiceNeeds as IFurtherActionByteNeeds;
            set => ServiceNeeds = value;
        }

        public IGeneralPurposeTimerServiceNeeds GeneralPurposeTimerServiceNeeds
        {
            get => ServiceNeeds as IGeneralPurposeTimerServiceNeeds;
            set => ServiceNeeds = value;
        }

        public IGlobalSupervisionNeeds GlobalSupervisionNeeds
        {
            get => ServiceNeeds as IGlobalSupervisionNeeds;
            set => ServiceNeeds = value;
        }

        public IHardwareTestNeeds HardwareTestNeeds
        {
            get => ServiceNeeds as IHardwareTestNeeds;
            set => ServiceNeeds = value;
        }

        public IIdsMgrCustomTimestampNeeds IdsMgrCustomTimestampNeeds
        {
            get => ServiceNeeds as IIdsMgrCustomTimestampNeeds;
            set => ServiceNeeds = value;
        }

        public IIdsMgrNeeds IdsMgrNeeds
        {
            get => ServiceNeeds as IIdsMgrNeeds;
            set => ServiceNeeds = value;
        }

        public IIndicatorStatusNeeds IndicatorStatusNeeds
        {
            get => ServiceNeeds as IIndicatorStatusNeeds;
            set => ServiceNeeds = value;
        }

        /// <summary>
        /// This view's interface name lacks the Needs suffix, but it is handled exactly like the
        /// others: an as-cast on read and a forward to ServiceNeeds on write.
        /// </summary>
        public IJ1939DcmDm19Support J1939DcmDm19Support
        {
            get => ServiceNeeds as IJ1939DcmDm19Support;
            set => ServiceNeeds = value;
        }

        public IJ1939RmIncomingRequestServiceNeeds J1939RmIncomingRequestServiceNeeds
        {
            get => ServiceNeeds as IJ1939RmIncomingRequestServiceNeeds;
            set => ServiceNeeds = value;
        }

        public IJ1939RmOutgoingRequestServiceNeeds J1939RmOutgoingRequestServiceNeeds
        {
            get => ServiceNeeds as IJ1939RmOutgoingRequestServiceNeeds;
            set => ServiceNeeds = value;
        }

        /// <summary>
        /// Getter and setter are symmetric, so an INvBlockNeeds assigned here is returned as the
        /// same reference both by this view and by ServiceNeeds.
        /// </summary>
        public INvBlockNeeds NvBlockNeeds
        {
            get => ServiceNeeds as INvBlockNeeds;
            set => ServiceNeeds = value;
        }

        public IObdControlServiceNeeds ObdControlServiceNeeds
        {
            get => ServiceNeeds as IObdControlServiceNeeds;
            set => ServiceNeeds = value;
        }

        public IObdInfoServiceNeeds ObdInfoServiceNeeds
        {
            get => ServiceNeeds as IObdInfoServiceNeeds;
            set => ServiceNeeds = value;
        }

        public IObdMonitorServiceNeeds ObdMonitorServiceNeeds
        {
            get => ServiceNeeds as IObdMonitorServiceNeeds;
            set => ServiceNeeds = value;
        }

        public IObdPidServiceNeeds ObdPidServiceNeeds
        {
            get => ServiceNeeds as IObdPidServiceNeeds;
            set => ServiceNeeds = value;
        }

        public IObdRatioDenominatorNeeds ObdRatioDenominatorNeeds
        {
            get => ServiceNeeds as IObdRatioDenominatorNeeds;
            set => ServiceNeeds = value;
        }

        public IObdRatioServiceNeeds ObdRatioServiceNeeds
        {
            get => ServiceNeeds as IObdRatioServiceNeeds;
            set => ServiceNeeds = value;
        }

        public ISecureOnBoardCommunicationNeeds SecureOnBoardCommunicationNeeds
        {
            get => ServiceNeeds as ISecureOnBoardCommunicationNeeds;
            set => ServiceNeeds = value;
        }

        public ISupervisedEntityCheckpointNeeds SupervisedEntityCheckpointNeeds
        {
            get => ServiceNeeds as ISupervisedEntityCheckpointNeeds;
            set => ServiceNeeds = value;
        }

        public ISupervisedEntityNeeds SupervisedEntityNeeds
        {
            get => ServiceNeeds as ISupervisedEntityNeeds;
            set => ServiceNeeds = value;
        }

        public ISyncTimeBaseMgrUserNeeds SyncTimeBaseMgrUserNeeds
        {
            get => ServiceNeeds as ISyncTimeBaseMgrUserNeeds;
            set => ServiceNeeds = value;
        }

        public IV2XDataManagerNeeds V2XDataManagerNeeds
        {
            get => ServiceNeeds as IV2XDataManagerNeeds;
            set => ServiceNeeds = value;
        }

        public IV2XFacUserNeeds V2XFacUserNeeds
        {
            get => ServiceNeeds as IV2XFacUserNeeds;
            set => ServiceNeeds = value;
        }

        public IV2XMUserNeeds V2XMUserNeeds
        {
            get => ServiceNeeds as IV2XMUserNeeds;
            set => ServiceNeeds = value;
        }

        public IVendorSpecificServiceNeeds VendorSpecificServiceNeeds
        {
            get => ServiceNeeds as IVendorSpecificServiceNeeds;
            set => ServiceNeeds = value;
        }

        /// <summary>
        /// Last typed view. The typed views, the CreateServiceNeedsAs methods, the type tests in
        /// WriteElementsAsXml and the element checks in ReadElementsFromXml list the kinds in the
        /// same order, and a kind must appear in the last two to be both written and read back.
        /// </summary>
        public IWarningIndicatorRequestedBitNeeds WarningIndicatorRequestedBitNeeds
        {
            get => ServiceNeeds as IWarningIndicatorRequestedBitNeeds;
            set => ServiceNeeds = value;
        }

        /// <summary>
        /// Optional variation point, adopted on assignment like the other single children. Unlike
        /// them, the indexer searches inside it by calling its own indexer rather than comparing
        /// its short name.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get => _variationPoint;
            set
            {
                _variationPoint = value;
                if (value != null) value.ParentElement = this;
            }
        }
        
        /// <summary>
        /// Looks up a child by short name in a fixed order: the three single children whose own
        /// ShortName matches, then each collection's indexer, then whatever VariationPoint's
        /// indexer finds. The first hit wins, so if two children share a name the one checked
        /// earlier is returned.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // A direct name match returns the child itself; these three single children are
                // compared by their own name only and are not searched for nested names.
                if ((SymbolicNameProps != null) && (SymbolicNameProps.ShortName == shortName)) return SymbolicNameProps;
                if ((Ident != null) && (Ident.ShortName == shortName)) return Ident;
                if ((ServiceNeeds != null) && (ServiceNeeds.ShortName == shortName)) return ServiceNeeds;
                {
                    // The collections are always queried, since their getters create them on
                    // demand; a null from a collection lets the search continue with the next one.
                    var result = AssignedDataTypes[shortName];
                    if (result != null) return result;
                }
                {
                    var result = AssignedDatas[shortName];
                    if (result != null) return result;
                }
                {
                    var result = AssignedEntryRoles[shortName];
                    if (result != null) return result;
                }
                // VariationPoint is searched through its indexer instead of by its own name, so
                // objects held inside it can be found from here.
                if (VariationPoint != null)
                {
                    var result = VariationPoint[shortName];
                    if (result != null) return result;
                }
                // No match anywhere yields null rather than an exception.
                return null;
            }
        }

        // CreateAndAdd methods
        public ISymbolicNameProps CreateSymbolicNameProps()
        {
            // Creates an object through the static V4xxMain.Factory and stores it through the
            // setter, which adopts it and replaces any earlier SymbolicNameProps. The value
            // returned is read back from the property, which is the object just stored.
            SymbolicNameProps = V4xxMain.Factory.CreateSymbolicNameProps();
            return SymbolicNameProps;
        }

        /// <summary>
        /// The optional shortName goes to the factory unchanged. ReadElementsFromXml calls this
        /// without a name and lets the child's ReadFromXml fill in its content.
        /// </summary>
        public IBswServiceDependencyIdent CreateIdent(string shortName = null)
        {
            Ident = V4xxMain.Factory.CreateBswServiceDependencyIdent(shortName);
            return Ident;
        }

        /// <summary>
        /// Each CreateServiceNeedsAs method builds one kind through the factory, stores it in the
        /// shared slot, which adopts it and drops the previous needs object, and returns it under
        /// its specific interface type.
        /// </summary>
        public IBswMgrNeeds CreateServiceNeedsAsBswMgrNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateBswMgrNeeds(shortName);
            // Storing through the ServiceNeeds setter rather than the field is what sets
            // ParentElement on the new object.
            ServiceNeeds = newObject;
            // Returning the local keeps the specific interface type; reading ServiceNeeds back
            // would give only the shared interface.
            return newObject;
        }

        public IChargeManagerNeeds CreateServiceNeedsAsChargeManagerNeeds(string shortName = null)
        {
            // shortName defaults to null and is passed on unchanged; what the new object's name
            // becomes in that case is decided by the factory.
            var newObject = V4xxMain.Factory.CreateChargeManagerNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IComMgrUserNeeds CreateServiceNeedsAsComMgrUserNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateComMgrUserNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public ICryptoCertificateKeySlotNeeds CreateServiceNeedsAsCryptoCertificateKeySlotNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateCryptoCertificateKeySlotNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public ICryptoKeyManagementNeeds CreateServiceNeedsAsCryptoKeyManagementNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateCryptoKeyManagementNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public ICryptoServiceJobNeeds CreateServiceNeedsAsCryptoServiceJobNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateCryptoServiceJobNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public ICryptoServiceNeeds CreateServiceNeedsAsCryptoServiceNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateCryptoServiceNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDiagnosticClearConditionNeeds CreateServiceNeedsAsDiagnosticClearConditionNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDiagnosticClearConditionNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDiagnosticCommunicationManagerNeeds CreateServiceNeedsAsDiagnosticCommunicationManagerNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDiagnosticCommunicationManagerNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDiagnosticComponentNeeds CreateServiceNeedsAsDiagnosticComponentNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDiagnosticComponentNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDiagnosticControlNeeds CreateServiceNeedsAsDiagnosticControlNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDiagnosticControlNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDiagnosticEnableConditionNeeds CreateServiceNeedsAsDiagnosticEnableConditionNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDiagnosticEnableConditionNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDiagnosticEventInfoNeeds CreateServiceNeedsAsDiagnosticEventInfoNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDiagnosticEventInfoNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDiagnosticEventManagerNeeds CreateServiceNeedsAsDiagnosticEventManagerNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDiagnosticEventManagerNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDiagnosticEventNeeds CreateServiceNeedsAsDiagnosticEventNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDiagnosticEventNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDiagnosticGenericUdsNeeds CreateServiceNeedsAsDiagnosticGenericUdsNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDiagnosticGenericUdsNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDiagnosticIndicatorNeeds CreateServiceNeedsAsDiagnosticIndicatorNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDiagnosticIndicatorNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDiagnosticIoControlNeeds CreateServiceNeedsAsDiagnosticIoControlNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDiagnosticIoControlNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDiagnosticOperationCycleNeeds CreateServiceNeedsAsDiagnosticOperationCycleNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDiagnosticOperationCycleNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDiagnosticRequestFileTransferNeeds CreateServiceNeedsAsDiagnosticRequestFileTransferNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDiagnosticRequestFileTransferNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDiagnosticResponseOnEventNeeds CreateServiceNeedsAsDiagnosticResponseOnEventNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDiagnosticResponseOnEventNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDiagnosticRoutineNeeds CreateServiceNeedsAsDiagnosticRoutineNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDiagnosticRoutineNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDiagnosticStorageConditionNeeds CreateServiceNeedsAsDiagnosticStorageConditionNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDiagnosticStorageConditionNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDiagnosticUploadDownloadNeeds CreateServiceNeedsAsDiagnosticUploadDownloadNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDiagnosticUploadDownloadNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDiagnosticValueNeeds CreateServiceNeedsAsDiagnosticValueNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDiagnosticValueNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDiagnosticsCommunicationSecurityNeeds CreateServiceNeedsAsDiagnosticsCommunicationSecurityNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDiagnosticsCommunicationSecurityNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDltUserNeeds CreateServiceNeedsAsDltUserNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDltUserNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDoIpActivationLineNeeds CreateServiceNeedsAsDoIpActivationLineNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDoIpActivationLineNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDoIpGidNeeds CreateServiceNeedsAsDoIpGidNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDoIpGidNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDoIpGidSynchronizationNeeds CreateServiceNeedsAsDoIpGidSynchronizationNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDoIpGidSynchronizationNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDoIpPowerModeStatusNeeds CreateServiceNeedsAsDoIpPowerModeStatusNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDoIpPowerModeStatusNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDoIpRoutingActivationAuthenticationNeeds CreateServiceNeedsAsDoIpRoutingActivationAuthenticationNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDoIpRoutingActivationAuthenticationNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDoIpRoutingActivationConfirmationNeeds CreateServiceNeedsAsDoIpRoutingActivationConfirmationNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDoIpRoutingActivationConfirmationNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IDtcStatusChangeNotificationNeeds CreateServiceNeedsAsDtcStatusChangeNotificationNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateDtcStatusChangeNotificationNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IEcuStateMgrUserNeeds CreateServiceNeedsAsEcuStateMgrUserNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateEcuStateMgrUserNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IErrorTracerNeeds CreateServiceNeedsAsErrorTracerNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateErrorTracerNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IFunctionInhibitionAvailabilityNeeds CreateServiceNeedsAsFunctionInhibitionAvailabilityNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateFunctionInhibitionAvailabilityNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IFunctionInhibitionNeeds CreateServiceNeedsAsFunctionInhibitionNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateFunctionInhibitionNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IFurtherActionByteNeeds CreateServiceNeedsAsFurtherActionByteNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateFurtherActionByteNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IGeneralPurposeTimerServiceNeeds CreateServiceNeedsAsGeneralPurposeTimerServiceNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateGeneralPurposeTimerServiceNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IGlobalSupervisionNeeds CreateServiceNeedsAsGlobalSupervisionNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateGlobalSupervisionNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IHardwareTestNeeds CreateServiceNeedsAsHardwareTestNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateHardwareTestNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IIdsMgrCustomTimestampNeeds CreateServiceNeedsAsIdsMgrCustomTimestampNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateIdsMgrCustomTimestampNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IIdsMgrNeeds CreateServiceNeedsAsIdsMgrNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateIdsMgrNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IIndicatorStatusNeeds CreateServiceNeedsAsIndicatorStatusNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateIndicatorStatusNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        /// <summary>
        /// As with the other creators, a second call replaces the first result in the slot; the
        /// earlier object is neither deleted nor detached here.
        /// </summary>
        public IJ1939DcmDm19Support CreateServiceNeedsAsJ1939DcmDm19Support(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateJ1939DcmDm19Support(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IJ1939RmIncomingRequestServiceNeeds CreateServiceNeedsAsJ1939RmIncomingRequestServiceNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateJ1939RmIncomingRequestServiceNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IJ1939RmOutgoingRequestServiceNeeds CreateServiceNeedsAsJ1939RmOutgoingRequestServiceNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateJ1939RmOutgoingRequestServiceNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public INvBlockNeeds CreateServiceNeedsAsNvBlockNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateNvBlockNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IObdControlServiceNeeds CreateServiceNeedsAsObdControlServiceNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateObdControlServiceNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IObdInfoServiceNeeds CreateServiceNeedsAsObdInfoServiceNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateObdInfoServiceNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IObdMonitorServiceNeeds CreateServiceNeedsAsObdMonitorServiceNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateObdMonitorServiceNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IObdPidServiceNeeds CreateServiceNeedsAsObdPidServiceNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateObdPidServiceNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IObdRatioDenominatorNeeds CreateServiceNeedsAsObdRatioDenominatorNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateObdRatioDenominatorNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IObdRatioServiceNeeds CreateServiceNeedsAsObdRatioServiceNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateObdRatioServiceNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public ISecureOnBoardCommunicationNeeds CreateServiceNeedsAsSecureOnBoardCommunicationNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateSecureOnBoardCommunicationNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public ISupervisedEntityCheckpointNeeds CreateServiceNeedsAsSupervisedEntityCheckpointNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateSupervisedEntityCheckpointNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public ISupervisedEntityNeeds CreateServiceNeedsAsSupervisedEntityNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateSupervisedEntityNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public ISyncTimeBaseMgrUserNeeds CreateServiceNeedsAsSyncTimeBaseMgrUserNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateSyncTimeBaseMgrUserNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IV2XDataManagerNeeds CreateServiceNeedsAsV2XDataManagerNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateV2XDataManagerNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IV2XFacUserNeeds CreateServiceNeedsAsV2XFacUserNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateV2XFacUserNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IV2XMUserNeeds CreateServiceNeedsAsV2XMUserNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateV2XMUserNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IVendorSpecificServiceNeeds CreateServiceNeedsAsVendorSpecificServiceNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateVendorSpecificServiceNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        public IWarningIndicatorRequestedBitNeeds CreateServiceNeedsAsWarningIndicatorRequestedBitNeeds(string shortName = null)
        {
            var newObject = V4xxMain.Factory.CreateWarningIndicatorRequestedBitNeeds(shortName);
            ServiceNeeds = newObject;
            return newObject;
        }

        /// <summary>
        /// Replaces any existing variation point with a new one from the factory;
        /// ReadElementsFromXml calls this when it meets VARIATION-POINT.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        // methods
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely, so neither it nor any of its children reaches
            // the visitor.
            if (base.IsDeleted) return;
            // The object is reported before its children, giving a pre-order walk; role is the
            // name under which the parent reached it, null for a top-level call.
            visitor.Visit(this, role);
            // Children sit one level deeper and are visited only while CurrentLevel does not
            // exceed MaxLevel. For example, with MaxLevel 0 this object is visited at level 0, the
            // level becomes 1, and every child is skipped.
            visitor.CurrentLevel++;
            // Collections reach the visitor only when non-empty, and each role string is the
            // property name, matching the names GetPropertyValue accepts.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AssignedDataTypes.Count > 0)) AssignedDataTypes.AcceptVisitor(visitor, "AssignedDataTypes");
            // Single children are checked for null one by one, so an empty slot is skipped without
            // affecting the others.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SymbolicNameProps != null)) SymbolicNameProps.AcceptVisitor(visitor, "SymbolicNameProps");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Ident != null)) Ident.AcceptVisitor(visitor, "Ident");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AssignedDatas.Count > 0)) AssignedDatas.AcceptVisitor(visitor, "AssignedDatas");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AssignedEntryRoles.Count > 0)) AssignedEntryRoles.AcceptVisitor(visitor, "AssignedEntryRoles");
            // The shared needs slot is visited once, under the role ServiceNeeds, whatever
            // concrete kind it holds.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ServiceNeeds != null)) ServiceNeeds.AcceptVisitor(visitor, "ServiceNeeds");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null)) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            // Restores the caller's level so that siblings visited after this object see the same
            // depth it did.
            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Built on first access and cached in the static field, so all instances share one
        /// descriptor object. It ties together the XML element name, the base type's descriptor,
        /// the interfaces realized and the list of properties.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // XsdName is the element name for this type in AUTOSAR XML, QualifiedName the
                    // class name, and BaseTypeDescriptor chains to AutosarObject's descriptor.
                    _typeDescriptor = new TypeDescriptor(typeof(BswServiceDependency))
                    {
                        XsdName = @"BSW-SERVICE-DEPENDENCY",
                        QualifiedName = @"BswServiceDependency",
                        Description = @"Specialization of ServiceDependency in the context of an BswInternalBehavior. It allows to associate BswModuleEntries and data defined for a BSW module or cluster to a given ServiceNeeds element.",
                        BaseTypeDescriptor = AutosarObject.TypeDescriptor,
                        LifeCycleStatus = @"valid"
                    };
                    // Four interface descriptors are recorded as realized; the property
                    // descriptors below are taken from these interface helpers rather than
                    // declared afresh.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswServiceDependencyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceDependencyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Each property descriptor is fetched by name from an interface helper's
                    // descriptor, so these strings must match the names those helpers use; the
                    // order of addition follows the order of GetPropertyValue's cases and of the
                    // XML elements.
                    _typeDescriptor.PropertyDescriptors.Add(IServiceDependencyHelper.TypeDescriptor.PropertyDescriptors[@"AssignedDataTypes"]);
                    // DiagnosticRelevance, like AssignedDataTypes and SymbolicNameProps, comes
                    // from the IServiceDependency helper, while Ident and the following three come
                    // from the IBswServiceDependency helper.
                    _typeDescriptor.PropertyDescriptors.Add(IServiceDependencyHelper.TypeDescriptor.PropertyDescriptors[@"DiagnosticRelevance"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceDependencyHelper.TypeDescriptor.PropertyDescriptors[@"SymbolicNameProps"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswServiceDependencyHelper.TypeDescriptor.PropertyDescriptors[@"Ident"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswServiceDependencyHelper.TypeDescriptor.PropertyDescriptors[@"AssignedDatas"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswServiceDependencyHelper.TypeDescriptor.PropertyDescriptors[@"AssignedEntryRoles"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswServiceDependencyHelper.TypeDescriptor.PropertyDescriptors[@"ServiceNeeds"]);
                    // VariationPoint's descriptor comes from the IHasVariationPoint helper, the
                    // fourth realized interface.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Returns the shared static descriptor, so lookups through an instance and through the
        /// type give the same object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Reads a property by name for generic callers. The base class is asked first; only when
        /// it reports not found are the names below tried, and found tells the caller whether a
        /// null result means an absent value or an unknown name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // found is passed by reference so the base can set it; the base's return value is used
            // only when found comes back true.
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;
            switch (propertyName)
            {
                case "AssignedDataTypes":
                    found = true;
                    // Collections are returned as the live objects, so changes made through the
                    // result affect this dependency; asking also creates an empty collection if
                    // none existed yet.
                    return AssignedDataTypes;
                
                case "DiagnosticRelevance":
                    found = true;
                    // Returns the boxed enum when set and null otherwise, which avoids the
                    // exception the DiagnosticRelevance getter throws for an unset value.
                    if (HasDiagnosticRelevance) return DiagnosticRelevance;
                    return null;
                
                case "SymbolicNameProps":
                    found = true;
                    return SymbolicNameProps;
                
                case "Ident":
                    found = true;
                    return Ident;
                
                case "AssignedDatas":
                    found = true;
                    return AssignedDatas;
                
                case "AssignedEntryRoles":
                    found = true;
                    return AssignedEntryRoles;
                
                case "ServiceNeeds":
                    found = true;
                    return ServiceNeeds;
                
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                
            }
            // Names handled by neither the base nor the cases above end here with found false and
            // a null result.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Writes a property by name, letting the base class claim its own names first. Returns
        /// true when the name was handled here or by the base, false for unknown names.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
            switch (propertyName)
            {
                case "AssignedDataTypes":
                    // Replacing a collection means clearing it and adding each element of value in
                    // order, so the collection object itself is kept and any reference to it stays
                    // current.
                    AssignedDataTypes.Clear();
                    // value must be a sequence of role-based data type assignments; anything else,
                    // null included, makes this as-cast null, and the GetEnumerator call below
                    // then throws NullReferenceException.
                    var newAssignedDataTypes = value as IEnumerable<IRoleBasedDataTypeAssignment>;
                    // The using block disposes the enumerator even if an Add call throws part way
                    // through.
                    using (var enumerator = newAssignedDataTypes.GetEnumerator())
                    {
                        while (enumerator.MoveNext()) AssignedDataTypes.Add(enumerator.Current);
                    }
                    break;
                
                case "DiagnosticRelevance":
                    // Passing null is how the optional value is unset: it lowers the flag without
                    // touching the stored enum.
                    if (value == null)
                    {
                        HasDiagnosticRelevance = false;
                        break;
                    }
                    // A non-null value is unboxed to the enum, and the setter raises the flag; a
                    // value that cannot be unboxed to this enum throws InvalidCastException.
                    DiagnosticRelevance = (ServiceDiagnosticRelevanceEnum)value;
                    break;
                
                case "SymbolicNameProps":
                    // Single children use an as-cast, so a value of the wrong type stores null
                    // instead of throwing, while a matching object is adopted by the setter.
                    SymbolicNameProps = value as ISymbolicNameProps;
                    break;
                
                case "Ident":
                    Ident = value as IBswServiceDependencyIdent;
                    break;
                
                case "AssignedDatas":
                    // Same clear-then-refill rule as AssignedDataTypes, here for role-based data
                    // assignments in the enumeration order of value.
                    AssignedDatas.Clear();
                    var newAssignedDatas = value as IEnumerable<IRoleBasedDataAssignment>;
                    using (var enumerator = newAssignedDatas.GetEnumerator())
                    {
                        while (enumerator.MoveNext()) AssignedDatas.Add(enumerator.Current);
                    }
                    break;
                
                case "AssignedEntryRoles":
                    AssignedEntryRoles.Clear();
                    var newAssignedEntryRoles = value as IEnumerable<IRoleBasedBswModuleEntryAssignment>;
                    using (var enumerator = newAssignedEntryRoles.GetEnumerator())
                    {
                        while (enumerator.MoveNext()) AssignedEntryRoles.Add(enumerator.Current);
                    }
                    break;
                
                case "ServiceNeeds":
                    // Any needs kind is accepted, because the cast is to the shared interface
                    // rather than to one specific kind.
                    ServiceNeeds = value as IBswServiceDependency_ServiceNeeds;
                    break;
                
                case "VariationPoint":
                    VariationPoint = value as IVariationPoint;
                    break;
                
                default:
                    // Unknown names return false so callers can tell them apart from handled ones;
                    // only this path skips the final return true.
                    return false;
            }
            return true;
        }
        
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null object is first told to delete its own children by passing null, which in
            // this class's own override means clearing every child, and is then marked deleted
            // before this object drops its reference.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Collections are searched by membership and single children by reference, in the
            // order of the branches below. Only the first matching slot is cleared; null clears all.
            if ((objectToBeDeleted == null) || (AssignedDataTypes.Contains(objectToBeDeleted as IRoleBasedDataTypeAssignment)))
            {
                // The collection's DeleteChild receives the same argument, so with null it is
                // asked to remove all of its members.
                AssignedDataTypes.DeleteChild(objectToBeDeleted);
                // A specific object stops the search at the slot that held it; null falls through
                // so that every later slot is cleared too.
                if (objectToBeDeleted != null) return;
            }
            // Single children are compared by reference, so the slot is cleared only when it holds
            // this exact object.
            if ((objectToBeDeleted == null) || (SymbolicNameProps == objectToBeDeleted)) {
                SymbolicNameProps = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Ident == objectToBeDeleted)) {
                Ident = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (AssignedDatas.Contains(objectToBeDeleted as IRoleBasedDataAssignment)))
            {
                AssignedDatas.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (AssignedEntryRoles.Contains(objectToBeDeleted as IRoleBasedBswModuleEntryAssignment)))
            {
                AssignedEntryRoles.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Matching the shared needs slot clears it whichever kind it holds, so none of the
            // typed views needs separate handling.
            if ((objectToBeDeleted == null) || (ServiceNeeds == objectToBeDeleted)) {
                ServiceNeeds = null;
                if (objectToBeDeleted != null) return;
            }
            // Last slot: both the null case and a match return here, which is why only a specific
            // object found in no slot reaches the exception.
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted)) {
                VariationPoint = null;
                return;
            }
            // Reached only for a non-null object that none of the branches above matched.
            throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
        }
        
        /// <summary>
        /// Writes this dependency's child elements after the base class has written its own. The
        /// order is ASSIGNED-DATA-TYPES, DIAGNOSTIC-RELEVANCE, SYMBOLIC-NAME-PROPS, IDENT,
        /// ASSIGNED-DATAS, ASSIGNED-ENTRY-ROLES, SERVICE-NEEDS, VARIATION-POINT, the same order
        /// ReadElementsFromXml expects.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes first, which places inherited content ahead of every element below
            // in the output.
            base.WriteElementsAsXml(xmlWriter);
            
            // An empty collection produces no wrapper element at all, so reading the output back
            // leaves that collection empty as well.
            if (AssignedDataTypes.Count > 0)
            {
                // Every element here is written in the namespace given by
                // XmlFormatHelpers.ArNamespaceUrl.
                xmlWriter.WriteStartElement(@"ASSIGNED-DATA-TYPES", XmlFormatHelpers.ArNamespaceUrl);
                
                // The foreach casts each item to the concrete RoleBasedDataTypeAssignment class,
                // so a member of another implementing class would throw InvalidCastException here.
                foreach (RoleBasedDataTypeAssignment item in AssignedDataTypes)
                {
                    // The item's element is opened and closed here, with item.WriteAsXml called
                    // between the two.
                    xmlWriter.WriteStartElement(@"ROLE-BASED-DATA-TYPE-ASSIGNMENT", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Written only while the flag is set, so an unset value leaves no element.
            if (HasDiagnosticRelevance)
            {
                xmlWriter.WriteStartElement(@"DIAGNOSTIC-RELEVANCE", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names cannot contain hyphens, so underscores stand in for them: a
                // member named A_B is written as A-B, and ReadElementsFromXml swaps the characters
                // back before parsing.
                xmlWriter.WriteString(DiagnosticRelevance.ToString().Replace("_","-"));
                xmlWriter.WriteEndElement();
            }
            // Single children get a wrapper named after the property and write their content
            // inside it.
            if (SymbolicNameProps != null)
            {
                xmlWriter.WriteStartElement(@"SYMBOLIC-NAME-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                SymbolicNameProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Ident != null)
            {
                xmlWriter.WriteStartElement(@"IDENT", XmlFormatHelpers.ArNamespaceUrl);
                Ident.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (AssignedDatas.Count > 0)
            {
                xmlWriter.WriteStartElement(@"ASSIGNED-DATAS", XmlFormatHelpers.ArNamespaceUrl);
                
                // As with the data type assignments, the foreach casts each item to the concrete
                // RoleBasedDataAssignment class.
                foreach (RoleBasedDataAssignment item in AssignedDatas)
                {
                    xmlWriter.WriteStartElement(@"ROLE-BASED-DATA-ASSIGNMENT", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (AssignedEntryRoles.Count > 0)
            {
                xmlWriter.WriteStartElement(@"ASSIGNED-ENTRY-ROLES", XmlFormatHelpers.ArNamespaceUrl);
                
                // Items here are cast to RoleBasedBswModuleEntryAssignment in the same way.
                foreach (RoleBasedBswModuleEntryAssignment item in AssignedEntryRoles)
                {
                    xmlWriter.WriteStartElement(@"ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENT", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // SERVICE-NEEDS is a wrapper whose child element names the kind; the branches below
            // test the stored object's concrete class, not the interfaces the typed properties
            // use.
            if (ServiceNeeds != null)
            {
                xmlWriter.WriteStartElement(@"SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                // Each element name is the class name split at every word and number boundary,
                // uppercased and joined by hyphens; BswMgrNeeds becomes BSW-MGR-NEEDS.
                if (ServiceNeeds is BswMgrNeeds)
                {
                    xmlWriter.WriteStartElement(@"BSW-MGR-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is ChargeManagerNeeds)
                {
                    xmlWriter.WriteStartElement(@"CHARGE-MANAGER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is ComMgrUserNeeds)
                {
                    xmlWriter.WriteStartElement(@"COM-MGR-USER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is CryptoCertificateKeySlotNeeds)
                {
                    xmlWriter.WriteStartElement(@"CRYPTO-CERTIFICATE-KEY-SLOT-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is CryptoKeyManagementNeeds)
                {
                    xmlWriter.WriteStartElement(@"CRYPTO-KEY-MANAGEMENT-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is CryptoServiceJobNeeds)
                {
                    xmlWriter.WriteStartElement(@"CRYPTO-SERVICE-JOB-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is CryptoServiceNeeds)
                {
                    xmlWriter.WriteStartElement(@"CRYPTO-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticClearConditionNeeds)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-CLEAR-CONDITION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticCommunicationManagerNeeds)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticComponentNeeds)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-COMPONENT-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticControlNeeds)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-CONTROL-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticEnableConditionNeeds)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-ENABLE-CONDITION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticEventInfoNeeds)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-EVENT-INFO-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticEventManagerNeeds)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-EVENT-MANAGER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticEventNeeds)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-EVENT-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticGenericUdsNeeds)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-GENERIC-UDS-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticIndicatorNeeds)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-INDICATOR-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticIoControlNeeds)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-IO-CONTROL-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticOperationCycleNeeds)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-OPERATION-CYCLE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticRequestFileTransferNeeds)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-REQUEST-FILE-TRANSFER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticResponseOnEventNeeds)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-RESPONSE-ON-EVENT-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticRoutineNeeds)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-ROUTINE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticStorageConditionNeeds)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-STORAGE-CONDITION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticUploadDownloadNeeds)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticValueNeeds)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTIC-VALUE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // This class name starts with Diagnostics, plural, so its element is
                // DIAGNOSTICS-COMMUNICATION-SECURITY-NEEDS and is tested after all the DIAGNOSTIC-
                // ones.
                if (ServiceNeeds is DiagnosticsCommunicationSecurityNeeds)
                {
                    xmlWriter.WriteStartElement(@"DIAGNOSTICS-COMMUNICATION-SECURITY-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DltUserNeeds)
                {
                    xmlWriter.WriteStartElement(@"DLT-USER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // DoIp splits into DO and IP, so DoIpActivationLineNeeds is written as
                // DO-IP-ACTIVATION-LINE-NEEDS.
                if (ServiceNeeds is DoIpActivationLineNeeds)
                {
                    xmlWriter.WriteStartElement(@"DO-IP-ACTIVATION-LINE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DoIpGidNeeds)
                {
                    xmlWriter.WriteStartElement(@"DO-IP-GID-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DoIpGidSynchronizationNeeds)
                {
                    xmlWriter.WriteStartElement(@"DO-IP-GID-SYNCHRONIZATION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DoIpPowerModeStatusNeeds)
                {
                    xmlWriter.WriteStartElement(@"DO-IP-POWER-MODE-STATUS-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DoIpRoutingActivationAuthenticationNeeds)
                {
                    xmlWriter.WriteStartElement(@"DO-IP-ROUTING-ACTIVATION-AUTHENTICATION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DoIpRoutingActivationConfirmationNeeds)
                {
                    xmlWriter.WriteStartElement(@"DO-IP-ROUTING-ACTIVATION-CONFIRMATION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DtcStatusChangeNotificationNeeds)
                {
                    xmlWriter.WriteStartElement(@"DTC-STATUS-CHANGE-NOTIFICATION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is EcuStateMgrUserNeeds)
                {
                    xmlWriter.WriteStartElement(@"ECU-STATE-MGR-USER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is ErrorTracerNeeds)
                {
                    xmlWriter.WriteStartElement(@"ERROR-TRACER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is FunctionInhibitionAvailabilityNeeds)
                {
                    xmlWriter.WriteStartElement(@"FUNCTION-INHIBITION-AVAILABILITY-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is FunctionInhibitionNeeds)
                {
                    xmlWriter.WriteStartElement(@"FUNCTION-INHIBITION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is FurtherActionByteNeeds)
                {
                    xmlWriter.WriteStartElement(@"FURTHER-ACTION-BYTE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is GeneralPurposeTimerServiceNeeds)
                {
                    xmlWriter.WriteStartElement(@"GENERAL-PURPOSE-TIMER-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is GlobalSupervisionNeeds)
                {
                    xmlWriter.WriteStartElement(@"GLOBAL-SUPERVISION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is HardwareTestNeeds)
                {
                    xmlWriter.WriteStartElement(@"HARDWARE-TEST-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is IdsMgrCustomTimestampNeeds)
                {
                    xmlWriter.WriteStartElement(@"IDS-MGR-CUSTOM-TIMESTAMP-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // IdsMgrCustomTimestampNeeds is tested just before IdsMgrNeeds; the kinds
                // throughout this chain follow ordinal alphabetical order of their class names.
                if (ServiceNeeds is IdsMgrNeeds)
                {
                    xmlWriter.WriteStartElement(@"IDS-MGR-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is IndicatorStatusNeeds)
                {
                    xmlWriter.WriteStartElement(@"INDICATOR-STATUS-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Digits form their own parts: J1939DcmDm19Support becomes
                // J-1939-DCM-DM-19-SUPPORT, with a hyphen on each side of every number.
                if (ServiceNeeds is J1939DcmDm19Support)
                {
                    xmlWriter.WriteStartElement(@"J-1939-DCM-DM-19-SUPPORT", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is J1939RmIncomingRequestServiceNeeds)
                {
                    xmlWriter.WriteStartElement(@"J-1939-RM-INCOMING-REQUEST-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is J1939RmOutgoingRequestServiceNeeds)
                {
                    xmlWriter.WriteStartElement(@"J-1939-RM-OUTGOING-REQUEST-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is NvBlockNeeds)
                {
                    xmlWriter.WriteStartElement(@"NV-BLOCK-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is ObdControlServiceNeeds)
                {
                    xmlWriter.WriteStartElement(@"OBD-CONTROL-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is ObdInfoServiceNeeds)
                {
                    xmlWriter.WriteStartElement(@"OBD-INFO-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is ObdMonitorServiceNeeds)
                {
                    xmlWriter.WriteStartElement(@"OBD-MONITOR-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is ObdPidServiceNeeds)
                {
                    xmlWriter.WriteStartElement(@"OBD-PID-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is ObdRatioDenominatorNeeds)
                {
                    xmlWriter.WriteStartElement(@"OBD-RATIO-DENOMINATOR-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is ObdRatioServiceNeeds)
                {
                    xmlWriter.WriteStartElement(@"OBD-RATIO-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is SecureOnBoardCommunicationNeeds)
                {
                    xmlWriter.WriteStartElement(@"SECURE-ON-BOARD-COMMUNICATION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is SupervisedEntityCheckpointNeeds)
                {
                    xmlWriter.WriteStartElement(@"SUPERVISED-ENTITY-CHECKPOINT-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is SupervisedEntityNeeds)
                {
                    xmlWriter.WriteStartElement(@"SUPERVISED-ENTITY-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is SyncTimeBaseMgrUserNeeds)
                {
                    xmlWriter.WriteStartElement(@"SYNC-TIME-BASE-MGR-USER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // The same rule splits V2X into V, 2 and X, giving V-2-X-DATA-MANAGER-NEEDS.
                if (ServiceNeeds is V2XDataManagerNeeds)
                {
                    xmlWriter.WriteStartElement(@"V-2-X-DATA-MANAGER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is V2XFacUserNeeds)
                {
                    xmlWriter.WriteStartElement(@"V-2-X-FAC-USER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is V2XMUserNeeds)
                {
                    xmlWriter.WriteStartElement(@"V-2-X-M-USER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is VendorSpecificServiceNeeds)
                {
                    xmlWriter.WriteStartElement(@"VENDOR-SPECIFIC-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is WarningIndicatorRequestedBitNeeds)
                {
                    xmlWriter.WriteStartElement(@"WARNING-INDICATOR-REQUESTED-BIT-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Closes the wrapper; if the stored object's class matches none of the tests
                // above, SERVICE-NEEDS is written with no child element.
                xmlWriter.WriteEndElement();
            }
            // The variation point comes last, both here and in ReadElementsFromXml.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads child elements in the order WriteElementsAsXml produces them, after the base class
        /// has consumed its own. Each block tests the node the reader is on; on a match it consumes
        /// that element and leaves the reader on the following node, otherwise it is skipped.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base call comes first so that the reader has passed the inherited elements
            // before the checks below look at it.
            base.ReadElementsFromXml(xmlReader);
            
            // Each check runs once and in sequence, so an element that appears after one belonging
            // later in this order is not consumed by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ASSIGNED-DATA-TYPES")
            {
                // An empty element such as <ASSIGNED-DATA-TYPES/> has no end tag, so the inner
                // loop is skipped and the single Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper's start tag onto its first content node.
                    xmlReader.Read();
                    // Loops until the wrapper's end tag: each recognised child adds one member,
                    // and any other node goes to HandleUnexpectedXmlNode, which must move the
                    // reader on or throw for the loop to end.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ROLE-BASED-DATA-TYPE-ASSIGNMENT")
                        {
                            // AddNew creates and inserts the member before it is filled, and the
                            // cast relies on the collection creating the concrete
                            // RoleBasedDataTypeAssignment class.
                            RoleBasedDataTypeAssignment child = (RoleBasedDataTypeAssignment)AssignedDataTypes.AddNew();
                            child.ReadFromXml(xmlReader);
                            // move to next element
                            xmlReader.Read();
                            // The Read above relies on the child's ReadFromXml stopping on its own
                            // end node; continue then tests the new position.
                            continue;
                        }

                        // The wrapper's end tag ends the loop; the Read after the block then steps
                        // past it.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"ASSIGNED-DATA-TYPES") break;
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"ASSIGNED-DATA-TYPES");
                    }
                }
                // Moves past the end tag, or past the empty element, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            // DIAGNOSTIC-RELEVANCE holds text; an empty element leaves the value and its flag
            // unchanged.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DIAGNOSTIC-RELEVANCE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"DIAGNOSTIC-RELEVANCE");
                    // ReadContentAsString consumes the text and stops on the end tag. Hyphens
                    // become underscores again to match enum member names, and the value is
                    // assigned only if TryParseEnum succeeds, so text naming no member leaves
                    // HasDiagnosticRelevance as it was.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace(@"-","_"), out ServiceDiagnosticRelevanceEnum value, this, @"DiagnosticRelevance")) DiagnosticRelevance = value;
                }
                // Steps past the end tag, or past the empty element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SYMBOLIC-NAME-PROPS")
            {
                // CreateSymbolicNameProps replaces any existing value and adopts the new one
                // before it is filled from XML.
                var child = CreateSymbolicNameProps();
                child.ReadFromXml(xmlReader);
                // move to next element
                xmlReader.Read();
            }
            // IDENT is handled the same way; CreateIdent is called without a short name, which is
            // left to the child's ReadFromXml.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"IDENT")
            {
                var child = CreateIdent();
                child.ReadFromXml(xmlReader);
                // move to next element
                xmlReader.Read();
            }
            // Same wrapper-and-loop pattern as ASSIGNED-DATA-TYPES, here with
            // ROLE-BASED-DATA-ASSIGNMENT children.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ASSIGNED-DATAS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ROLE-BASED-DATA-ASSIGNMENT")
                        {
                            // The member is added before it is read, so if its ReadFromXml throws,
                            // a partly filled member remains in AssignedDatas.
                            RoleBasedDataAssignment child = (RoleBasedDataAssignment)AssignedDatas.AddNew();
                            child.ReadFromXml(xmlReader);
                            // move to next element
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"ASSIGNED-DATAS") break;
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"ASSIGNED-DATAS");
                    }
                }
                xmlReader.Read();
            }
            // ASSIGNED-ENTRY-ROLES repeats the pattern for ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENT
            // children.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ASSIGNED-ENTRY-ROLES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENT")
                        {
                            RoleBasedBswModuleEntryAssignment child = (RoleBasedBswModuleEntryAssignment)AssignedEntryRoles.AddNew();
                            child.ReadFromXml(xmlReader);
                            // move to next element
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"ASSIGNED-ENTRY-ROLES") break;
                        // Any node that is neither a recognised child nor this end tag goes to
                        // HandleUnexpectedXmlNode with the wrapper name as context.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"ASSIGNED-ENTRY-ROLES");
                    }
                }
                xmlReader.Read();
            }
            // SERVICE-NEEDS wraps one element whose name selects the needs kind; the checks below
            // mirror the type tests in WriteElementsAsXml in the same order.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SERVICE-NEEDS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves onto the wrapper's first child. There is no loop here: each kind is
                    // checked exactly once.
                    xmlReader.Read();
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BSW-MGR-NEEDS")
                    {
                        // Creating through CreateServiceNeedsAs stores the new object in the
                        // shared slot before its content is read, replacing any needs object
                        // already present.
                        var child = CreateServiceNeedsAsBswMgrNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    // Later checks still run after a match; if the wrapper held several kinds in
                    // this order, each one read replaces the previous in ServiceNeeds and the last
                    // one stays.
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CHARGE-MANAGER-NEEDS")
                    {
                        var child = CreateServiceNeedsAsChargeManagerNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"COM-MGR-USER-NEEDS")
                    {
                        var child = CreateServiceNeedsAsComMgrUserNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CRYPTO-CERTIFICATE-KEY-SLOT-NEEDS")
                    {
                        var child = CreateServiceNeedsAsCryptoCertificateKeySlotNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CRYPTO-KEY-MANAGEMENT-NEEDS")
                    {
                        var child = CreateServiceNeedsAsCryptoKeyManagementNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CRYPTO-SERVICE-JOB-NEEDS")
                    {
                        var child = CreateServiceNeedsAsCryptoServiceJobNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CRYPTO-SERVICE-NEEDS")
                    {
                        var child = CreateServiceNeedsAsCryptoServiceNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DIAGNOSTIC-CLEAR-CONDITION-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDiagnosticClearConditionNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDiagnosticCommunicationManagerNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DIAGNOSTIC-COMPONENT-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDiagnosticComponentNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DIAGNOSTIC-CONTROL-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDiagnosticControlNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DIAGNOSTIC-ENABLE-CONDITION-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDiagnosticEnableConditionNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DIAGNOSTIC-EVENT-INFO-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDiagnosticEventInfoNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DIAGNOSTIC-EVENT-MANAGER-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDiagnosticEventManagerNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DIAGNOSTIC-EVENT-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDiagnosticEventNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DIAGNOSTIC-GENERIC-UDS-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDiagnosticGenericUdsNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DIAGNOSTIC-INDICATOR-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDiagnosticIndicatorNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DIAGNOSTIC-IO-CONTROL-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDiagnosticIoControlNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DIAGNOSTIC-OPERATION-CYCLE-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDiagnosticOperationCycleNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DIAGNOSTIC-REQUEST-FILE-TRANSFER-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDiagnosticRequestFileTransferNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DIAGNOSTIC-RESPONSE-ON-EVENT-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDiagnosticResponseOnEventNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DIAGNOSTIC-ROUTINE-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDiagnosticRoutineNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DIAGNOSTIC-STORAGE-CONDITION-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDiagnosticStorageConditionNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDiagnosticUploadDownloadNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DIAGNOSTIC-VALUE-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDiagnosticValueNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    // DIAGNOSTICS-COMMUNICATION-SECURITY-NEEDS is checked after all the
                    // DIAGNOSTIC- names, as in the writer; the plural prefix keeps it distinct
                    // from them.
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DIAGNOSTICS-COMMUNICATION-SECURITY-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDiagnosticsCommunicationSecurityNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DLT-USER-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDltUserNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DO-IP-ACTIVATION-LINE-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDoIpActivationLineNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DO-IP-GID-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDoIpGidNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DO-IP-GID-SYNCHRONIZATION-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDoIpGidSynchronizationNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DO-IP-POWER-MODE-STATUS-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDoIpPowerModeStatusNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DO-IP-ROUTING-ACTIVATION-AUTHENTICATION-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDoIpRoutingActivationAuthenticationNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DO-IP-ROUTING-ACTIVATION-CONFIRMATION-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDoIpRoutingActivationConfirmationNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DTC-STATUS-CHANGE-NOTIFICATION-NEEDS")
                    {
                        var child = CreateServiceNeedsAsDtcStatusChangeNotificationNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ECU-STATE-MGR-USER-NEEDS")
                    {
                        var child = CreateServiceNeedsAsEcuStateMgrUserNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ERROR-TRACER-NEEDS")
                    {
                        var child = CreateServiceNeedsAsErrorTracerNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"FUNCTION-INHIBITION-AVAILABILITY-NEEDS")
                    {
                        var child = CreateServiceNeedsAsFunctionInhibitionAvailabilityNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"FUNCTION-INHIBITION-NEEDS")
                    {
                        var child = CreateServiceNeedsAsFunctionInhibitionNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"FURTHER-ACTION-BYTE-NEEDS")
                    {
                        var child = CreateServiceNeedsAsFurtherActionByteNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"GENERAL-PURPOSE-TIMER-SERVICE-NEEDS")
                    {
                        var child = CreateServiceNeedsAsGeneralPurposeTimerServiceNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"GLOBAL-SUPERVISION-NEEDS")
                    {
                        var child = CreateServiceNeedsAsGlobalSupervisionNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"HARDWARE-TEST-NEEDS")
                    {
                        var child = CreateServiceNeedsAsHardwareTestNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"IDS-MGR-CUSTOM-TIMESTAMP-NEEDS")
                    {
                        var child = CreateServiceNeedsAsIdsMgrCustomTimestampNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"IDS-MGR-NEEDS")
                    {
                        var child = CreateServiceNeedsAsIdsMgrNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"INDICATOR-STATUS-NEEDS")
                    {
                        var child = CreateServiceNeedsAsIndicatorStatusNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    // Names must match what WriteElementsAsXml emits exactly, including the
                    // separately hyphenated numbers here.
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"J-1939-DCM-DM-19-SUPPORT")
                    {
                        var child = CreateServiceNeedsAsJ1939DcmDm19Support();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"J-1939-RM-INCOMING-REQUEST-SERVICE-NEEDS")
                    {
                        var child = CreateServiceNeedsAsJ1939RmIncomingRequestServiceNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"J-1939-RM-OUTGOING-REQUEST-SERVICE-NEEDS")
                    {
                        var child = CreateServiceNeedsAsJ1939RmOutgoingRequestServiceNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NV-BLOCK-NEEDS")
                    {
                        var child = CreateServiceNeedsAsNvBlockNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"OBD-CONTROL-SERVICE-NEEDS")
                    {
                        var child = CreateServiceNeedsAsObdControlServiceNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"OBD-INFO-SERVICE-NEEDS")
                    {
                        var child = CreateServiceNeedsAsObdInfoServiceNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"OBD-MONITOR-SERVICE-NEEDS")
                    {
                        var child = CreateServiceNeedsAsObdMonitorServiceNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"OBD-PID-SERVICE-NEEDS")
                    {
                        var child = CreateServiceNeedsAsObdPidServiceNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"OBD-RATIO-DENOMINATOR-NEEDS")
                    {
                        var child = CreateServiceNeedsAsObdRatioDenominatorNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"OBD-RATIO-SERVICE-NEEDS")
                    {
                        var child = CreateServiceNeedsAsObdRatioServiceNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SECURE-ON-BOARD-COMMUNICATION-NEEDS")
                    {
                        var child = CreateServiceNeedsAsSecureOnBoardCommunicationNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SUPERVISED-ENTITY-CHECKPOINT-NEEDS")
                    {
                        var child = CreateServiceNeedsAsSupervisedEntityCheckpointNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SUPERVISED-ENTITY-NEEDS")
                    {
                        var child = CreateServiceNeedsAsSupervisedEntityNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SYNC-TIME-BASE-MGR-USER-NEEDS")
                    {
                        var child = CreateServiceNeedsAsSyncTimeBaseMgrUserNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"V-2-X-DATA-MANAGER-NEEDS")
                    {
                        var child = CreateServiceNeedsAsV2XDataManagerNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"V-2-X-FAC-USER-NEEDS")
                    {
                        var child = CreateServiceNeedsAsV2XFacUserNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"V-2-X-M-USER-NEEDS")
                    {
                        var child = CreateServiceNeedsAsV2XMUserNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VENDOR-SPECIFIC-SERVICE-NEEDS")
                    {
                        var child = CreateServiceNeedsAsVendorSpecificServiceNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"WARNING-INDICATOR-REQUESTED-BIT-NEEDS")
                    {
                        // Last kind; after it the reader is expected on the wrapper's end tag.
                        var child = CreateServiceNeedsAsWarningIndicatorRequestedBitNeeds();
                        child.ReadFromXml(xmlReader);
                        // move to next element
                        xmlReader.Read();
                    }
                    // After the kinds, the reader must be on the SERVICE-NEEDS end tag; anything
                    // else, such as an unknown kind or one met after its check had already run, is
                    // passed once to HandleUnexpectedXmlNode.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != @"SERVICE-NEEDS") XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"SERVICE-NEEDS");
                }
                // Steps past the end tag or the empty wrapper.
                xmlReader.Read();
            }
            // The variation point is the last element read here; the reader is left on whatever
            // follows, for the caller to handle.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
            {
                // CreateVariationPoint replaces and adopts the slot's object before the child
                // reads its own content.
                var child = CreateVariationPoint();
                child.ReadFromXml(xmlReader);
                // move to next element
                xmlReader.Read();
            }
        }
    }
}
