namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using System;
    using System.Xml;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using Foundation;

    #endregion

    /// <summary>
    /// Specialization of ServiceDependency in the context of an SwcInternalBehavior. It allows to associate ports, port groups and (in special cases) data defined for an atomic software component to a given ServiceNeeds element.
    /// </summary>
    [DataContract]
    [Serializable]
    public class SwcServiceDependency : AutosarIdentifiableObject, ISwcServiceDependency
    {
        /// <summary>
        /// Each single-valued child (SymbolicNameProps, ServiceNeeds, VariationPoint) is owned by
        /// this object: its setter makes this object the child's ParentElement. The three
        /// collections and the port group reference are created on first read, so their getters
        /// never return null.
        /// </summary>
        private IRoleBasedDataTypeAssignmentCollection _assignedDataTypes;
        private ServiceDiagnosticRelevanceEnum _diagnosticRelevance;
        /// <summary>
        /// Starts false, so DiagnosticRelevance counts as absent until a value is assigned or read
        /// from XML. The enum field alone cannot tell "unset" apart from its default member.
        /// </summary>
        private bool _hasDiagnosticRelevance = false;
        private ISymbolicNameProps _symbolicNameProps;
        private IRoleBasedDataAssignmentCollection _assignedDatas;
        private IRoleBasedPortAssignmentCollection _assignedPorts;
        private IPortGroupObjectRef _representedPortGroupRef;
        private ISwcServiceDependency_ServiceNeeds _serviceNeeds;
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Shared by all instances and filled once, on the first read of the static TypeDescriptor
        /// property.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Creates a new instance of SwcServiceDependency.
        /// </summary>
        public SwcServiceDependency() : base()
        {
        }

        /// <summary>
        /// Creates a new instance of SwcServiceDependency.
        /// </summary>
        /// <param name="parent">The parent of this object.</param>
        public SwcServiceDependency(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Creates a new instance of SwcServiceDependency.
        /// </summary>
        /// <param name="shortName">The short name of the object (<c>null</c> is allowed).</param>
        public SwcServiceDependency(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// Gets/sets the DataType associated with the given role.
        /// The role needs to be defined in the ServiceNeeds associated to the ServiceDependency via serviceNeeds.
        /// This is used to store e.g. the data type of the input arguments from an RPC interface.
        /// </summary>
        public IRoleBasedDataTypeAssignmentCollection AssignedDataTypes
        {
            // The collection is created on first access, with this object as owner. Reading the
            // property therefore never yields null, but it does allocate an empty collection. The
            // indexer, the visitor and the XML writer all read it, so after any of those the
            // collection exists even when it holds nothing.
            get 
            {
                if (_assignedDataTypes == null)
                {
                    _assignedDataTypes = new RoleBasedDataTypeAssignmentCollection(this);
                }
                return _assignedDataTypes;
            }
        }

        /// <summary>
        /// This diagnostic specific property allows to distinguish between several instantiated ServiceDependency in the context of a composition (assuming that each component references an individual ServiceDependency).
        /// </summary>
        public ServiceDiagnosticRelevanceEnum DiagnosticRelevance
        {
            get
            {
                // DiagnosticRelevance is optional. Reading it while the flag is false throws
                // instead of returning the enum's default member. Code that may meet an unset
                // value should check HasDiagnosticRelevance first, or use GetPropertyValue, which
                // returns null in that case.
                if (!HasDiagnosticRelevance)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwcServiceDependency.DiagnosticRelevance' failed. A value must be assigned first.");
                }
                return _diagnosticRelevance;
            }
            set
            {
                _diagnosticRelevance = value;
                // Any assignment marks the value as present, including one that equals the enum
                // default. That value is then written to XML.
                HasDiagnosticRelevance = true;
            }
        }

        /// <summary>
        /// Gets/sets the existence of the optional DiagnosticRelevance property. This value must be set prior to read access to the property.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool HasDiagnosticRelevance
        {
            get { return _hasDiagnosticRelevance; }
            set 
            { 
                // Setting the flag to false hides the value without clearing the stored field.
                // Setting it back to true brings back whatever enum value was stored last.
                _hasDiagnosticRelevance = value; 
            }
        }

        /// <summary>
        /// Allows for the additional specification of a priority and the grouping into categories and a symbol that can be used for code generation.
        /// </summary>
        public ISymbolicNameProps SymbolicNameProps
        {
            get 
            { 
                return _symbolicNameProps;
            }
            set
            {
                _symbolicNameProps = value;
                // Null is accepted and detaches the child. Only a non-null value gets this object
                // as its ParentElement. The previous child's ParentElement is left as it was.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets/sets the data element assigned to the given role in the ServiceDependency. The role needs to be defined in the ServiceNeeds associated to the ServiceDependency via serviceNeeds.
        /// This association is needed for example for data that is associated indirectly to a ServiceDependency like Dem-EventId.
        /// </summary>
        public IRoleBasedDataAssignmentCollection AssignedDatas
        {
            get 
            {
                if (_assignedDatas == null)
                {
                    // Created on first access with this object as owner, in the same way as
                    // AssignedDataTypes, so the getter never returns null.
                    _assignedDatas = new RoleBasedDataAssignmentCollection(this);
                }
                return _assignedDatas;
            }
        }

        /// <summary>
        /// Gets/sets the ports or port groups associated with the given role via roleBasedPortAssignment.
        /// The role needs to be defined in the ServiceNeeds associated with the ServiceDependency via ServiceNeeds.
        /// </summary>
        public IRoleBasedPortAssignmentCollection AssignedPorts
        {
            get 
            {
                if (_assignedPorts == null)
                {
                    // Created on first access with this object as owner, in the same way as
                    // AssignedDataTypes, so the getter never returns null.
                    _assignedPorts = new RoleBasedPortAssignmentCollection(this);
                }
                return _assignedPorts;
            }
        }

        /// <summary>
        /// Gets or sets references to ports that represent this port group.
        /// </summary>
        public IPortGroupObjectRef RepresentedPortGroupRef
        {
            // The reference object is created on first read and there is no setter, so the value
            // is never null. Whether it points at anything depends on its TargetPath, which is why
            // the XML writer checks TargetPath and not null. Change the target through the
            // returned object.
            get { return _representedPortGroupRef ?? (_representedPortGroupRef = new PortGroupObjectRef(this)); }
        }

        /// <summary>
        /// To be referenced by a SwcServiceDependency. Allows to distinguish between several instantiated ServiceDependency in the context of a composition.
        /// </summary>
        public ISwcServiceDependency_ServiceNeeds ServiceNeeds
        {
            get 
            { 
                return _serviceNeeds;
            }
            set
            {
                _serviceNeeds = value;
                // The created needs object becomes a child of this dependency. Every
                // CreateServiceNeedsAs... method and every typed property below goes through this
                // setter, so they all get the same parent link.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
		#region Virtual Properties

        /// <remarks/>
        public IBswMgrNeeds BswMgrNeeds
        {
            // Each typed property below views the single ServiceNeeds slot. The getter returns
            // null when ServiceNeeds holds a different kind of need, or none. The setter replaces
            // ServiceNeeds whatever kind it held before. For example, assigning a ComMgrUserNeeds
            // makes BswMgrNeeds read as null, and assigning null to any of these properties clears
            // ServiceNeeds.
            get { return ServiceNeeds as IBswMgrNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IChargeManagerNeeds ChargeManagerNeeds
        {
            // Same single-slot view of ServiceNeeds as BswMgrNeeds: null unless the stored need
            // has this type, and setting it replaces any other kind.
            get { return ServiceNeeds as IChargeManagerNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IComMgrUserNeeds ComMgrUserNeeds
        {
            // Same single-slot view as above. Writing this property overwrites a stored
            // ChargeManagerNeeds or any other kind.
            get { return ServiceNeeds as IComMgrUserNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public ICryptoCertificateKeySlotNeeds CryptoCertificateKeySlotNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as ICryptoCertificateKeySlotNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public ICryptoKeyManagementNeeds CryptoKeyManagementNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as ICryptoKeyManagementNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public ICryptoServiceJobNeeds CryptoServiceJobNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as ICryptoServiceJobNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public ICryptoServiceNeeds CryptoServiceNeeds
        {
            // Same single-slot view of ServiceNeeds. This getter matches only needs that implement
            // ICryptoServiceNeeds, as decided by the "as" cast.
            get { return ServiceNeeds as ICryptoServiceNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDiagnosticClearConditionNeeds DiagnosticClearConditionNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDiagnosticClearConditionNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDiagnosticCommunicationManagerNeeds DiagnosticCommunicationManagerNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDiagnosticCommunicationManagerNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDiagnosticComponentNeeds DiagnosticComponentNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDiagnosticComponentNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDiagnosticControlNeeds DiagnosticControlNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDiagnosticControlNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDiagnosticEnableConditionNeeds DiagnosticEnableConditionNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDiagnosticEnableConditionNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDiagnosticEventInfoNeeds DiagnosticEventInfoNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDiagnosticEventInfoNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDiagnosticEventManagerNeeds DiagnosticEventManagerNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDiagnosticEventManagerNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDiagnosticEventNeeds DiagnosticEventNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDiagnosticEventNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDiagnosticGenericUdsNeeds DiagnosticGenericUdsNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDiagnosticGenericUdsNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDiagnosticIndicatorNeeds DiagnosticIndicatorNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDiagnosticIndicatorNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDiagnosticIoControlNeeds DiagnosticIoControlNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDiagnosticIoControlNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDiagnosticOperationCycleNeeds DiagnosticOperationCycleNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDiagnosticOperationCycleNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDiagnosticRequestFileTransferNeeds DiagnosticRequestFileTransferNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDiagnosticRequestFileTransferNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDiagnosticResponseOnEventNeeds DiagnosticResponseOnEventNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDiagnosticResponseOnEventNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDiagnosticRoutineNeeds DiagnosticRoutineNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDiagnosticRoutineNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDiagnosticStorageConditionNeeds DiagnosticStorageConditionNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDiagnosticStorageConditionNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDiagnosticUploadDownloadNeeds DiagnosticUploadDownloadNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDiagnosticUploadDownloadNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDiagnosticValueNeeds DiagnosticValueNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDiagnosticValueNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDiagnosticsCommunicationSecurityNeeds DiagnosticsCommunicationSecurityNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDiagnosticsCommunicationSecurityNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDltUserNeeds DltUserNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDltUserNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDoIpActivationLineNeeds DoIpActivationLineNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDoIpActivationLineNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDoIpGidNeeds DoIpGidNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDoIpGidNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDoIpGidSynchronizationNeeds DoIpGidSynchronizationNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDoIpGidSynchronizationNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDoIpPowerModeStatusNeeds DoIpPowerModeStatusNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDoIpPowerModeStatusNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDoIpRoutingActivationAuthenticationNeeds DoIpRoutingActivationAuthenticationNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDoIpRoutingActivationAuthenticationNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDoIpRoutingActivationConfirmationNeeds DoIpRoutingActivationConfirmationNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDoIpRoutingActivationConfirmationNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IDtcStatusChangeNotificationNeeds DtcStatusChangeNotificationNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IDtcStatusChangeNotificationNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IEcuStateMgrUserNeeds EcuStateMgrUserNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IEcuStateMgrUserNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IErrorTracerNeeds ErrorTracerNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IErrorTracerNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IFunctionInhibitionAvailabilityNeeds FunctionInhibitionAvailabilityNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IFunctionInhibitionAvailabilityNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IFunctionInhibitionNeeds FunctionInhibitionNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IFunctionInhibitionNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IFurtherActionByteNeeds FurtherActionByteNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IFurtherActionByteNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IGeneralPurposeTimerServiceNeeds GeneralPurposeTimerServiceNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IGeneralPurposeTimerServiceNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IGlobalSupervisionNeeds GlobalSupervisionNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IGlobalSupervisionNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IHardwareTestNeeds HardwareTestNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IHardwareTestNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IIdsMgrCustomTimestampNeeds IdsMgrCustomTimestampNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IIdsMgrCustomTimestampNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IIdsMgrNeeds IdsMgrNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IIdsMgrNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IIndicatorStatusNeeds IndicatorStatusNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IIndicatorStatusNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IJ1939DcmDm19Support J1939DcmDm19Support
        {
            // Same single-slot view of ServiceNeeds as the properties above, although this type's
            // name does not end in Needs.
            get { return ServiceNeeds as IJ1939DcmDm19Support; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IJ1939RmIncomingRequestServiceNeeds J1939RmIncomingRequestServiceNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IJ1939RmIncomingRequestServiceNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IJ1939RmOutgoingRequestServiceNeeds J1939RmOutgoingRequestServiceNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IJ1939RmOutgoingRequestServiceNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public INvBlockNeeds NvBlockNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as INvBlockNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IObdControlServiceNeeds ObdControlServiceNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IObdControlServiceNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IObdInfoServiceNeeds ObdInfoServiceNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IObdInfoServiceNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IObdMonitorServiceNeeds ObdMonitorServiceNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IObdMonitorServiceNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IObdPidServiceNeeds ObdPidServiceNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IObdPidServiceNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IObdRatioDenominatorNeeds ObdRatioDenominatorNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IObdRatioDenominatorNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IObdRatioServiceNeeds ObdRatioServiceNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IObdRatioServiceNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public ISecureOnBoardCommunicationNeeds SecureOnBoardCommunicationNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as ISecureOnBoardCommunicationNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public ISupervisedEntityCheckpointNeeds SupervisedEntityCheckpointNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as ISupervisedEntityCheckpointNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public ISupervisedEntityNeeds SupervisedEntityNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as ISupervisedEntityNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public ISyncTimeBaseMgrUserNeeds SyncTimeBaseMgrUserNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as ISyncTimeBaseMgrUserNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IV2XDataManagerNeeds V2XDataManagerNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IV2XDataManagerNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IV2XFacUserNeeds V2XFacUserNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IV2XFacUserNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IV2XMUserNeeds V2XMUserNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IV2XMUserNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IVendorSpecificServiceNeeds VendorSpecificServiceNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IVendorSpecificServiceNeeds; }
            set { ServiceNeeds = value; }
        }

        /// <remarks/>
        public IWarningIndicatorRequestedBitNeeds WarningIndicatorRequestedBitNeeds
        {
            // Same single-slot view of ServiceNeeds as the properties above.
            get { return ServiceNeeds as IWarningIndicatorRequestedBitNeeds; }
            set { ServiceNeeds = value; }
        }
		#endregion /* Virtual Properties */

        /// <summary>
        /// Allows to bind the model presence to variation points that are defined in termsOfVariation.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get 
            { 
                return _variationPoint; 
            }
            set
            {
                _variationPoint = value;
                // Null clears the variation point. Only a non-null value is given this object as
                // its parent.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        
        /// <summary>
        /// Provides access to contained elements by their shortName.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The two single children are compared directly by short name and checked before
                // any nested lookup, so a match on either wins over any element of the same name
                // deeper down. The search then goes in a fixed order, and the first non-null hit
                // is returned. If two contained elements share a short name, only the one searched
                // first can be reached.
                if (SymbolicNameProps != null && SymbolicNameProps.ShortName == shortName) return SymbolicNameProps;
                // Only the held need itself is matched here. Elements inside the need are not
                // searched by this indexer.
                if (ServiceNeeds != null && ServiceNeeds.ShortName == shortName) return ServiceNeeds;

                IAutosarReferrableObject result;
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null) return result;
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null) return result;
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null) return result;
                }
                // Annotations and the three assignment collections are read without null checks
                // because their getters never return null. As a side effect, a lookup creates any
                // of these collections that do not exist yet.
                result = Annotations[shortName];
                if (result != null) return result;
                result = AssignedDataTypes[shortName];
                if (result != null) return result;
                result = AssignedDatas[shortName];
                if (result != null) return result;
                result = AssignedPorts[shortName];
                if (result != null) return result;
                // The represented port group reference is not searched, because a reference is not
                // a contained named element.
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null) return result;
                }
                // Null means no contained element has this short name. It is not an error.
                return null;
            }
        }

        /// <summary>
        /// Create an instance of ISymbolicNameProps.
        /// </summary>
        public ISymbolicNameProps CreateSymbolicNameProps()
        {
            // Any existing SymbolicNameProps is replaced by a fresh factory instance, which the
            // setter links to this object as parent.
            SymbolicNameProps = V4xxMain.Factory.CreateSymbolicNameProps();
            return this.SymbolicNameProps;
        }

		#region Creator

        /// <summary>
        /// Creates an instance of BswMgrNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IBswMgrNeeds CreateServiceNeedsAsBswMgrNeeds(string shortName=null)
        {
            // The new need replaces whatever ServiceNeeds held before, of any kind, since the
            // dependency holds only one. A null shortName is passed on to the factory unchanged.
            // The same holds for every CreateServiceNeedsAs... method below.
            var res = V4xxMain.Factory.CreateBswMgrNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of ChargeManagerNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IChargeManagerNeeds CreateServiceNeedsAsChargeManagerNeeds(string shortName=null)
        {
            // Replaces the single ServiceNeeds slot, in the same way as
            // CreateServiceNeedsAsBswMgrNeeds.
            var res = V4xxMain.Factory.CreateChargeManagerNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of ComMgrUserNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IComMgrUserNeeds CreateServiceNeedsAsComMgrUserNeeds(string shortName=null)
        {
            // Replaces the single ServiceNeeds slot, in the same way as
            // CreateServiceNeedsAsBswMgrNeeds.
            var res = V4xxMain.Factory.CreateComMgrUserNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of CryptoCertificateKeySlotNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public ICryptoCertificateKeySlotNeeds CreateServiceNeedsAsCryptoCertificateKeySlotNeeds(string shortName=null)
        {
            // Replaces the single ServiceNeeds slot, in the same way as
            // CreateServiceNeedsAsBswMgrNeeds.
            var res = V4xxMain.Factory.CreateCryptoCertificateKeySlotNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of CryptoKeyManagementNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public ICryptoKeyManagementNeeds CreateServiceNeedsAsCryptoKeyManagementNeeds(string shortName=null)
        {
            // Replaces the single ServiceNeeds slot, in the same way as
            // CreateServiceNeedsAsBswMgrNeeds.
            var res = V4xxMain.Factory.CreateCryptoKeyManagementNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of CryptoServiceJobNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public ICryptoServiceJobNeeds CreateServiceNeedsAsCryptoServiceJobNeeds(string shortName=null)
        {
            // Replaces the single ServiceNeeds slot, in the same way as
            // CreateServiceNeedsAsBswMgrNeeds.
            var res = V4xxMain.Factory.CreateCryptoServiceJobNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of CryptoServiceNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public ICryptoServiceNeeds CreateServiceNeedsAsCryptoServiceNeeds(string shortName=null)
        {
            // Replaces the single ServiceNeeds slot, in the same way as
            // CreateServiceNeedsAsBswMgrNeeds.
            var res = V4xxMain.Factory.CreateCryptoServiceNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DiagnosticClearConditionNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDiagnosticClearConditionNeeds CreateServiceNeedsAsDiagnosticClearConditionNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDiagnosticClearConditionNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DiagnosticCommunicationManagerNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDiagnosticCommunicationManagerNeeds CreateServiceNeedsAsDiagnosticCommunicationManagerNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDiagnosticCommunicationManagerNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DiagnosticComponentNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDiagnosticComponentNeeds CreateServiceNeedsAsDiagnosticComponentNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDiagnosticComponentNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DiagnosticControlNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDiagnosticControlNeeds CreateServiceNeedsAsDiagnosticControlNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDiagnosticControlNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DiagnosticEnableConditionNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDiagnosticEnableConditionNeeds CreateServiceNeedsAsDiagnosticEnableConditionNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDiagnosticEnableConditionNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DiagnosticEventInfoNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDiagnosticEventInfoNeeds CreateServiceNeedsAsDiagnosticEventInfoNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDiagnosticEventInfoNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DiagnosticEventManagerNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDiagnosticEventManagerNeeds CreateServiceNeedsAsDiagnosticEventManagerNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDiagnosticEventManagerNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DiagnosticEventNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDiagnosticEventNeeds CreateServiceNeedsAsDiagnosticEventNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDiagnosticEventNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DiagnosticGenericUdsNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDiagnosticGenericUdsNeeds CreateServiceNeedsAsDiagnosticGenericUdsNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDiagnosticGenericUdsNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DiagnosticIndicatorNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDiagnosticIndicatorNeeds CreateServiceNeedsAsDiagnosticIndicatorNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDiagnosticIndicatorNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DiagnosticIoControlNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDiagnosticIoControlNeeds CreateServiceNeedsAsDiagnosticIoControlNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDiagnosticIoControlNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DiagnosticOperationCycleNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDiagnosticOperationCycleNeeds CreateServiceNeedsAsDiagnosticOperationCycleNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDiagnosticOperationCycleNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DiagnosticRequestFileTransferNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDiagnosticRequestFileTransferNeeds CreateServiceNeedsAsDiagnosticRequestFileTransferNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDiagnosticRequestFileTransferNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DiagnosticResponseOnEventNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDiagnosticResponseOnEventNeeds CreateServiceNeedsAsDiagnosticResponseOnEventNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDiagnosticResponseOnEventNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DiagnosticRoutineNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDiagnosticRoutineNeeds CreateServiceNeedsAsDiagnosticRoutineNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDiagnosticRoutineNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DiagnosticStorageConditionNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDiagnosticStorageConditionNeeds CreateServiceNeedsAsDiagnosticStorageConditionNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDiagnosticStorageConditionNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DiagnosticUploadDownloadNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDiagnosticUploadDownloadNeeds CreateServiceNeedsAsDiagnosticUploadDownloadNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDiagnosticUploadDownloadNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DiagnosticValueNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDiagnosticValueNeeds CreateServiceNeedsAsDiagnosticValueNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDiagnosticValueNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DiagnosticsCommunicationSecurityNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDiagnosticsCommunicationSecurityNeeds CreateServiceNeedsAsDiagnosticsCommunicationSecurityNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDiagnosticsCommunicationSecurityNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DltUserNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDltUserNeeds CreateServiceNeedsAsDltUserNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDltUserNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DoIpActivationLineNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDoIpActivationLineNeeds CreateServiceNeedsAsDoIpActivationLineNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDoIpActivationLineNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DoIpGidNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDoIpGidNeeds CreateServiceNeedsAsDoIpGidNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDoIpGidNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DoIpGidSynchronizationNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDoIpGidSynchronizationNeeds CreateServiceNeedsAsDoIpGidSynchronizationNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDoIpGidSynchronizationNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DoIpPowerModeStatusNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDoIpPowerModeStatusNeeds CreateServiceNeedsAsDoIpPowerModeStatusNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDoIpPowerModeStatusNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DoIpRoutingActivationAuthenticationNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDoIpRoutingActivationAuthenticationNeeds CreateServiceNeedsAsDoIpRoutingActivationAuthenticationNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDoIpRoutingActivationAuthenticationNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DoIpRoutingActivationConfirmationNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDoIpRoutingActivationConfirmationNeeds CreateServiceNeedsAsDoIpRoutingActivationConfirmationNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDoIpRoutingActivationConfirmationNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of DtcStatusChangeNotificationNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IDtcStatusChangeNotificationNeeds CreateServiceNeedsAsDtcStatusChangeNotificationNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateDtcStatusChangeNotificationNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of EcuStateMgrUserNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IEcuStateMgrUserNeeds CreateServiceNeedsAsEcuStateMgrUserNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateEcuStateMgrUserNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of ErrorTracerNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IErrorTracerNeeds CreateServiceNeedsAsErrorTracerNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateErrorTracerNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of FunctionInhibitionAvailabilityNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IFunctionInhibitionAvailabilityNeeds CreateServiceNeedsAsFunctionInhibitionAvailabilityNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateFunctionInhibitionAvailabilityNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of FunctionInhibitionNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IFunctionInhibitionNeeds CreateServiceNeedsAsFunctionInhibitionNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateFunctionInhibitionNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of FurtherActionByteNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IFurtherActionByteNeeds CreateServiceNeedsAsFurtherActionByteNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateFurtherActionByteNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of GeneralPurposeTimerServiceNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IGeneralPurposeTimerServiceNeeds CreateServiceNeedsAsGeneralPurposeTimerServiceNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateGeneralPurposeTimerServiceNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of GlobalSupervisionNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IGlobalSupervisionNeeds CreateServiceNeedsAsGlobalSupervisionNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateGlobalSupervisionNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of HardwareTestNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IHardwareTestNeeds CreateServiceNeedsAsHardwareTestNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateHardwareTestNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of IdsMgrCustomTimestampNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IIdsMgrCustomTimestampNeeds CreateServiceNeedsAsIdsMgrCustomTimestampNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateIdsMgrCustomTimestampNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of IdsMgrNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IIdsMgrNeeds CreateServiceNeedsAsIdsMgrNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateIdsMgrNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of IndicatorStatusNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IIndicatorStatusNeeds CreateServiceNeedsAsIndicatorStatusNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateIndicatorStatusNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of J1939DcmDm19Support and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IJ1939DcmDm19Support CreateServiceNeedsAsJ1939DcmDm19Support(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateJ1939DcmDm19Support(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of J1939RmIncomingRequestServiceNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IJ1939RmIncomingRequestServiceNeeds CreateServiceNeedsAsJ1939RmIncomingRequestServiceNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateJ1939RmIncomingRequestServiceNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of J1939RmOutgoingRequestServiceNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IJ1939RmOutgoingRequestServiceNeeds CreateServiceNeedsAsJ1939RmOutgoingRequestServiceNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateJ1939RmOutgoingRequestServiceNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of NvBlockNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public INvBlockNeeds CreateServiceNeedsAsNvBlockNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateNvBlockNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of ObdControlServiceNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IObdControlServiceNeeds CreateServiceNeedsAsObdControlServiceNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateObdControlServiceNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of ObdInfoServiceNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IObdInfoServiceNeeds CreateServiceNeedsAsObdInfoServiceNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateObdInfoServiceNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of ObdMonitorServiceNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IObdMonitorServiceNeeds CreateServiceNeedsAsObdMonitorServiceNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateObdMonitorServiceNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of ObdPidServiceNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IObdPidServiceNeeds CreateServiceNeedsAsObdPidServiceNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateObdPidServiceNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of ObdRatioDenominatorNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IObdRatioDenominatorNeeds CreateServiceNeedsAsObdRatioDenominatorNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateObdRatioDenominatorNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of ObdRatioServiceNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IObdRatioServiceNeeds CreateServiceNeedsAsObdRatioServiceNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateObdRatioServiceNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of SecureOnBoardCommunicationNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public ISecureOnBoardCommunicationNeeds CreateServiceNeedsAsSecureOnBoardCommunicationNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateSecureOnBoardCommunicationNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of SupervisedEntityCheckpointNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public ISupervisedEntityCheckpointNeeds CreateServiceNeedsAsSupervisedEntityCheckpointNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateSupervisedEntityCheckpointNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of SupervisedEntityNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public ISupervisedEntityNeeds CreateServiceNeedsAsSupervisedEntityNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateSupervisedEntityNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of SyncTimeBaseMgrUserNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public ISyncTimeBaseMgrUserNeeds CreateServiceNeedsAsSyncTimeBaseMgrUserNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateSyncTimeBaseMgrUserNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of V2XDataManagerNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IV2XDataManagerNeeds CreateServiceNeedsAsV2XDataManagerNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateV2XDataManagerNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of V2XFacUserNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IV2XFacUserNeeds CreateServiceNeedsAsV2XFacUserNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateV2XFacUserNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of V2XMUserNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IV2XMUserNeeds CreateServiceNeedsAsV2XMUserNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateV2XMUserNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of VendorSpecificServiceNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IVendorSpecificServiceNeeds CreateServiceNeedsAsVendorSpecificServiceNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateVendorSpecificServiceNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }

        /// <summary>
        /// Creates an instance of WarningIndicatorRequestedBitNeeds and sets it as property value of the wrapping object.
        /// </summary>
        /// <param name="shortName">The optional shortName of the created element.</param>
        public IWarningIndicatorRequestedBitNeeds CreateServiceNeedsAsWarningIndicatorRequestedBitNeeds(string shortName=null)
        {
            var res = V4xxMain.Factory.CreateWarningIndicatorRequestedBitNeeds(shortName);
            ServiceNeeds = res;
            return res;
        }
        #endregion

        /// <summary>
        /// Create an instance of IVariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Any existing variation point is replaced by a fresh factory instance, which the
            // setter links to this object as parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Implements the visitor pattern for the current instance of <see cref="SwcServiceDependency"/>.
        /// </summary>
        /// <param name="visitor">Instance of the visitor class.</param>
        /// <param name="role">The role of the object in the containment it is associated to. Allows for Context senstive filtering.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped together with its whole subtree, and the visitor never
            // sees it. DeleteChild sets this flag.
            if (IsDeleted)
            {
                return;
            }
            // This object is visited at the caller's depth, before the counter goes up. Its
            // children are then visited one level deeper.
            visitor.Visit(this, role);
            // The depth goes up once for all children and back down at the end, so siblings share
            // the same level. For example, with MaxLevel 1 and this object at level 0: the
            // children are visited at level 1, but each child raises the counter to 2 before
            // visiting its own children, so the grandchildren are skipped.
            visitor.CurrentLevel++;

            // The depth check is repeated before every child. A visitor may change CurrentLevel or
            // MaxLevel during a visit, and each later child then follows the new values.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are skipped, so the visitor never receives an empty container.
                // The role string passed with each child names the property that holds it, which
                // lets a visitor filter by context.
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Annotations, AssignedDataTypes, AssignedDatas and AssignedPorts create their
                // collections when read, so checking Count here allocates empty collections on
                // first traversal.
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AssignedDataTypes.Count > 0)
                {
                    AssignedDataTypes.AcceptVisitor(visitor, "AssignedDataTypes");
                }
            }

            // SymbolicNameProps comes between AssignedDataTypes and AssignedDatas. This is the
            // same order the XML writer uses, so a visitor sees children in file order.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SymbolicNameProps != null)
                {
                    SymbolicNameProps.AcceptVisitor(visitor, "SymbolicNameProps");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AssignedDatas.Count > 0)
                {
                    AssignedDatas.AcceptVisitor(visitor, "AssignedDatas");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AssignedPorts.Count > 0)
                {
                    AssignedPorts.AcceptVisitor(visitor, "AssignedPorts");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // RepresentedPortGroupRef is never null, because its getter creates it. It is
                // therefore always visited, even when its target is empty.
                if (RepresentedPortGroupRef != null)
                {
                    RepresentedPortGroupRef.AcceptVisitor(visitor, "RepresentedPortGroupRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ServiceNeeds != null)
                {
                    ServiceNeeds.AcceptVisitor(visitor, "ServiceNeeds");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            // Restores the depth counter the caller expects. No exception handling is present, so
            // an exception thrown by a child visit leaves the counter raised.
            visitor.CurrentLevel--;
        }


        /// <summary>
        /// Provides a singleton instance to the type descriptor of this class instance.
        /// This type descriptor may be used to get information about the features,
        /// the content and the constraints of this class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once, on first access, and kept in the static field for
                // every later caller.
                if (_typeDescriptor == null)
                {
                    var typeDesc = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SwcServiceDependency));
                    // The field is assigned before the descriptor is filled in. The descriptor
                    // lookups below run while the field already refers to this partly filled
                    // object.
                    _typeDescriptor = typeDesc;
                    // The XML element name for this class. It matches the tag under which a parent
                    // writes this dependency.
                    typeDesc.XsdName = "SWC-SERVICE-DEPENDENCY";
                    typeDesc.QualifiedName = "SwcServiceDependency";
                    typeDesc.Description = "Specialization of ServiceDependency in the context of an SwcInternalBehavior. "
                        + "It allows to associate ports, port groups and (in special cases) data defined for an "
                        + "atomic software component to a given ServiceNeeds element.";
                    // Links to the base descriptor, so that inherited properties such as the short
                    // name are described by AutosarIdentifiableObject and are not listed again
                    // below.
                    typeDesc.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    typeDesc.LifeCycleStatus = "valid";
                    typeDesc.RealizedInterfaceDescriptors.Add(ISwcServiceDependencyHelper.TypeDescriptor);
                    typeDesc.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    typeDesc.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    typeDesc.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    typeDesc.RealizedInterfaceDescriptors.Add(IServiceDependencyHelper.TypeDescriptor);
                    typeDesc.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    typeDesc.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    typeDesc.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    typeDesc.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    typeDesc.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    typeDesc.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Property descriptors are taken from the interface descriptors that declare
                    // them, not created here. The names must match the keys used there exactly, or
                    // the indexer lookup on PropertyDescriptors fails. They are added in the same
                    // order as the XML elements are written.
                    typeDesc.PropertyDescriptors.Add(IServiceDependencyHelper.TypeDescriptor.PropertyDescriptors["AssignedDataTypes"]);
                    typeDesc.PropertyDescriptors.Add(IServiceDependencyHelper.TypeDescriptor.PropertyDescriptors["DiagnosticRelevance"]);
                    typeDesc.PropertyDescriptors.Add(IServiceDependencyHelper.TypeDescriptor.PropertyDescriptors["SymbolicNameProps"]);
                    typeDesc.PropertyDescriptors.Add(ISwcServiceDependencyHelper.TypeDescriptor.PropertyDescriptors["AssignedDatas"]);
                    typeDesc.PropertyDescriptors.Add(ISwcServiceDependencyHelper.TypeDescriptor.PropertyDescriptors["AssignedPorts"]);
                    typeDesc.PropertyDescriptors.Add(ISwcServiceDependencyHelper.TypeDescriptor.PropertyDescriptors["RepresentedPortGroupRef"]);
                    typeDesc.PropertyDescriptors.Add(ISwcServiceDependencyHelper.TypeDescriptor.PropertyDescriptors["ServiceNeeds"]);
                    typeDesc.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Provides access to the meta model description item.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // All instances return the same static descriptor.
            return TypeDescriptor;
        }

        /// <summary>
        /// Implements the accessor by attribute name pattern. This pattern allows the dynamic read access to properties.
        /// </summary>
        /// <param name="propertyName">Identifies the property by its name.</param>
        /// <param name="found">Indicates if a property with the given name exists on the current object.</param>
        /// <returns>The value of the given property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first, so a property name defined on the base class is
            // always answered there and never reaches this switch.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) 
            { 
                return result; 
            }
            switch (propertyName)
            {
                case "AssignedDataTypes": 
                   found = true;
                   // Lazily creates the collection if needed, so the result is never null.
                   return this.AssignedDataTypes;
                case "DiagnosticRelevance":
                    // The lookup counts as found even when the value is unset. In that case the
                    // method returns null instead of the throwing getter's result, so generic
                    // callers can read the property without checking HasDiagnosticRelevance.
                    found =  true;
                    if (HasDiagnosticRelevance) { return DiagnosticRelevance; }
                    return null;
                case "SymbolicNameProps": 
                   found = true;
                   return this.SymbolicNameProps;
                case "AssignedDatas": 
                   found = true;
                   return this.AssignedDatas;
                case "AssignedPorts": 
                   found = true;
                   return this.AssignedPorts;
                case "RepresentedPortGroupRef": 
                   found = true;
                   // Returns the lazily created reference object, never null.
                   return this.RepresentedPortGroupRef;
                case "ServiceNeeds": 
                   found = true;
                   return this.ServiceNeeds;
                case "VariationPoint": 
                   found = true;
                   return this.VariationPoint;
                default: 
                   // found is set to false so that a caller, or a derived class chained to this
                   // one, can go on searching elsewhere.
                   found = false; 
                   return null;
            }
        }

        /// <summary>
        /// Implements the accessor by attribute name pattern. This pattern allows the dynamic write access to properties.
        /// </summary>
        /// <param name="propertyName">Identifies the property by its name.</param>
        /// <param name="value">The new value that shall be set for the given property.</param>
        /// <returns>True if the property was found else 0.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class is given the first chance to handle the name, in the same way as
            // GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "AssignedDataTypes":
                    // The collection's contents are replaced, not merged. Existing entries are
                    // removed first, then each item of the given sequence is added in order. The
                    // value is expected to be an IEnumerable of the matching assignment type. If
                    // the same assignment object appears twice, it is added twice.
                    this.AssignedDataTypes.Clear();
                    foreach (IRoleBasedDataTypeAssignment coll in (value as IEnumerable<IRoleBasedDataTypeAssignment>))
                    {
                        AssignedDataTypes.Add(coll);
                    }
                    return true;
                case "DiagnosticRelevance": 
                    // Null means "unset": it clears the flag but keeps the stored enum value. Any
                    // other value must unbox to ServiceDiagnosticRelevanceEnum and also sets the
                    // flag.
                    if (value == null) 
                        HasDiagnosticRelevance = false; 
                    else 
                        DiagnosticRelevance = (ServiceDiagnosticRelevanceEnum)value; 
                    return true;
                case "SymbolicNameProps":
                   // Uses the "as" cast, so a value of the wrong type becomes null and clears
                   // SymbolicNameProps without an error.
                   this.SymbolicNameProps = value as ISymbolicNameProps;
                   return true;
                case "AssignedDatas":
                    this.AssignedDatas.Clear();
                    foreach (IRoleBasedDataAssignment coll in (value as IEnumerable<IRoleBasedDataAssignment>))
                    {
                        AssignedDatas.Add(coll);
                    }
                    return true;
                case "AssignedPorts":
                    this.AssignedPorts.Clear();
                    foreach (IRoleBasedPortAssignment coll in (value as IEnumerable<IRoleBasedPortAssignment>))
                    {
                        AssignedPorts.Add(coll);
                    }
                    return true;
                case "RepresentedPortGroupRef":
                    // The reference cannot be replaced. Callers must change its target through the
                    // object that the getter returns.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'SwcServiceDependency.RepresentedPortGroupRef' is readonly.");
                case "ServiceNeeds":
                   // Uses the "as" cast, so a value that is not an
                   // ISwcServiceDependency_ServiceNeeds becomes null and clears ServiceNeeds.
                   this.ServiceNeeds = value as ISwcServiceDependency_ServiceNeeds;
                   return true;
                case "VariationPoint":
                   // Uses the "as" cast, so a value of the wrong type becomes null and clears
                   // VariationPoint.
                   this.VariationPoint = value as IVariationPoint;
                   return true;
                default: 
                   // False tells generic callers that this class does not know the property name.
                   return false;
            }
        } 

        /// <summary>
        /// Delete the child element from the current element and its sub elements.
        /// </summary>
        /// <param name="objectToBeDeleted">The element to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Deletion cascades. The target is first told to delete its own children, by passing
            // null, and is then marked deleted so that visitors skip it. This happens before the
            // target is looked for among this object's children.
            if (objectToBeDeleted != null)
            {
                 objectToBeDeleted.DeleteChild(null);
                 objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // Collections are tested with Contains after an "as" cast. An object of another type
            // casts to null and does not match, so the search moves on to the next slot.
            if (objectToBeDeleted == null || AssignedDataTypes.Contains(objectToBeDeleted as IRoleBasedDataTypeAssignment)) { AssignedDataTypes.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || SymbolicNameProps == objectToBeDeleted) { SymbolicNameProps = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AssignedDatas.Contains(objectToBeDeleted as IRoleBasedDataAssignment)) { AssignedDatas.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AssignedPorts.Contains(objectToBeDeleted as IRoleBasedPortAssignment)) { AssignedPorts.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // Clearing ServiceNeeds also makes every typed needs property read as null.
            if (objectToBeDeleted == null || ServiceNeeds == objectToBeDeleted) { ServiceNeeds = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) { VariationPoint = null; return; }
            // Reached only for a non-null object that is in none of the slots above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

        /// <summary>
        /// Writes object specific elements.
        /// </summary>
        /// <param name="xmlWriter">Instance of XmlWriter used for writing.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first. The order of the blocks below is
            // the element order of the exchange format, and ReadElementsFromXml expects the same
            // order.
            base.WriteElementsAsXml(xmlWriter);
            
            // Empty collections are left out entirely instead of being written as empty wrapper
            // elements.
            if (AssignedDataTypes.Count > 0)
            {
                xmlWriter.WriteStartElement("ASSIGNED-DATA-TYPES", XmlFormatHelpers.ArNamespaceUrl);
                // The loop variable has the concrete class type, so the foreach casts each entry.
                // Every entry in the collection must be a RoleBasedDataTypeAssignment.
                foreach (RoleBasedDataTypeAssignment coll in AssignedDataTypes)
                {
                    xmlWriter.WriteStartElement("ROLE-BASED-DATA-TYPE-ASSIGNMENT", XmlFormatHelpers.ArNamespaceUrl);
                    coll.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // An unset optional value is left out. A set value is written even when it equals the
            // enum default.
            if (HasDiagnosticRelevance)
            {
                xmlWriter.WriteStartElement("DIAGNOSTIC-RELEVANCE", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML text uses hyphens. For example,
                // a member named A_B is written as "A-B". ReadElementsFromXml applies the reverse
                // replacement.
                xmlWriter.WriteString(DiagnosticRelevance.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (SymbolicNameProps != null)
            {
                xmlWriter.WriteStartElement("SYMBOLIC-NAME-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                SymbolicNameProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (AssignedDatas.Count > 0)
            {
                xmlWriter.WriteStartElement("ASSIGNED-DATAS", XmlFormatHelpers.ArNamespaceUrl);
                // Entries are cast to the concrete RoleBasedDataAssignment class, in the same way
                // as the data type assignments above.
                foreach (RoleBasedDataAssignment coll in AssignedDatas)
                {
                    xmlWriter.WriteStartElement("ROLE-BASED-DATA-ASSIGNMENT", XmlFormatHelpers.ArNamespaceUrl);
                    coll.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (AssignedPorts.Count > 0)
            {
                xmlWriter.WriteStartElement("ASSIGNED-PORTS", XmlFormatHelpers.ArNamespaceUrl);
                // Entries are cast to the concrete RoleBasedPortAssignment class, in the same way
                // as the data type assignments above.
                foreach (RoleBasedPortAssignment coll in AssignedPorts)
                {
                    xmlWriter.WriteStartElement("ROLE-BASED-PORT-ASSIGNMENT", XmlFormatHelpers.ArNamespaceUrl);
                    coll.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The reference always exists, because its getter creates it, so it is written only
            // when it has a target path. An empty or null TargetPath means "no reference" and is
            // left out.
            if (RepresentedPortGroupRef != null && !string.IsNullOrEmpty(RepresentedPortGroupRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REPRESENTED-PORT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                RepresentedPortGroupRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ServiceNeeds != null)
            {
                // SERVICE-NEEDS wraps one inner element whose tag names the concrete need class.
                // The tests check concrete classes, not interfaces. If the held object is none of
                // these classes, the wrapper is written with nothing inside.
                xmlWriter.WriteStartElement("SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                // The tests are independent "if" statements, not an else chain. An object that
                // passes more than one type test would be written once for each match. With the
                // distinct leaf classes used here, exactly one test applies.
                if (ServiceNeeds is BswMgrNeeds)
                {
                    xmlWriter.WriteStartElement("BSW-MGR-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is ChargeManagerNeeds)
                {
                    xmlWriter.WriteStartElement("CHARGE-MANAGER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is ComMgrUserNeeds)
                {
                    xmlWriter.WriteStartElement("COM-MGR-USER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is CryptoCertificateKeySlotNeeds)
                {
                    xmlWriter.WriteStartElement("CRYPTO-CERTIFICATE-KEY-SLOT-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is CryptoKeyManagementNeeds)
                {
                    xmlWriter.WriteStartElement("CRYPTO-KEY-MANAGEMENT-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is CryptoServiceJobNeeds)
                {
                    xmlWriter.WriteStartElement("CRYPTO-SERVICE-JOB-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is CryptoServiceNeeds)
                {
                    xmlWriter.WriteStartElement("CRYPTO-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticClearConditionNeeds)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-CLEAR-CONDITION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticCommunicationManagerNeeds)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticComponentNeeds)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-COMPONENT-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticControlNeeds)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-CONTROL-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticEnableConditionNeeds)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-ENABLE-CONDITION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticEventInfoNeeds)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-INFO-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticEventManagerNeeds)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-MANAGER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticEventNeeds)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticGenericUdsNeeds)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-GENERIC-UDS-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticIndicatorNeeds)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-INDICATOR-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticIoControlNeeds)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-IO-CONTROL-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticOperationCycleNeeds)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-OPERATION-CYCLE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticRequestFileTransferNeeds)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-REQUEST-FILE-TRANSFER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticResponseOnEventNeeds)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-RESPONSE-ON-EVENT-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticRoutineNeeds)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-ROUTINE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticStorageConditionNeeds)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-STORAGE-CONDITION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticUploadDownloadNeeds)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticValueNeeds)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-VALUE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DiagnosticsCommunicationSecurityNeeds)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTICS-COMMUNICATION-SECURITY-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DltUserNeeds)
                {
                    xmlWriter.WriteStartElement("DLT-USER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DoIpActivationLineNeeds)
                {
                    xmlWriter.WriteStartElement("DO-IP-ACTIVATION-LINE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DoIpGidNeeds)
                {
                    xmlWriter.WriteStartElement("DO-IP-GID-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DoIpGidSynchronizationNeeds)
                {
                    xmlWriter.WriteStartElement("DO-IP-GID-SYNCHRONIZATION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DoIpPowerModeStatusNeeds)
                {
                    xmlWriter.WriteStartElement("DO-IP-POWER-MODE-STATUS-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DoIpRoutingActivationAuthenticationNeeds)
                {
                    xmlWriter.WriteStartElement("DO-IP-ROUTING-ACTIVATION-AUTHENTICATION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DoIpRoutingActivationConfirmationNeeds)
                {
                    xmlWriter.WriteStartElement("DO-IP-ROUTING-ACTIVATION-CONFIRMATION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is DtcStatusChangeNotificationNeeds)
                {
                    xmlWriter.WriteStartElement("DTC-STATUS-CHANGE-NOTIFICATION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is EcuStateMgrUserNeeds)
                {
                    xmlWriter.WriteStartElement("ECU-STATE-MGR-USER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is ErrorTracerNeeds)
                {
                    xmlWriter.WriteStartElement("ERROR-TRACER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is FunctionInhibitionAvailabilityNeeds)
                {
                    xmlWriter.WriteStartElement("FUNCTION-INHIBITION-AVAILABILITY-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is FunctionInhibitionNeeds)
                {
                    xmlWriter.WriteStartElement("FUNCTION-INHIBITION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is FurtherActionByteNeeds)
                {
                    xmlWriter.WriteStartElement("FURTHER-ACTION-BYTE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is GeneralPurposeTimerServiceNeeds)
                {
                    xmlWriter.WriteStartElement("GENERAL-PURPOSE-TIMER-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is GlobalSupervisionNeeds)
                {
                    xmlWriter.WriteStartElement("GLOBAL-SUPERVISION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is HardwareTestNeeds)
                {
                    xmlWriter.WriteStartElement("HARDWARE-TEST-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is IdsMgrCustomTimestampNeeds)
                {
                    xmlWriter.WriteStartElement("IDS-MGR-CUSTOM-TIMESTAMP-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is IdsMgrNeeds)
                {
                    xmlWriter.WriteStartElement("IDS-MGR-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is IndicatorStatusNeeds)
                {
                    xmlWriter.WriteStartElement("INDICATOR-STATUS-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is J1939DcmDm19Support)
                {
                    // Digits in class names are split into their own hyphen-separated parts, so
                    // J1939DcmDm19Support becomes "J-1939-DCM-DM-19-SUPPORT". The reader matches
                    // the same spelling.
                    xmlWriter.WriteStartElement("J-1939-DCM-DM-19-SUPPORT", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is J1939RmIncomingRequestServiceNeeds)
                {
                    xmlWriter.WriteStartElement("J-1939-RM-INCOMING-REQUEST-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is J1939RmOutgoingRequestServiceNeeds)
                {
                    xmlWriter.WriteStartElement("J-1939-RM-OUTGOING-REQUEST-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is NvBlockNeeds)
                {
                    xmlWriter.WriteStartElement("NV-BLOCK-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is ObdControlServiceNeeds)
                {
                    xmlWriter.WriteStartElement("OBD-CONTROL-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is ObdInfoServiceNeeds)
                {
                    xmlWriter.WriteStartElement("OBD-INFO-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is ObdMonitorServiceNeeds)
                {
                    xmlWriter.WriteStartElement("OBD-MONITOR-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is ObdPidServiceNeeds)
                {
                    xmlWriter.WriteStartElement("OBD-PID-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is ObdRatioDenominatorNeeds)
                {
                    xmlWriter.WriteStartElement("OBD-RATIO-DENOMINATOR-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is ObdRatioServiceNeeds)
                {
                    xmlWriter.WriteStartElement("OBD-RATIO-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is SecureOnBoardCommunicationNeeds)
                {
                    xmlWriter.WriteStartElement("SECURE-ON-BOARD-COMMUNICATION-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is SupervisedEntityCheckpointNeeds)
                {
                    xmlWriter.WriteStartElement("SUPERVISED-ENTITY-CHECKPOINT-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is SupervisedEntityNeeds)
                {
                    xmlWriter.WriteStartElement("SUPERVISED-ENTITY-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is SyncTimeBaseMgrUserNeeds)
                {
                    xmlWriter.WriteStartElement("SYNC-TIME-BASE-MGR-USER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is V2XDataManagerNeeds)
                {
                    // V2X is written as "V-2-X" under the same rule that splits digits into their
                    // own parts.
                    xmlWriter.WriteStartElement("V-2-X-DATA-MANAGER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is V2XFacUserNeeds)
                {
                    xmlWriter.WriteStartElement("V-2-X-FAC-USER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is V2XMUserNeeds)
                {
                    xmlWriter.WriteStartElement("V-2-X-M-USER-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is VendorSpecificServiceNeeds)
                {
                    xmlWriter.WriteStartElement("VENDOR-SPECIFIC-SERVICE-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ServiceNeeds is WarningIndicatorRequestedBitNeeds)
                {
                    xmlWriter.WriteStartElement("WARNING-INDICATOR-REQUESTED-BIT-NEEDS", XmlFormatHelpers.ArNamespaceUrl);
                    ServiceNeeds.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads object specific elements.
        /// </summary>
        /// <param name="xmlReader">Instance of XmlReader to read from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The reader works forward only and expects the elements in the same order as
            // WriteElementsAsXml. Each block runs only when the current node is its element. An
            // element that appears out of order is not consumed here and is left for the caller.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSIGNED-DATA-TYPES")
            {
                // An empty element (<ASSIGNED-DATA-TYPES/>) has no end tag, so the loop is skipped
                // and only the Read at the end of the block is needed to move past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the start tag onto its first child.
                    xmlReader.Read();
                    do 
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROLE-BASED-DATA-TYPE-ASSIGNMENT")
                        {
                            // Each child element becomes a new entry, added to the collection
                            // before its content is read. The Read that follows moves past the
                            // child's end tag.
                            AssignedDataTypes.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // The loop's only exit is the wrapper's end tag.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ASSIGNED-DATA-TYPES")
                            {
                                break;
                            }
                            // The loop ends only at the closing tag, so this handler has to move
                            // the reader forward or otherwise end the read.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ASSIGNED-DATA-TYPES");
                        }
                    } while (true);
                }
                // Moves past the wrapper's end tag, or past the empty element, onto the next
                // sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-RELEVANCE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The element must contain text. The check is made before the content is read.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAGNOSTIC-RELEVANCE");
                    ServiceDiagnosticRelevanceEnum tmpEnum;
                    // Hyphens in the XML text are turned back into the underscores of the enum
                    // member names. If the text matches no member, the value is not assigned, so
                    // HasDiagnosticRelevance stays false.
                    if (XmlFormatUtilities.TryParseEnum<ServiceDiagnosticRelevanceEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpEnum, this, "DiagnosticRelevance"))
                    {
                        DiagnosticRelevance = tmpEnum;
                    }
                }
                // Moves past the end tag onto the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOLIC-NAME-PROPS")
            {
                // CreateSymbolicNameProps already assigns the property, and this assignment sets
                // the same object again. Either way, any SymbolicNameProps that existed before
                // reading is replaced.
                SymbolicNameProps = CreateSymbolicNameProps();
                SymbolicNameProps.ReadFromXml(xmlReader);
                // ReadFromXml leaves the reader on the child's end tag. This Read moves on to the
                // next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSIGNED-DATAS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Same loop shape as ASSIGNED-DATA-TYPES: children are read until the
                    // wrapper's end tag, and any other node goes to the unexpected-node handler.
                    do 
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROLE-BASED-DATA-ASSIGNMENT")
                        {
                            AssignedDatas.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ASSIGNED-DATAS")
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ASSIGNED-DATAS");
                        }
                    } while (true);
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSIGNED-PORTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Same loop shape as ASSIGNED-DATA-TYPES, for port assignments.
                    do 
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROLE-BASED-PORT-ASSIGNMENT")
                        {
                            AssignedPorts.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ASSIGNED-PORTS")
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ASSIGNED-PORTS");
                        }
                    } while (true);
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REPRESENTED-PORT-GROUP-REF")
            {
               // The reference object is reused, not replaced, because the property is read-only.
               // Its getter creates it if needed.
               RepresentedPortGroupRef.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-NEEDS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps onto the single inner element that names the kind of need.
                    xmlReader.Read();
                    // At most one of these blocks is expected to match. Each block leaves the
                    // reader after the element it read, so the later tests see the next node,
                    // which for a well-formed file is the end tag of SERVICE-NEEDS. Each Create
                    // call replaces any ServiceNeeds already held.
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MGR-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsBswMgrNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHARGE-MANAGER-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsChargeManagerNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COM-MGR-USER-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsComMgrUserNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-CERTIFICATE-KEY-SLOT-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsCryptoCertificateKeySlotNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-KEY-MANAGEMENT-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsCryptoKeyManagementNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-SERVICE-JOB-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsCryptoServiceJobNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-SERVICE-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsCryptoServiceNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-CLEAR-CONDITION-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDiagnosticClearConditionNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDiagnosticCommunicationManagerNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-COMPONENT-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDiagnosticComponentNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-CONTROL-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDiagnosticControlNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-ENABLE-CONDITION-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDiagnosticEnableConditionNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EVENT-INFO-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDiagnosticEventInfoNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EVENT-MANAGER-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDiagnosticEventManagerNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EVENT-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDiagnosticEventNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-GENERIC-UDS-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDiagnosticGenericUdsNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-INDICATOR-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDiagnosticIndicatorNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-IO-CONTROL-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDiagnosticIoControlNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-OPERATION-CYCLE-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDiagnosticOperationCycleNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-REQUEST-FILE-TRANSFER-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDiagnosticRequestFileTransferNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-RESPONSE-ON-EVENT-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDiagnosticResponseOnEventNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-ROUTINE-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDiagnosticRoutineNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-STORAGE-CONDITION-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDiagnosticStorageConditionNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDiagnosticUploadDownloadNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-VALUE-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDiagnosticValueNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTICS-COMMUNICATION-SECURITY-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDiagnosticsCommunicationSecurityNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DLT-USER-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDltUserNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-ACTIVATION-LINE-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDoIpActivationLineNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-GID-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDoIpGidNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-GID-SYNCHRONIZATION-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDoIpGidSynchronizationNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-POWER-MODE-STATUS-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDoIpPowerModeStatusNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-ROUTING-ACTIVATION-AUTHENTICATION-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDoIpRoutingActivationAuthenticationNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-ROUTING-ACTIVATION-CONFIRMATION-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDoIpRoutingActivationConfirmationNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DTC-STATUS-CHANGE-NOTIFICATION-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsDtcStatusChangeNotificationNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-STATE-MGR-USER-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsEcuStateMgrUserNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ERROR-TRACER-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsErrorTracerNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FUNCTION-INHIBITION-AVAILABILITY-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsFunctionInhibitionAvailabilityNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FUNCTION-INHIBITION-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsFunctionInhibitionNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FURTHER-ACTION-BYTE-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsFurtherActionByteNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GENERAL-PURPOSE-TIMER-SERVICE-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsGeneralPurposeTimerServiceNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-SUPERVISION-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsGlobalSupervisionNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HARDWARE-TEST-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsHardwareTestNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDS-MGR-CUSTOM-TIMESTAMP-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsIdsMgrCustomTimestampNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDS-MGR-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsIdsMgrNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDICATOR-STATUS-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsIndicatorStatusNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Matches the digit-split spelling that the writer produces for
                    // J1939DcmDm19Support.
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "J-1939-DCM-DM-19-SUPPORT")
                    {
                        ServiceNeeds = CreateServiceNeedsAsJ1939DcmDm19Support();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "J-1939-RM-INCOMING-REQUEST-SERVICE-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsJ1939RmIncomingRequestServiceNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "J-1939-RM-OUTGOING-REQUEST-SERVICE-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsJ1939RmOutgoingRequestServiceNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-BLOCK-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsNvBlockNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OBD-CONTROL-SERVICE-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsObdControlServiceNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OBD-INFO-SERVICE-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsObdInfoServiceNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OBD-MONITOR-SERVICE-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsObdMonitorServiceNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OBD-PID-SERVICE-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsObdPidServiceNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OBD-RATIO-DENOMINATOR-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsObdRatioDenominatorNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OBD-RATIO-SERVICE-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsObdRatioServiceNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURE-ON-BOARD-COMMUNICATION-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsSecureOnBoardCommunicationNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUPERVISED-ENTITY-CHECKPOINT-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsSupervisedEntityCheckpointNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUPERVISED-ENTITY-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsSupervisedEntityNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNC-TIME-BASE-MGR-USER-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsSyncTimeBaseMgrUserNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Matches the "V-2-X" spelling that the writer produces.
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "V-2-X-DATA-MANAGER-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsV2XDataManagerNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "V-2-X-FAC-USER-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsV2XFacUserNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "V-2-X-M-USER-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsV2XMUserNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VENDOR-SPECIFIC-SERVICE-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsVendorSpecificServiceNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WARNING-INDICATOR-REQUESTED-BIT-NEEDS")
                    {
                        ServiceNeeds = CreateServiceNeedsAsWarningIndicatorRequestedBitNeeds();
                        ServiceNeeds.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the inner element, the reader must be on the end tag of SERVICE-NEEDS.
                    // Anything else, including an unknown kind of need or a second inner element,
                    // is passed to the unexpected-node handler.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SERVICE-NEEDS")
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-NEEDS");
                    }
                }
                // Moves past the wrapper's end tag, or past an empty <SERVICE-NEEDS/>, which
                // leaves ServiceNeeds unchanged.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Any existing variation point is replaced by a new one before its content is
                // read.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
