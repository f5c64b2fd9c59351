/*
 * Builds, on first request, one shared metadata descriptor for the IAtpBlueprintableObjectRef
 * reference interface and caches it in a static field. The descriptor records the interface's
 * schema name, qualified name, description text and life-cycle status. It links the descriptors of
 * the interfaces it realizes. It defines a single property, Dest, whose permitted target types
 * come from the TypeDescriptor properties of 133 other helper classes. The field is assigned
 * before any of these steps, so a lookup that comes back to this getter during the build gets the
 * same, still incomplete instance instead of starting a second build.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Interface for object reference. Valid target types are:
   /// AclObjectSet
   /// AclOperation
   /// AclPermission
   /// AclRole
   /// AdaptiveApplicationSwComponentType
   /// AliasNameSet
   /// ApmcDefinitionCollection
   /// ApmcFunctionalClusterDef
   /// ApplicationArrayDataType
   /// ApplicationAssocMapDataType
   /// ApplicationDeferredDataType
   /// ApplicationInterface
   /// ApplicationPrimitiveDataType
   /// ApplicationRecordDataType
   /// ApplicationSwComponentType
   /// ArPackage
   /// BswEntryRelationshipSet
   /// BswModuleDescription
   /// BswModuleEntry
   /// BuildAction
   /// BuildActionEnvironment
   /// BuildActionManifest
   /// ClientServerInterface
   /// ClientServerInterfaceMapping
   /// ComplexDeviceDriverSwComponentType
   /// CompositionSwComponentType
   /// CompuMethod
   /// ConsistencyNeeds
   /// CryptoCertificateInterface
   /// CryptoKeySlotClientInterface
   /// CryptoKeySlotInterface
   /// CryptoProviderInterface
   /// CryptoTrustMasterInterface
   /// CustomCppImplementationDataType
   /// DataConstr
   /// DataTypeMappingSet
   /// DiagnosticAuthenticationInterface
   /// DiagnosticComControlInterface
   /// DiagnosticConditionInterface
   /// DiagnosticDataElementInterface
   /// DiagnosticDataIdentifierGenericInterface
   /// DiagnosticDataIdentifierInterface
   /// DiagnosticDoIpActivationLineInterface
   /// DiagnosticDoIpEntityIdentificationInterface
   /// DiagnosticDoIpGroupIdentificationInterface
   /// DiagnosticDoIpPowerModeInterface
   /// DiagnosticDoIpTriggerVehicleAnnouncementInterface
   /// DiagnosticDownloadInterface
   /// DiagnosticDtcInformationInterface
   /// DiagnosticEcuResetInterface
   /// DiagnosticEventInterface
   /// DiagnosticExternalAuthenticationInterface
   /// DiagnosticGenericUdsInterface
   /// DiagnosticIndicatorInterface
   /// DiagnosticMonitorInterface
   /// DiagnosticMultipleConditionInterface
   /// DiagnosticMultipleEventInterface
   /// DiagnosticMultipleMonitorInterface
   /// DiagnosticOperationCycleInterface
   /// DiagnosticRequestFileTransferInterface
   /// DiagnosticRoutineGenericInterface
   /// DiagnosticRoutineInterface
   /// DiagnosticSecurityLevelInterface
   /// DiagnosticServiceValidationInterface
   /// DiagnosticSovdAuthorizationInterface
   /// DiagnosticSovdBulkDataInterface
   /// DiagnosticSovdConfigurationInterface
   /// DiagnosticSovdProximityChallengeInterface
   /// DiagnosticSovdServiceValidationInterface
   /// DiagnosticSovdUpdateInterface
   /// DiagnosticTransmitCertificateInterface
   /// DiagnosticUploadInterface
   /// EcuAbstractionSwComponentType
   /// EcucDefinitionCollection
   /// EcucDestinationUriDefSet
   /// EcucModuleDef
   /// FirewallStateSwitchInterface
   /// FlatMap
   /// IdsmContextProviderInterface
   /// IdsmQualifiedEventReceiverInterface
   /// IdsmReportingModeProviderInterface
   /// IdsmTimestampProviderInterface
   /// Ieee1722RawDataStreamConsumerInterface
   /// Ieee1722RawDataStreamProducerInterface
   /// ImplementationDataType
   /// ImpositionTime
   /// ImpositionTimeDefinitionGroup
   /// KeywordSet
   /// LifeCycleState
   /// LifeCycleStateDefinitionGroup
   /// LogAndTraceInterface
   /// ModeDeclarationGroup
   /// ModeInterfaceMapping
   /// ModeSwitchInterface
   /// NetworkManagementPortInterface
   /// NvBlockSwComponentType
   /// NvDataInterface
   /// PPortPrototype
   /// ParameterInterface
   /// ParameterSwComponentType
   /// PersistencyFileStorageInterface
   /// PersistencyKeyValueStorageInterface
   /// PhmHealthChannelInterface
   /// PhmHealthChannelRecoveryNotificationInterface
   /// PhmRecoveryActionInterface
   /// PhmSupervisedEntityInterface
   /// PhmSupervisionRecoveryNotificationInterface
   /// PortInterfaceMappingSet
   /// PrPortPrototype
   /// RPortPrototype
   /// RawDataStreamClientInterface
   /// RawDataStreamServerInterface
   /// SecurityEventReportInterface
   /// SenderReceiverInterface
   /// SensorActuatorSwComponentType
   /// ServiceInterface
   /// ServiceInterfaceMapping
   /// ServiceProxySwComponentType
   /// ServiceSwComponentType
   /// StateClientInterface
   /// StateManagementDiagTriggerInterface
   /// StateManagementEmErrorInterface
   /// StateManagementFunctionGroupSwitchNotificationInterface
   /// StateManagementPhmErrorInterface
   /// StdCppImplementationDataType
   /// SwAddrMethod
   /// SwBaseType
   /// SynchronizedTimeBaseConsumerInterface
   /// SynchronizedTimeBaseProviderInterface
   /// TriggerInterface
   /// TriggerInterfaceMapping
   /// VariableAndParameterInterfaceMapping
   /// VfbTiming
   /// </summary>
   public class IAtpBlueprintableObjectRefHelper
   {
      /// <summary>
      /// Cached descriptor. It is null until the first read of TypeDescriptor, and from then on it
      /// holds the instance that every later read returns; nothing in this class clears or replaces
      /// it.
      /// </summary>
      private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Retrieves the type descriptor for <see cref="IAtpBlueprintableObjectRef"/>.
      /// </summary>
      public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         // Lazy getter. The first call creates and fills the descriptor, and each later call goes
         // straight to the return. Because the first call reads the TypeDescriptor of every helper
         // named below, it can also trigger the construction of many other descriptors in turn.
         get
         {
            // The null check is the only guard, so the descriptor is built once per process.
            // Changes to the settings below take effect only when this first access runs, never on
            // an instance that is already cached.
            if (_typeDescriptor == null)
            {
               // Assigning the field before setting anything else is what keeps the build finite.
               // The self-reference step further down, and any other getter that reaches back
               // here, find a non-null field and return this instance rather than calling this
               // getter again without end. The constructor ties the descriptor to the CLR type
               // through typeof.
               _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IAtpBlueprintableObjectRef));
               // XsdName keeps the interface name as written, while QualifiedName on the next line
               // uses a different, shorter form. The two are separate fields and neither is
               // derived from the other, so renaming one does not change the other.
               _typeDescriptor.XsdName = "IAtpBlueprintableObjectRef";
               _typeDescriptor.QualifiedName = "AtpBlueprintableRef";
               // Holds the same text as the summary above, flattened onto one line, with the list
               // entries separated by runs of spaces. It is a plain literal, so editing the set of
               // Dest targets below does not update it; both have to be kept in step by hand.
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     AclObjectSet     AclOperation     AclPermission     AclRole     AdaptiveApplicationSwComponentType     AliasNameSet     ApmcDefinitionCollection     ApmcFunctionalClusterDef     ApplicationArrayDataType     ApplicationAssocMapDataType     ApplicationDeferredDataType     ApplicationInterface     ApplicationPrimitiveDataType     ApplicationRecordDataType     ApplicationSwComponentType     ArPackage     BswEntryRelationshipSet     BswModuleDescription     BswModuleEntry     BuildAction     BuildActionEnvironment     BuildActionManifest     ClientServerInterface     ClientServerInterfaceMapping     ComplexDeviceDriverSwComponentType     CompositionSwComponentType     CompuMethod     ConsistencyNeeds     CryptoCertificateInterface     CryptoKeySlotClientInterface     CryptoKeySlotInterface     CryptoProviderInterface     CryptoTrustMasterInterface     CustomCppImplementationDataType     DataConstr     DataTypeMappingSet     DiagnosticAuthenticationInterface     DiagnosticComControlInterface     DiagnosticConditionInterface     DiagnosticDataElementInterface     DiagnosticDataIdentifierGenericInterface     DiagnosticDataIdentifierInterface     DiagnosticDoIpActivationLineInterface     DiagnosticDoIpEntityIdentificationInterface     DiagnosticDoIpGroupIdentificationInterface     DiagnosticDoIpPowerModeInterface     DiagnosticDoIpTriggerVehicleAnnouncementInterface     DiagnosticDownloadInterface     DiagnosticDtcInformationInterface     DiagnosticEcuResetInterface     DiagnosticEventInterface     DiagnosticExternalAuthenticationInterface     DiagnosticGenericUdsInterface     DiagnosticIndicatorInterface     DiagnosticMonitorInterface     DiagnosticMultipleConditionInterface     DiagnosticMultipleEventInterface     DiagnosticMultipleMonitorInterface     DiagnosticOperationCycleInterface     DiagnosticRequestFileTransferInterface     DiagnosticRoutineGenericInterface     DiagnosticRoutineInterface     DiagnosticSecurityLevelInterface     DiagnosticServiceValidationInterface     DiagnosticSovdAuthorizationInterface     DiagnosticSovdBulkDataInterface     DiagnosticSovdConfigurationInterface     DiagnosticSovdProximityChallengeInterface     DiagnosticSovdServiceValidationInterface     DiagnosticSovdUpdateInterface     DiagnosticTransmitCertificateInterface     DiagnosticUploadInterface     EcuAbstractionSwComponentType     EcucDefinitionCollection     EcucDestinationUriDefSet     EcucModuleDef     FirewallStateSwitchInterface     FlatMap     IdsmContextProviderInterface     IdsmQualifiedEventReceiverInterface     IdsmReportingModeProviderInterface     IdsmTimestampProviderInterface     Ieee1722RawDataStreamConsumerInterface     Ieee1722RawDataStreamProducerInterface     ImplementationDataType     ImpositionTime     ImpositionTimeDefinitionGroup     KeywordSet     LifeCycleState     LifeCycleStateDefinitionGroup     LogAndTraceInterface     ModeDeclarationGroup     ModeInterfaceMapping     ModeSwitchInterface     NetworkManagementPortInterface     NvBlockSwComponentType     NvDataInterface     PPortPrototype     ParameterInterface     ParameterSwComponentType     PersistencyFileStorageInterface     PersistencyKeyValueStorageInterface     PhmHealthChannelInterface     PhmHealthChannelRecoveryNotificationInterface     PhmRecoveryActionInterface     PhmSupervisedEntityInterface     PhmSupervisionRecoveryNotificationInterface     PortInterfaceMappingSet     PrPortPrototype     RPortPrototype     RawDataStreamClientInterface     RawDataStreamServerInterface     SecurityEventReportInterface     SenderReceiverInterface     SensorActuatorSwComponentType     ServiceInterface     ServiceInterfaceMapping     ServiceProxySwComponentType     ServiceSwComponentType     StateClientInterface     StateManagementDiagTriggerInterface     StateManagementEmErrorInterface     StateManagementFunctionGroupSwitchNotificationInterface     StateManagementPhmErrorInterface     StdCppImplementationDataType     SwAddrMethod     SwBaseType     SynchronizedTimeBaseConsumerInterface     SynchronizedTimeBaseProviderInterface     TriggerInterface     TriggerInterfaceMapping     VariableAndParameterInterfaceMapping     VfbTiming";
               // Flags the descriptor as describing an interface rather than a concrete class; the
               // flag is stored here and not computed from the type passed to the constructor.
               _typeDescriptor.IsInterface = true;
               // Life-cycle status is a plain string, and the same literal is set again on the
               // Dest property near the end of the build.
               _typeDescriptor.LifeCycleStatus = "valid";
               // Reads TypeDescriptor from inside its own getter. Since the field was already set
               // at the constructor step, the read returns the instance under construction, so the
               // descriptor lists itself among its realized interfaces. If this line ran before
               // that assignment, the getter would call itself repeatedly until the stack ran out.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // The remaining realized interfaces come from helpers in the Foundation namespace
               // and in this namespace. Their getters run here if they have not run before. If any
               // of them refers back to this descriptor, it receives the partly filled instance,
               // whose Dest property does not exist yet.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // Dest is the only property this descriptor defines. The object returned by AddNew
               // is configured in place through this local variable, and no separate Add call
               // follows, so every setting below applies to the entry created here.
               var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // Name is the member name used in code, while XsdName on the next line is the
               // upper-case element name; the two are set independently.
               propertyDescriptor.Name = "Dest";
               propertyDescriptor.XsdName = "DEST";
               // Short description for the property only, separate from the long type description
               // set above.
               propertyDescriptor.Description = "Attribute DEST.";
               #region type descriptors
               // Each line in this region adds one more type that Dest may point to, 133 in all,
               // in the same order as the list in the description. Every call reads another
               // helper's TypeDescriptor, which builds that helper's descriptor on its first
               // access if it follows the same lazy pattern. Any of those can in turn reach this
               // class while it is still being filled.
               propertyDescriptor.TypeDescriptors.Add(IAclObjectSetHelper.TypeDescriptor);
               propertyDescriptor.TypeDescriptors.Add(IAclOperationHelper.TypeDescriptor);
               propertyDescriptor.TypeDescriptors.Add(IAclPermissionHelper.TypeDescriptor);
               propertyDescriptor.TypeDescriptors.Add(IAclRoleHelper.TypeDescriptor);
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
               propertyDescriptor.TypeDescriptors.Add(GalroDorPackageHelper.TypeDescriptor);
               propertyDescriptor.TypeDescriptors.Add(IBswEntryRelationshipSetHelper.TypeDescriptor);
               propertyDescriptor.TypeDescriptors.Add(IBswModuleDescriptionHelper.TypeDescriptor);
               propertyDescriptor.TypeDescriptors.Add(IBswModuleEntryHelper.TypeDescriptor);
               propertyDescriptor.TypeDescriptors.Add(IBuildActionHelper.TypeDescriptor);
               propertyDescriptor.TypeDescriptors.Add(IBuildActionEnvironmentHelper.TypeDescriptor);
               propertyDescriptor.TypeDescriptors.Add(IBuildActionManifestHelper.TypeDescriptor);
               propertyDescriptor.TypeDescriptors.Add(IClientServerInterfaceHelper.TypeDescriptor);
               propertyDescriptor.TypeDescriptors.Add(IClientServerInterfaceMappingHelper.TypeDescriptor);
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
               propertyDescriptor.TypeDescriptors.Add(IPPortPrototypeHelper.TypeDescriptor);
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
               propertyDescriptor.TypeDescriptors.Add(IPrPortPrototypeHelper.TypeDescriptor);
               propertyDescriptor.TypeDescriptors.Add(IRPortPrototypeHelper.TypeDescriptor);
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
               propertyDescriptor.TypeDescriptors.Add(IStdCppImplementationDataTypeHelper.TypeDescriptor);
               propertyDescriptor.TypeDescriptors.Add(ISwAddrMethodHelper.TypeDescriptor);
               propertyDescriptor.TypeDescriptors.Add(ISwBaseTypeHelper.TypeDescriptor);
               propertyDescriptor.TypeDescriptors.Add(ISynchronizedTimeBaseConsumerInterfaceHelper.TypeDescriptor);
               propertyDescriptor.TypeDescriptors.Add(ISynchronizedTimeBaseProviderInterfaceHelper.TypeDescriptor);
               propertyDescriptor.TypeDescriptors.Add(ITriggerInterfaceHelper.TypeDescriptor);
               propertyDescriptor.TypeDescriptors.Add(ITriggerInterfaceMappingHelper.TypeDescriptor);
               propertyDescriptor.TypeDescriptors.Add(IVariableAndParameterInterfaceMappingHelper.TypeDescriptor);
               // Last permitted target in the region. A new target type would go inside this
               // region, and the summary and description string above would have to be changed to
               // match, since nothing links them.
               propertyDescriptor.TypeDescriptors.Add(IVfbTimingHelper.TypeDescriptor);
               #endregion
               // Lower and upper multiplicity of 1 together mean Dest holds exactly one target. A
               // reference with no Dest, or with two, falls outside the bounds recorded here.
               propertyDescriptor.LowerMultiplicity = 1;
               propertyDescriptor.UpperMultiplicity = 1;
               // Property-level status, stored apart from the descriptor-level status set earlier;
               // both use the same literal but are independent fields.
               propertyDescriptor.LifeCycleStatus = "valid";
            }  
            // Returns the cached instance. On the first call this is the object just filled, and
            // on every later call it is that same object, so all callers share one descriptor and
            // see any change made to it through this reference.
            return _typeDescriptor; 
         }
      }
    }
}
