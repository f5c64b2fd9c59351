/*
 * Builds, once and on first request, a metadata descriptor for the IPortInterfaceObjectRef type
 * and caches it in a static field for every later caller. The getter creates the descriptor,
 * stores it in the field straight away, and only then fills in names, description, status and the
 * list of realized interface descriptors. It then adds one property, Dest, whose allowed target
 * types come from the TypeDescriptor properties of many sibling helper classes. Reading any of
 * those properties may start that helper's own lazy build, so the first access here can build a
 * wide graph of linked descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    
    /// <summary>
    /// Class realizing the type IPortInterfaceObjectRef.
    /// </summary>
    public class IPortInterfaceObjectRefHelper {
        
        /// <summary>
        /// Cache for the descriptor; it stays null until the first read of TypeDescriptor, and no
        /// shown code ever sets it back to null.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Type descriptor for the AUTOSAR type IPortInterfaceObjectRef.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            // On the first call the whole descriptor is built inside this getter; on every later
            // call the block is skipped and the cached instance comes back unchanged.
            get {
                // The cast to object turns this into a plain reference test against null, so the
                // build runs only while nothing has been cached yet.
                if ((object)_typeDescriptor == null) {
                    // The new descriptor goes into the field before any of its parts are filled
                    // in. That order matters: the self-reference a few lines below, and any helper
                    // that reads this property back during its own build, then find a non-null
                    // field and receive this same instance as far as it has been built, instead of
                    // starting the build again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPortInterfaceObjectRef));
                    _typeDescriptor.XsdName = "IPortInterfaceObjectRef";
                    // QualifiedName is set independently of XsdName, so the two names differ here
                    // and code that looks this type up must use the matching one.
                    _typeDescriptor.QualifiedName = "PortInterfaceRef";
                    // The parts of this literal are joined into one string at compile time. Each
                    // interface name it lists has a matching helper in the Dest type list below,
                    // in the same order, so adding or removing a valid target means changing both
                    // places.
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ApplicationInterface     ClientServerInterface     CryptoCertificateInterface     CryptoKeySlotClientInterface" +
                        "     CryptoKeySlotInterface     CryptoProviderInterface     CryptoTrustMasterInterface     DiagnosticAuthenticationInterface     DiagnosticComControlInterface" +
                        "     DiagnosticConditionInterface     DiagnosticDataElementInterface     DiagnosticDataIdentifierGenericInterface     DiagnosticDataIdentifierInterface" +
                        "     DiagnosticDoIpActivationLineInterface     DiagnosticDoIpEntityIdentificationInterface     DiagnosticDoIpGroupIdentificationInterface" +
                        "     DiagnosticDoIpPowerModeInterface     DiagnosticDoIpTriggerVehicleAnnouncementInterface     DiagnosticDownloadInterface     DiagnosticDtcInformationInterface" +
                        "     DiagnosticEcuResetInterface     DiagnosticEventInterface     DiagnosticExternalAuthenticationInterface     DiagnosticGenericUdsInterface" +
                        "     DiagnosticIndicatorInterface     DiagnosticMonitorInterface     DiagnosticMultipleConditionInterface     DiagnosticMultipleEventInterface" +
                        "     DiagnosticMultipleMonitorInterface     DiagnosticOperationCycleInterface     DiagnosticRequestFileTransferInterface     DiagnosticRoutineGenericInterface" +
                        "     DiagnosticRoutineInterface     DiagnosticSecurityLevelInterface     DiagnosticServiceValidationInterface     DiagnosticSovdAuthorizationInterface" +
                        "     DiagnosticSovdBulkDataInterface     DiagnosticSovdConfigurationInterface     DiagnosticSovdProximityChallengeInterface     DiagnosticSovdServiceValidationInterface" +
                        "     DiagnosticSovdUpdateInterface     DiagnosticTransmitCertificateInterface     DiagnosticUploadInterface     FirewallStateSwitchInterface" +
                        "     IdsmContextProviderInterface     IdsmQualifiedEventReceiverInterface     IdsmReportingModeProviderInterface     IdsmTimestampProviderInterface" +
                        "     Ieee1722RawDataStreamConsumerInterface     Ieee1722RawDataStreamProducerInterface     LogAndTraceInterface     ModeSwitchInterface     NetworkManagementPortInterface" +
                        "     NvDataInterface     ParameterInterface     PersistencyFileStorageInterface     PersistencyKeyValueStorageInterface     PhmHealthChannelInterface" +
                        "     PhmHealthChannelRecoveryNotificationInterface     PhmRecoveryActionInterface     PhmSupervisedEntityInterface     PhmSupervisionRecoveryNotificationInterface" +
                        "     RawDataStreamClientInterface     RawDataStreamServerInterface     SecurityEventReportInterface     SenderReceiverInterface     ServiceInterface" +
                        "     StateClientInterface     StateManagementDiagTriggerInterface     StateManagementEmErrorInterface     StateManagementFunctionGroupSwitchNotificationInterface" +
                        "     StateManagementPhmErrorInterface     SynchronizedTimeBaseConsumerInterface     SynchronizedTimeBaseProviderInterface     TriggerInterface";
                    // Marks the described type as an interface; it is the typeof given to the
                    // constructor above.
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reads this very property while its getter is still running. Because the
                    // field was set above, the call returns the instance under construction, so
                    // the descriptor lists itself as the first realized interface and no endless
                    // recursion occurs.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The remaining realized interfaces are added in a fixed order after the self
                    // entry: the general object reference, then the plain reference, then the base
                    // object type. Any code that walks this list sees them in that order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The descriptor returned by AddNew is then configured through this local;
                    // Dest is the only property this type declares.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name is the property name used in code, while XsdName below is its
                    // serialized element name.
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    // Each helper's TypeDescriptor read below runs that helper's own lazy build
                    // the first time it is touched, so the first read of this property also builds
                    // all of these target descriptors. A reference held in Dest may point to an
                    // element described by any one of the types in this list.
                    propertyDescriptor.TypeDescriptors.Add(IApplicationInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IClientServerInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(ICryptoCertificateInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(ICryptoKeySlotClientInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(ICryptoKeySlotInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(ICryptoProviderInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(ICryptoTrustMasterInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticAuthenticationInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticComControlInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticConditionInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticDataElementInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticDataIdentifierGenericInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticDataIdentifierInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticDoIpActivationLineInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticDoIpEntityIdentificationInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticDoIpGroupIdentificationInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticDoIpPowerModeInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticDoIpTriggerVehicleAnnouncementInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticDownloadInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticDtcInformationInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticEcuResetInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticEventInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticExternalAuthenticationInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticGenericUdsInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticIndicatorInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticMonitorInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticMultipleConditionInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticMultipleEventInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticMultipleMonitorInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticOperationCycleInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticRequestFileTransferInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticRoutineGenericInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticRoutineInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticSecurityLevelInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticServiceValidationInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticSovdAuthorizationInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticSovdBulkDataInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticSovdConfigurationInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticSovdProximityChallengeInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticSovdServiceValidationInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticSovdUpdateInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticTransmitCertificateInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticUploadInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IFirewallStateSwitchInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IIdsmContextProviderInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IIdsmQualifiedEventReceiverInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IIdsmReportingModeProviderInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IIdsmTimestampProviderInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IIeee1722RawDataStreamConsumerInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IIeee1722RawDataStreamProducerInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(ILogAndTraceInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IModeSwitchInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(INetworkManagementPortInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(INvDataInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IParameterInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IPersistencyFileStorageInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IPersistencyKeyValueStorageInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IPhmHealthChannelInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IPhmHealthChannelRecoveryNotificationInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IPhmRecoveryActionInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IPhmSupervisedEntityInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IPhmSupervisionRecoveryNotificationInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IRawDataStreamClientInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IRawDataStreamServerInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(ISecurityEventReportInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(ISenderReceiverInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IServiceInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IStateClientInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IStateManagementDiagTriggerInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IStateManagementEmErrorInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IStateManagementFunctionGroupSwitchNotificationInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IStateManagementPhmErrorInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(ISynchronizedTimeBaseConsumerInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(ISynchronizedTimeBaseProviderInterfaceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(ITriggerInterfaceHelper.TypeDescriptor);
                    // With a lower and an upper multiplicity of 1, Dest must hold exactly one
                    // target: 0 targets falls below the lower bound and 2 exceed the upper one.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                // Every caller, first or later, gets the same shared instance, so any change a
                // caller makes to it is seen by all others.
                return _typeDescriptor;
            }
        }
    }
}
