/*
 * Builds, on first request, one shared metadata description of the blueprint object reference
 * interface and returns that same instance on every later read. The getter creates the type
 * descriptor with its schema name, qualified name, description text and interface flag. It then
 * records the interfaces the type realizes and adds one property, Dest, whose allowed target types
 * come from the TypeDescriptor property of many other helper classes. Reading those helpers can
 * start their own lazy construction, so the first read here may build many other descriptors. The
 * cached field is assigned before any of this wiring, so lookups made during construction see the
 * object in progress.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Holds no instance state. Its only member is the static, lazily built descriptor below, so
    /// callers use the class name and never create an object of it.
    /// </summary>
    public class IAtpBlueprintObjectRefHelper
    {
        /// <summary>
        /// Cache for the descriptor. It stays null until the getter first runs and is never reset
        /// afterwards, so one instance is shared by every reader in the process. The getter assigns
        /// it before adding interfaces and properties, so for a short time it holds a descriptor
        /// that is not yet fully filled in.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Entry point for other code that needs the metadata of this reference interface,
        /// including the helpers listed under Dest, which expose the same kind of property. It
        /// builds on the first read and on later reads returns the cached object without touching
        /// the collections again, so the interface and property lists are filled only once.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // The getter does all construction work inside the null check. After the first
            // completed build, a read costs one field comparison and one return.
            get
            {
                // This check is the only guard on construction. Once the field is non-null, even
                // partly built, a re-entrant read of this property skips the block and gets the
                // current object rather than starting a second build.
                if (_typeDescriptor == null)
                {
                    // The object initializer sets the naming, description, interface flag and
                    // life-cycle status before the field assignment completes. Any code that later
                    // sees the cached field therefore finds at least these scalar values already
                    // present, even while the collections are still being filled. The schema name
                    // and the qualified name are different strings, and both are kept as given.
                    _typeDescriptor = new TypeDescriptor(typeof(IAtpBlueprintObjectRef))
                    {
                        XsdName = "IAtpBlueprintObjectRef",
                        QualifiedName = "AtpBlueprintRef",
                        Description = "Interface for object reference. Valid target types are:     AclObjectSet     AclOperation     AclPermission     AclRole     AdaptiveApplicationSwComponentType     AliasNameSet     ApmcDefinitionCollection     ApmcFunctionalClusterDef     ApplicationArrayDataType     ApplicationAssocMapDataType     ApplicationDeferredDataType     ApplicationInterface     ApplicationPrimitiveDataType     ApplicationRecordDataType     ApplicationSwComponentType     ArPackage     BswEntryRelationshipSet     BswModuleDescription     BswModuleEntry     BuildAction     BuildActionEnvironment     BuildActionManifest     ClientServerInterface     ClientServerInterfaceMapping     ClientServerInterfaceToBswModuleEntryBlueprintMapping     ComplexDeviceDriverSwComponentType     CompositionSwComponentType     CompuMethod     ConsistencyNeeds     CryptoCertificateInterface     CryptoKeySlotClientInterface     CryptoKeySlotInterface     CryptoProviderInterface     CryptoTrustMasterInterface     CustomCppImplementationDataType     DataConstr     DataTypeMappingSet     DiagnosticAuthenticationInterface     DiagnosticComControlInterface     DiagnosticConditionInterface     DiagnosticDataElementInterface     DiagnosticDataIdentifierGenericInterface     DiagnosticDataIdentifierInterface     DiagnosticDoIpActivationLineInterface     DiagnosticDoIpEntityIdentificationInterface     DiagnosticDoIpGroupIdentificationInterface     DiagnosticDoIpPowerModeInterface     DiagnosticDoIpTriggerVehicleAnnouncementInterface     DiagnosticDownloadInterface     DiagnosticDtcInformationInterface     DiagnosticEcuResetInterface     DiagnosticEventInterface     DiagnosticExternalAuthenticationInterface     DiagnosticGenericUdsInterface     DiagnosticIndicatorInterface     DiagnosticMonitorInterface     DiagnosticMultipleConditionInterface     DiagnosticMultipleEventInterface     DiagnosticMultipleMonitorInterface     DiagnosticOperationCycleInterface     DiagnosticRequestFileTransferInterface     DiagnosticRoutineGenericInterface     DiagnosticRoutineInterface     DiagnosticSecurityLevelInterface     DiagnosticServiceValidationInterface     DiagnosticSovdAuthorizationInterface     DiagnosticSovdBulkDataInterface     DiagnosticSovdConfigurationInterface     DiagnosticSovdProximityChallengeInterface     DiagnosticSovdServiceValidationInterface     DiagnosticSovdUpdateInterface     DiagnosticTransmitCertificateInterface     DiagnosticUploadInterface     EcuAbstractionSwComponentType     EcucDefinitionCollection     EcucDestinationUriDefSet     EcucModuleDef     FirewallStateSwitchInterface     FlatMap     IdsmContextProviderInterface     IdsmQualifiedEventReceiverInterface     IdsmReportingModeProviderInterface     IdsmTimestampProviderInterface     Ieee1722RawDataStreamConsumerInterface     Ieee1722RawDataStreamProducerInterface     ImplementationDataType     ImpositionTime     ImpositionTimeDefinitionGroup     KeywordSet     LifeCycleState     LifeCycleStateDefinitionGroup     LogAndTraceInterface     ModeDeclarationGroup     ModeInterfaceMapping     ModeSwitchInterface     NetworkManagementPortInterface     NvBlockSwComponentType     NvDataInterface     ParameterInterface     ParameterSwComponentType     PersistencyFileStorageInterface     PersistencyKeyValueStorageInterface     PhmHealthChannelInterface     PhmHealthChannelRecoveryNotificationInterface     PhmRecoveryActionInterface     PhmSupervisedEntityInterface     PhmSupervisionRecoveryNotificationInterface     PortInterfaceMappingSet     PortPrototypeBlueprint     RawDataStreamClientInterface     RawDataStreamServerInterface     SecurityEventReportInterface     SenderReceiverInterface     SensorActuatorSwComponentType     ServiceInterface     ServiceInterfaceMapping     ServiceProxySwComponentType     ServiceSwComponentType     StateClientInterface     StateManagementDiagTriggerInterface     StateManagementEmErrorInterface     StateManagementFunctionGroupSwitchNotificationInterface     StateManagementPhmErrorInterface     StdCppImplementationDataType     SwAddrMethod     SwBaseType     SynchronizedTimeBaseConsumerInterface     SynchronizedTimeBaseProviderInterface     TriggerInterface     TriggerInterfaceMapping     VariableAndParameterInterfaceMapping     VfbTiming",
                        IsInterface = true,
                        LifeCycleStatus = "valid",
                    };
                    // Because the field has just been set, reading TypeDescriptor here does not
                    // re-enter construction. The getter skips the null block and returns the
                    // object being built, so this descriptor ends up listed among its own realized
                    // interfaces. If these four additions were moved above the assignment in the
                    // initializer, this line would recurse into the getter again.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading another helper's TypeDescriptor may run that helper's lazy build
                    // first. If that build reads this class's TypeDescriptor, it receives this
                    // partly filled instance, because the field is already set, instead of
                    // looping.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    // Like the line above, this pulls in a descriptor from a separate helper
                    // class. The order of these four additions is the order in which they appear
                    // in RealizedInterfaceDescriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    // This is the last realized interface recorded. After it, the getter moves on
                    // to properties, so any code that inspects realized interfaces while the Dest
                    // property is being built already sees all four entries.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        // The braces only scope the local variable to this one property. AddNew
                        // hands back the property entry, and every setting that follows is made on
                        // that returned object rather than on a copy held here.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Name is the member-facing name of the reference target. XsdName on the
                        // next line gives the separate schema spelling, so the two can be looked
                        // up independently.
                        propertyDescriptor.Name = "Dest";
                        // XsdName is the schema element name. It is written entirely in capitals
                        // and kept distinct from Name above.
                        propertyDescriptor.XsdName = "DEST";
                        // Text shown to users of this metadata for the Dest property.
                        propertyDescriptor.Description = "Attribute DEST.";
                        // Each Add here appends one allowed target type for Dest. A referenced
                        // object is meant to be one of these kinds, and the entries follow the
                        // same sequence as the target list in the type description above. Each
                        // call reads a helper's TypeDescriptor, which on its first use builds that
                        // helper's own descriptor.
                        propertyDescriptor.TypeDescriptors.Add(IAclObjectSetHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IAclOperationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IAclPermissionHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IAclRoleHelper.TypeDescriptor);
                        // The adaptive application component type is allowed as a target alongside
                        // the access-control set, operation, permission and role entries added
                        // just before it.
                        propertyDescriptor.TypeDescriptors.Add(IAdaptiveApplicationSwComponentTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IAliasNameSetHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IApmcDefinitionCollectionHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IApmcFunctionalClusterDefHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IApplicationArrayDataTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IApplicationAssocMapDataTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IApplicationDeferredDataTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IApplicationInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IApplicationPrimitiveDataTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IApplicationRecordDataTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IApplicationSwComponentTypeHelper.TypeDescriptor);
                        // This entry uses GalroDorPackageHelper, whose name does not follow the
                        // I-prefixed pattern of its neighbours. It sits at the position the type
                        // description gives to ArPackage and is added like the others.
                        propertyDescriptor.TypeDescriptors.Add(GalroDorPackageHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IBswEntryRelationshipSetHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IBswModuleDescriptionHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IBswModuleEntryHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IBuildActionHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IBuildActionEnvironmentHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IBuildActionManifestHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IClientServerInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IClientServerInterfaceMappingHelper.TypeDescriptor);
                        // Mapping-type targets such as this one are allowed next to plain
                        // interface and data-type targets. Dest therefore accepts mappings, not
                        // just the elements they map.
                        propertyDescriptor.TypeDescriptors.Add(IClientServerInterfaceToBswModuleEntryBlueprintMappingHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IComplexDeviceDriverSwComponentTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ICompositionSwComponentTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ICompuMethodHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IConsistencyNeedsHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ICryptoCertificateInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ICryptoKeySlotClientInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ICryptoKeySlotInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ICryptoProviderInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ICryptoTrustMasterInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ICustomCppImplementationDataTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IDataConstrHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IDataTypeMappingSetHelper.TypeDescriptor);
                        // From here a long run of diagnostic interface descriptors is added. They
                        // all feed the same single Dest property rather than a separate property.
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
                        // The Sovd-named diagnostic interfaces added here and in the following
                        // lines follow the general diagnostic entries, keeping the alphabetical
                        // order of the description text.
                        propertyDescriptor.TypeDescriptors.Add(IDiagnosticSovdAuthorizationInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IDiagnosticSovdBulkDataInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IDiagnosticSovdConfigurationInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IDiagnosticSovdProximityChallengeInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IDiagnosticSovdServiceValidationInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IDiagnosticSovdUpdateInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IDiagnosticTransmitCertificateInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IDiagnosticUploadInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IEcuAbstractionSwComponentTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IEcucDefinitionCollectionHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IEcucDestinationUriDefSetHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IEcucModuleDefHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IFirewallStateSwitchInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IFlatMapHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IIdsmContextProviderInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IIdsmQualifiedEventReceiverInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IIdsmReportingModeProviderInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IIdsmTimestampProviderInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IIeee1722RawDataStreamConsumerInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IIeee1722RawDataStreamProducerInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IImplementationDataTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IImpositionTimeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IImpositionTimeDefinitionGroupHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IKeywordSetHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ILifeCycleStateHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ILifeCycleStateDefinitionGroupHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ILogAndTraceInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IModeDeclarationGroupHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IModeInterfaceMappingHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IModeSwitchInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(INetworkManagementPortInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(INvBlockSwComponentTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(INvDataInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IParameterInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IParameterSwComponentTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IPersistencyFileStorageInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IPersistencyKeyValueStorageInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IPhmHealthChannelInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IPhmHealthChannelRecoveryNotificationInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IPhmRecoveryActionInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IPhmSupervisedEntityInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IPhmSupervisionRecoveryNotificationInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IPortInterfaceMappingSetHelper.TypeDescriptor);
                        // A port prototype blueprint is itself accepted as a target, so Dest can
                        // point at other blueprint elements as well as interfaces and types.
                        propertyDescriptor.TypeDescriptors.Add(IPortPrototypeBlueprintHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IRawDataStreamClientInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IRawDataStreamServerInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ISecurityEventReportInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ISenderReceiverInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ISensorActuatorSwComponentTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IServiceInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IServiceInterfaceMappingHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IServiceProxySwComponentTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IServiceSwComponentTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IStateClientInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IStateManagementDiagTriggerInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IStateManagementEmErrorInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IStateManagementFunctionGroupSwitchNotificationInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IStateManagementPhmErrorInterfaceHelper.TypeDescriptor);
                        // Both the custom and the standard C++ implementation data types are
                        // listed, next to the plain ImplementationDataType entry added earlier.
                        propertyDescriptor.TypeDescriptors.Add(IStdCppImplementationDataTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ISwAddrMethodHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ISwBaseTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ISynchronizedTimeBaseConsumerInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ISynchronizedTimeBaseProviderInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ITriggerInterfaceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ITriggerInterfaceMappingHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IVariableAndParameterInterfaceMappingHelper.TypeDescriptor);
                        // This is the last allowed target type. Adding a new target type to this
                        // list means adding a line here, usually in alphabetical position, and
                        // extending the matching name in the description string so the two stay
                        // aligned.
                        propertyDescriptor.TypeDescriptors.Add(IVfbTimingHelper.TypeDescriptor);
                        // A lower bound of 1 marks Dest as required: a reference with no target
                        // does not meet this descriptor.
                        propertyDescriptor.LowerMultiplicity = 1;
                        // An upper bound of 1 means a reference holds exactly one target. Together
                        // with the lower bound this gives a fixed multiplicity of one, not a list.
                        propertyDescriptor.UpperMultiplicity = 1;
                        // The property carries the same life-cycle status string as the type, so
                        // both the type and its only property are marked valid.
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                // Returns the cached field on every path. On the first call this is the instance
                // just built and on later calls the same reference, so callers comparing
                // descriptors by reference always get a match.
                return _typeDescriptor;
            }
        }
    }
}
