/*
 * Implements a typed reference to a feature object. The referenced object is held through the
 * inherited TargetAsReferrable, Dest records which kind of object it is, and BlueprintValue
 * carries an optional extra string. Assigning Target, directly or through any TargetAs property,
 * stores the object and derives Dest from the first interface the object matches. Reading Target
 * is gated on Dest, and each typed getter then narrows the result to one interface. Dest and
 * BlueprintValue also move through the DEST and BLUEPRINT-VALUE XML attributes and through
 * name-based property access, and in each of these paths the base class is asked first.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Object reference class. Valid target types are:     AdaptiveFirewallModuleInstantiation     ApplicationArrayElement     ApplicationAssocMapElement     ApplicationRecordElement     ArgumentDataPrototype     AssemblySwConnector     AsynchronousServerCallPoint     AsynchronousServerCallResultPoint     AsynchronousServerCallReturnsEvent     BackgroundEvent     BswInternalBehavior     BswModuleDescription     BswServiceDependencyIdent     BulkNvDataDescriptor     ClientServerOperation     CmModuleInstantiation     CppImplementationDataTypeElement     CryptoModuleInstantiation     DataPrototypeGroup     DataReceiveErrorEvent     DataReceivedEvent     DataSendCompletedEvent     DataWriteCompletedEvent     DelegationSwConnector     DiagnosticParameterIdent     DoIpInstantiation     ExternalTriggerOccurredEvent     ExternalTriggeringPointIdent     Field     GenericDiagnosticTransportInstantiation     GenericModuleInstantiation     IamModuleInstantiation     IdsmModuleInstantiation     ImplementationDataTypeElement     InitEvent     InternalTriggerOccurredEvent     InternalTriggeringPoint     LogAndTraceInstantiation     Machine     MachineDesign     ModeAccessPointIdent     ModeDeclaration     ModeDeclarationGroupPrototype     ModeDeclarationMapping     ModeSwitchPoint     ModeSwitchedAckEvent     ModeTransition     NmInstantiation     NvBlockDescriptor     OperationInvokedEvent     OsModuleInstantiation     OsTaskExecutionEvent     PPortPrototype     ParameterAccess     ParameterDataPrototype     PassThroughSwConnector     PerInstanceMemory     PersistencyDataElement     PhmCheckpoint     PhmHealthChannelStatus     PortGroup     PortPrototypeBlueprint     PrPortPrototype     RPortPrototype     RootSwClusterDesignComponentPrototype     RootSwComponentPrototype     RootSwCompositionPrototype     RunnableEntity     RunnableEntityGroup     SovdGatewayInstantiation     SovdServerInstantiation     StateManagementModuleInstantiation     SwComponentPrototype     SwcBswMapping     SwcInternalBehavior     SwcModeManagerErrorEvent     SwcModeSwitchEvent     SwcServiceDependency     SynchronousServerCallPoint     ArSystem     TimeSyncModuleInstantiation     TimingEvent     TransformerHardErrorEvent     Trigger     UcmMasterModuleInstantiation     UcmSubordinateModuleInstantiation     VariableAccess     VariableDataPrototype
   /// </summary>
   public class AtpFeatureObjectRef : AutosarObjectRef, IRef, IAtpFeatureObjectRef
   {

      #region members

      /// <summary>
      /// Kind of the referenced object. The Target setter writes it from the object's interfaces,
      /// but the Dest setter, SetPropertyValue and ReadAttributesFromXml write it without looking
      /// at the object, so it can name a kind that differs from the stored object's. Until one of
      /// these paths runs, it holds the enum's default zero value.
      /// </summary>
      private AtpFeatureSubtypesEnum _dest;
      /// <summary>
      /// Optional string written as the BLUEPRINT-VALUE attribute. A null value means the attribute
      /// is left out when writing. Nothing in this class checks or interprets its content, and it
      /// plays no part in resolving Target.
      /// </summary>
      private string _blueprintValue;

      /// <summary>
      /// Static, so one descriptor is shared by every instance. It is built on the first read of
      /// TypeDescriptor and returned unchanged on every later read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      #endregion

      #region constructor
      /// <summary>
      /// Initializes a new instance of the <see cref="AtpFeatureObjectRef"/> class.
      /// </summary>
      public AtpFeatureObjectRef() { } // parameterless ctor required for factory

      /// <summary>
      /// Initializes a new instance of the <see cref="AtpFeatureObjectRef"/> class.
      /// </summary>
      /// <param name="parent">The parent.</param>
      public AtpFeatureObjectRef(IAutosarObjectBase parent) : base(parent) { }

      #endregion

      #region IRef properties

      /// <value>The destination.</value>
      public AtpFeatureSubtypesEnum Dest
      {
         // Plain read of the field. The Target getter and WriteAttributesAsXml both read Dest
         // through this property, so the value set here decides what Target returns and which DEST
         // text is written.
         get
         {
            return _dest;
         }
         // Stores the value with no range check and without looking at the stored object. A cast
         // integer that names no member is kept as is, and the Target getter then returns null
         // because none of its tests match.
         set
         {
            _dest = value;
         }
      }

      /// <summary>
      /// Free-form text kept beside the reference. It takes part in XML attributes,
      /// GetPropertyValue and SetPropertyValue, and has no effect on which object Target yields.
      /// </summary>
      public string BlueprintValue
      {
         get
         {
            return _blueprintValue;
         }
         // Any string is accepted, including null. Null suppresses the BLUEPRINT-VALUE attribute
         // when writing.
         set
         {
            _blueprintValue = value;
         }
      }
      /// <value>The target.</value>
      public IAtpFeature Target
      {
         // Resolves the reference in two stages. First, Dest must equal one of the kinds tested
         // below. Then the stored object is returned as IAtpFeature. Every branch returns that
         // same expression, so the tests only choose between the stored object and null. Example:
         // with Dest = MACHINE and a stored object that implements IAtpFeature, the object is
         // returned. With the same object but Dest set to a number that names no member, the
         // result is null.
         get
         {
            // These tests cover the kinds named in the class summary. Even when one matches, the
            // as cast yields null if nothing is stored or if the stored object does not implement
            // IAtpFeature, whatever Dest says.
            if ( Dest == AtpFeatureSubtypesEnum.ADAPTIVE_FIREWALL_MODULE_INSTANTIATION ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.APPLICATION_ARRAY_ELEMENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.APPLICATION_ASSOC_MAP_ELEMENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.APPLICATION_RECORD_ELEMENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.ARGUMENT_DATA_PROTOTYPE ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.ASSEMBLY_SW_CONNECTOR ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_POINT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RESULT_POINT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.BACKGROUND_EVENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.BSW_INTERNAL_BEHAVIOR ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.BSW_MODULE_DESCRIPTION ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.BSW_SERVICE_DEPENDENCY_IDENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.BULK_NV_DATA_DESCRIPTOR ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.CLIENT_SERVER_OPERATION ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.CM_MODULE_INSTANTIATION ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.CRYPTO_MODULE_INSTANTIATION ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.DATA_PROTOTYPE_GROUP ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.DATA_RECEIVE_ERROR_EVENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.DATA_RECEIVED_EVENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.DATA_SEND_COMPLETED_EVENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.DATA_WRITE_COMPLETED_EVENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.DELEGATION_SW_CONNECTOR ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.DIAGNOSTIC_PARAMETER_IDENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.DO_IP_INSTANTIATION ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.EXTERNAL_TRIGGER_OCCURRED_EVENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.EXTERNAL_TRIGGERING_POINT_IDENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.FIELD ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.GENERIC_DIAGNOSTIC_TRANSPORT_INSTANTIATION ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.GENERIC_MODULE_INSTANTIATION ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.IAM_MODULE_INSTANTIATION ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.IDSM_MODULE_INSTANTIATION ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.IMPLEMENTATION_DATA_TYPE_ELEMENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.INIT_EVENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.INTERNAL_TRIGGER_OCCURRED_EVENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.INTERNAL_TRIGGERING_POINT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.LOG_AND_TRACE_INSTANTIATION ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.MACHINE ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.MACHINE_DESIGN ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.MODE_ACCESS_POINT_IDENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.MODE_DECLARATION ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.MODE_DECLARATION_GROUP_PROTOTYPE ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.MODE_DECLARATION_MAPPING ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.MODE_SWITCH_POINT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.MODE_SWITCHED_ACK_EVENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.MODE_TRANSITION ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.NM_INSTANTIATION ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.NV_BLOCK_DESCRIPTOR ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.OPERATION_INVOKED_EVENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.OS_MODULE_INSTANTIATION ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.OS_TASK_EXECUTION_EVENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.P_PORT_PROTOTYPE ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.PARAMETER_ACCESS ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.PARAMETER_DATA_PROTOTYPE ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.PASS_THROUGH_SW_CONNECTOR ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.PER_INSTANCE_MEMORY ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.PERSISTENCY_DATA_ELEMENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.PHM_CHECKPOINT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.PHM_HEALTH_CHANNEL_STATUS ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.PORT_GROUP ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.PORT_PROTOTYPE_BLUEPRINT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.PR_PORT_PROTOTYPE ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.R_PORT_PROTOTYPE ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.ROOT_SW_COMPONENT_PROTOTYPE ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.ROOT_SW_COMPOSITION_PROTOTYPE ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.RUNNABLE_ENTITY ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.RUNNABLE_ENTITY_GROUP ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.SOVD_GATEWAY_INSTANTIATION ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.SOVD_SERVER_INSTANTIATION ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.STATE_MANAGEMENT_MODULE_INSTANTIATION ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.SW_COMPONENT_PROTOTYPE ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.SW_CONNECTOR ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.SWC_BSW_MAPPING ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.SWC_INTERNAL_BEHAVIOR ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.SWC_MODE_MANAGER_ERROR_EVENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.SWC_MODE_SWITCH_EVENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.SWC_SERVICE_DEPENDENCY ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.SYNCHRONOUS_SERVER_CALL_POINT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.SYSTEM ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.TIME_SYNC_MODULE_INSTANTIATION ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.TIMING_EVENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.TRANSFORMER_HARD_ERROR_EVENT ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.TRIGGER ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.UCM_MASTER_MODULE_INSTANTIATION ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.UCM_SUBORDINATE_MODULE_INSTANTIATION ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.VARIABLE_ACCESS ) return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.VARIABLE_DATA_PROTOTYPE ) return TargetAsReferrable as IAtpFeature;

            // These broader kinds are what the Target setter falls back to when an object matches
            // none of the interfaces tested above. Each kind the setter can assign appears among
            // these tests, so an object assigned through the setter is not rejected at this stage.
            if ( Dest == AtpFeatureSubtypesEnum.ABSTRACT_IMPLEMENTATION_DATA_TYPE_ELEMENT )
               return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.ABSTRACT_PROVIDED_PORT_PROTOTYPE )
               return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.ABSTRACT_REQUIRED_PORT_PROTOTYPE )
               return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE )
               return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.AUTOSAR_DATA_PROTOTYPE )
               return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.DATA_PROTOTYPE )
               return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.IDENT_CAPTION )
               return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.IDS_PLATFORM_INSTANTIATION )
               return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.INTERNAL_BEHAVIOR )
               return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.PORT_PROTOTYPE )
               return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.RTE_EVENT )
               return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.SERVER_CALL_POINT )
               return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.SOVD_MODULE_INSTANTIATION )
               return TargetAsReferrable as IAtpFeature;
            if ( Dest == AtpFeatureSubtypesEnum.UCM_MODULE_INSTANTIATION )
               return TargetAsReferrable as IAtpFeature;
            // The last group of tests matches the last fallbacks in the setter's chain, ending
            // with ATP_FEATURE.
            if (Dest == AtpFeatureSubtypesEnum.ABSTRACT_ACCESS_POINT)
               return TargetAsReferrable as IAtpFeature;
            if (Dest == AtpFeatureSubtypesEnum.ATP_PROTOTYPE)
               return TargetAsReferrable as IAtpFeature;
            if (Dest == AtpFeatureSubtypesEnum.NON_OS_MODULE_INSTANTIATION)
               return TargetAsReferrable as IAtpFeature;
            if (Dest == AtpFeatureSubtypesEnum.ADAPTIVE_MODULE_INSTANTIATION)
               return TargetAsReferrable as IAtpFeature;
            if (Dest == AtpFeatureSubtypesEnum.ATP_STRUCTURE_ELEMENT)
               return TargetAsReferrable as IAtpFeature;
            // ATP_FEATURE is the kind the setter gives to any non-null object that matched no
            // earlier test, so such an object can still be read back through Target.
            if (Dest == AtpFeatureSubtypesEnum.ATP_FEATURE)
               return TargetAsReferrable as IAtpFeature;

            // Reached only when Dest equals none of the listed kinds, for example a numeric value
            // set through the Dest property or SetPropertyValue. In that case the stored object is
            // not returned even though it exists.
            return null;
         }
         // Classifies the new object with a chain of is tests in which the first match wins, so
         // the order matters. Tests for the kinds in the class summary come before broader ones
         // such as IPortPrototype, IRteEvent or IAtpPrototype. Reordering the chain would change
         // the Dest chosen, and with it the DEST attribute written to XML. The cast runs first, so
         // a value that is not an IAutosarReferrableObject throws InvalidCastException before
         // either the stored object or Dest changes.
         set
         {
            // The reference is stored before the kind is worked out, so the referenced object and
            // Dest are both set by one assignment. Assigning null clears the target, and Dest keeps
            // its previous value.
            TargetAsReferrable = (IAutosarReferrableObject)value;
            // Example: an object implementing both IRPortPrototype and IPortPrototype stops at the
            // IRPortPrototype test and gets R_PORT_PROTOTYPE, because that test comes earlier. A
            // non-null object matching none of the interfaces ends at the value != null test and
            // gets ATP_FEATURE, so any non-null value leaves Dest set to some kind.
            if ( value is IAdaptiveFirewallModuleInstantiation ) Dest = AtpFeatureSubtypesEnum.ADAPTIVE_FIREWALL_MODULE_INSTANTIATION;
            else 
            if ( value is IApplicationArrayElement ) Dest = AtpFeatureSubtypesEnum.APPLICATION_ARRAY_ELEMENT;
            else 
            if ( value is IApplicationAssocMapElement ) Dest = AtpFeatureSubtypesEnum.APPLICATION_ASSOC_MAP_ELEMENT;
            else 
            if ( value is IApplicationRecordElement ) Dest = AtpFeatureSubtypesEnum.APPLICATION_RECORD_ELEMENT;
            else 
            if ( value is IArgumentDataPrototype ) Dest = AtpFeatureSubtypesEnum.ARGUMENT_DATA_PROTOTYPE;
            else 
            if ( value is IAssemblySwConnector ) Dest = AtpFeatureSubtypesEnum.ASSEMBLY_SW_CONNECTOR;
            else 
            if ( value is IAsynchronousServerCallPoint ) Dest = AtpFeatureSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_POINT;
            else 
            if ( value is IAsynchronousServerCallResultPoint ) Dest = AtpFeatureSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RESULT_POINT;
            else 
            if ( value is IAsynchronousServerCallReturnsEvent ) Dest = AtpFeatureSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT;
            else 
            if ( value is IBackgroundEvent ) Dest = AtpFeatureSubtypesEnum.BACKGROUND_EVENT;
            else 
            if ( value is IBswInternalBehavior ) Dest = AtpFeatureSubtypesEnum.BSW_INTERNAL_BEHAVIOR;
            else 
            if ( value is IBswModuleDescription ) Dest = AtpFeatureSubtypesEnum.BSW_MODULE_DESCRIPTION;
            else 
            if ( value is IBswServiceDependencyIdent ) Dest = AtpFeatureSubtypesEnum.BSW_SERVICE_DEPENDENCY_IDENT;
            else 
            if ( value is IBulkNvDataDescriptor ) Dest = AtpFeatureSubtypesEnum.BULK_NV_DATA_DESCRIPTOR;
            else 
            if ( value is IClientServerOperation ) Dest = AtpFeatureSubtypesEnum.CLIENT_SERVER_OPERATION;
            else 
            if ( value is ICmModuleInstantiation ) Dest = AtpFeatureSubtypesEnum.CM_MODULE_INSTANTIATION;
            else 
            if ( value is ICppImplementationDataTypeElement ) Dest = AtpFeatureSubtypesEnum.CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT;
            else 
            if ( value is ICryptoModuleInstantiation ) Dest = AtpFeatureSubtypesEnum.CRYPTO_MODULE_INSTANTIATION;
            else 
            if ( value is IDataPrototypeGroup ) Dest = AtpFeatureSubtypesEnum.DATA_PROTOTYPE_GROUP;
            else 
            if ( value is IDataReceiveErrorEvent ) Dest = AtpFeatureSubtypesEnum.DATA_RECEIVE_ERROR_EVENT;
            else 
            if ( value is IDataReceivedEvent ) Dest = AtpFeatureSubtypesEnum.DATA_RECEIVED_EVENT;
            else 
            if ( value is IDataSendCompletedEvent ) Dest = AtpFeatureSubtypesEnum.DATA_SEND_COMPLETED_EVENT;
            else 
            if ( value is IDataWriteCompletedEvent ) Dest = AtpFeatureSubtypesEnum.DATA_WRITE_COMPLETED_EVENT;
            else 
            if ( value is IDelegationSwConnector ) Dest = AtpFeatureSubtypesEnum.DELEGATION_SW_CONNECTOR;
            else 
            if ( value is IDiagnosticParameterIdent ) Dest = AtpFeatureSubtypesEnum.DIAGNOSTIC_PARAMETER_IDENT;
            else 
            if ( value is IDoIpInstantiation ) Dest = AtpFeatureSubtypesEnum.DO_IP_INSTANTIATION;
            else 
            if ( value is IExternalTriggerOccurredEvent ) Dest = AtpFeatureSubtypesEnum.EXTERNAL_TRIGGER_OCCURRED_EVENT;
            else 
            if ( value is IExternalTriggeringPointIdent ) Dest = AtpFeatureSubtypesEnum.EXTERNAL_TRIGGERING_POINT_IDENT;
            else 
            if ( value is IField ) Dest = AtpFeatureSubtypesEnum.FIELD;
            else 
            if ( value is IGenericDiagnosticTransportInstantiation ) Dest = AtpFeatureSubtypesEnum.GENERIC_DIAGNOSTIC_TRANSPORT_INSTANTIATION;
            else 
            if ( value is IGenericModuleInstantiation ) Dest = AtpFeatureSubtypesEnum.GENERIC_MODULE_INSTANTIATION;
            else 
            if ( value is IIamModuleInstantiation ) Dest = AtpFeatureSubtypesEnum.IAM_MODULE_INSTANTIATION;
            else 
            if ( value is IIdsmModuleInstantiation ) Dest = AtpFeatureSubtypesEnum.IDSM_MODULE_INSTANTIATION;
            else 
            if ( value is IImplementationDataTypeElement ) Dest = AtpFeatureSubtypesEnum.IMPLEMENTATION_DATA_TYPE_ELEMENT;
            else 
            if ( value is IInitEvent ) Dest = AtpFeatureSubtypesEnum.INIT_EVENT;
            else 
            if ( value is IInternalTriggerOccurredEvent ) Dest = AtpFeatureSubtypesEnum.INTERNAL_TRIGGER_OCCURRED_EVENT;
            else 
            if ( value is IInternalTriggeringPoint ) Dest = AtpFeatureSubtypesEnum.INTERNAL_TRIGGERING_POINT;
            else 
            if ( value is ILogAndTraceInstantiation ) Dest = AtpFeatureSubtypesEnum.LOG_AND_TRACE_INSTANTIATION;
            else 
            if ( value is IMachine ) Dest = AtpFeatureSubtypesEnum.MACHINE;
            else 
            if ( value is IMachineDesign ) Dest = AtpFeatureSubtypesEnum.MACHINE_DESIGN;
            else 
            if ( value is IModeAccessPointIdent ) Dest = AtpFeatureSubtypesEnum.MODE_ACCESS_POINT_IDENT;
            else 
            if ( value is IModeDeclaration ) Dest = AtpFeatureSubtypesEnum.MODE_DECLARATION;
            else 
            if ( value is IModeDeclarationGroupPrototype ) Dest = AtpFeatureSubtypesEnum.MODE_DECLARATION_GROUP_PROTOTYPE;
            else 
            if ( value is IModeDeclarationMapping ) Dest = AtpFeatureSubtypesEnum.MODE_DECLARATION_MAPPING;
            else 
            if ( value is IModeSwitchPoint ) Dest = AtpFeatureSubtypesEnum.MODE_SWITCH_POINT;
            else 
            if ( value is IModeSwitchedAckEvent ) Dest = AtpFeatureSubtypesEnum.MODE_SWITCHED_ACK_EVENT;
            else 
            if ( value is IModeTransition ) Dest = AtpFeatureSubtypesEnum.MODE_TRANSITION;
            else 
            if ( value is INmInstantiation ) Dest = AtpFeatureSubtypesEnum.NM_INSTANTIATION;
            else 
            if ( value is INvBlockDescriptor ) Dest = AtpFeatureSubtypesEnum.NV_BLOCK_DESCRIPTOR;
            else 
            if ( value is IOperationInvokedEvent ) Dest = AtpFeatureSubtypesEnum.OPERATION_INVOKED_EVENT;
            else 
            if ( value is IOsModuleInstantiation ) Dest = AtpFeatureSubtypesEnum.OS_MODULE_INSTANTIATION;
            else 
            if ( value is IOsTaskExecutionEvent ) Dest = AtpFeatureSubtypesEnum.OS_TASK_EXECUTION_EVENT;
            else 
            if ( value is IPPortPrototype ) Dest = AtpFeatureSubtypesEnum.P_PORT_PROTOTYPE;
            else 
            if ( value is IParameterAccess ) Dest = AtpFeatureSubtypesEnum.PARAMETER_ACCESS;
            else 
            if ( value is IParameterDataPrototype ) Dest = AtpFeatureSubtypesEnum.PARAMETER_DATA_PROTOTYPE;
            else 
            if ( value is IPassThroughSwConnector ) Dest = AtpFeatureSubtypesEnum.PASS_THROUGH_SW_CONNECTOR;
            else 
            if ( value is IPerInstanceMemory ) Dest = AtpFeatureSubtypesEnum.PER_INSTANCE_MEMORY;
            else 
            if ( value is IPersistencyDataElement ) Dest = AtpFeatureSubtypesEnum.PERSISTENCY_DATA_ELEMENT;
            else 
            if ( value is IPhmCheckpoint ) Dest = AtpFeatureSubtypesEnum.PHM_CHECKPOINT;
            else 
            if ( value is IPhmHealthChannelStatus ) Dest = AtpFeatureSubtypesEnum.PHM_HEALTH_CHANNEL_STATUS;
            else 
            if ( value is IPortGroup ) Dest = AtpFeatureSubtypesEnum.PORT_GROUP;
            else 
            if ( value is IPortPrototypeBlueprint ) Dest = AtpFeatureSubtypesEnum.PORT_PROTOTYPE_BLUEPRINT;
            else 
            if ( value is IPrPortPrototype ) Dest = AtpFeatureSubtypesEnum.PR_PORT_PROTOTYPE;
            else 
            if ( value is IRPortPrototype ) Dest = AtpFeatureSubtypesEnum.R_PORT_PROTOTYPE;
            else 
            if ( value is IRootSwClusterDesignComponentPrototype ) Dest = AtpFeatureSubtypesEnum.ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE;
            else 
            if ( value is IRootSwComponentPrototype ) Dest = AtpFeatureSubtypesEnum.ROOT_SW_COMPONENT_PROTOTYPE;
            else 
            if ( value is IRootSwCompositionPrototype ) Dest = AtpFeatureSubtypesEnum.ROOT_SW_COMPOSITION_PROTOTYPE;
            else 
            if ( value is IRunnableEntity ) Dest = AtpFeatureSubtypesEnum.RUNNABLE_ENTITY;
            else 
            if ( value is IRunnableEntityGroup ) Dest = AtpFeatureSubtypesEnum.RUNNABLE_ENTITY_GROUP;
            else 
            if ( value is ISovdGatewayInstantiation ) Dest = AtpFeatureSubtypesEnum.SOVD_GATEWAY_INSTANTIATION;
            else 
            if ( value is ISovdServerInstantiation ) Dest = AtpFeatureSubtypesEnum.SOVD_SERVER_INSTANTIATION;
            else 
            if ( value is IStateManagementModuleInstantiation ) Dest = AtpFeatureSubtypesEnum.STATE_MANAGEMENT_MODULE_INSTANTIATION;
            else 
            if ( value is ISwComponentPrototype ) Dest = AtpFeatureSubtypesEnum.SW_COMPONENT_PROTOTYPE;
            else 
            if ( value is ISwConnector ) Dest = AtpFeatureSubtypesEnum.SW_CONNECTOR;
            else 
            if ( value is ISwcBswMapping ) Dest = AtpFeatureSubtypesEnum.SWC_BSW_MAPPING;
            else 
            if ( value is ISwcInternalBehavior ) Dest = AtpFeatureSubtypesEnum.SWC_INTERNAL_BEHAVIOR;
            else 
            if ( value is ISwcModeManagerErrorEvent ) Dest = AtpFeatureSubtypesEnum.SWC_MODE_MANAGER_ERROR_EVENT;
            else 
            if ( value is ISwcModeSwitchEvent ) Dest = AtpFeatureSubtypesEnum.SWC_MODE_SWITCH_EVENT;
            else 
            if ( value is ISwcServiceDependency ) Dest = AtpFeatureSubtypesEnum.SWC_SERVICE_DEPENDENCY;
            else 
            if ( value is ISynchronousServerCallPoint ) Dest = AtpFeatureSubtypesEnum.SYNCHRONOUS_SERVER_CALL_POINT;
            else 
            if ( value is GalroDorSystem ) Dest = AtpFeatureSubtypesEnum.SYSTEM;
            else 
            if ( value is ITimeSyncModuleInstantiation ) Dest = AtpFeatureSubtypesEnum.TIME_SYNC_MODULE_INSTANTIATION;
            else 
            if ( value is ITimingEvent ) Dest = AtpFeatureSubtypesEnum.TIMING_EVENT;
            else 
            if ( value is ITransformerHardErrorEvent ) Dest = AtpFeatureSubtypesEnum.TRANSFORMER_HARD_ERROR_EVENT;
            else 
            if ( value is ITrigger ) Dest = AtpFeatureSubtypesEnum.TRIGGER;
            else 
            if ( value is IUcmMasterModuleInstantiation ) Dest = AtpFeatureSubtypesEnum.UCM_MASTER_MODULE_INSTANTIATION;
            else 
            if ( value is IUcmSubordinateModuleInstantiation ) Dest = AtpFeatureSubtypesEnum.UCM_SUBORDINATE_MODULE_INSTANTIATION;
            else 
            if ( value is IVariableAccess ) Dest = AtpFeatureSubtypesEnum.VARIABLE_ACCESS;
            else 
            if ( value is IVariableDataPrototype ) Dest = AtpFeatureSubtypesEnum.VARIABLE_DATA_PROTOTYPE;

            else
            if ( value is IAbstractImplementationDataTypeElement )
               Dest = AtpFeatureSubtypesEnum.ABSTRACT_IMPLEMENTATION_DATA_TYPE_ELEMENT;
            else
            if ( value is IAbstractProvidedPortPrototype )
               Dest = AtpFeatureSubtypesEnum.ABSTRACT_PROVIDED_PORT_PROTOTYPE;
            else
            if ( value is IAbstractRequiredPortPrototype )
               Dest = AtpFeatureSubtypesEnum.ABSTRACT_REQUIRED_PORT_PROTOTYPE;
            else
            if ( value is IApplicationCompositeElementDataPrototype )
               Dest = AtpFeatureSubtypesEnum.APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE;
            else
            if ( value is IAutosarDataPrototype )
               Dest = AtpFeatureSubtypesEnum.AUTOSAR_DATA_PROTOTYPE;
            else
            if ( value is IDataPrototype )
               Dest = AtpFeatureSubtypesEnum.DATA_PROTOTYPE;
            else
            if ( value is IIdentCaption )
               Dest = AtpFeatureSubtypesEnum.IDENT_CAPTION;
            else
            if ( value is IIdsPlatformInstantiation )
               Dest = AtpFeatureSubtypesEnum.IDS_PLATFORM_INSTANTIATION;
            else
            if ( value is IInternalBehavior )
               Dest = AtpFeatureSubtypesEnum.INTERNAL_BEHAVIOR;
            else
            if ( value is IPortPrototype )
               Dest = AtpFeatureSubtypesEnum.PORT_PROTOTYPE;
            else
            if ( value is IRteEvent )
               Dest = AtpFeatureSubtypesEnum.RTE_EVENT;
            else
            if ( value is IServerCallPoint )
               Dest = AtpFeatureSubtypesEnum.SERVER_CALL_POINT;
            else
            if ( value is ISovdModuleInstantiation )
               Dest = AtpFeatureSubtypesEnum.SOVD_MODULE_INSTANTIATION;
            else
            if ( value is IUcmModuleInstantiation )
               Dest = AtpFeatureSubtypesEnum.UCM_MODULE_INSTANTIATION;
            else
            if (value is IAbstractAccessPoint)
               Dest = AtpFeatureSubtypesEnum.ABSTRACT_ACCESS_POINT;
            else
            if (value is IAtpPrototype)
               Dest = AtpFeatureSubtypesEnum.ATP_PROTOTYPE;
            else
            if (value is INonOsModuleInstantiation)
               Dest = AtpFeatureSubtypesEnum.NON_OS_MODULE_INSTANTIATION;
            else
            if (value is IAdaptiveModuleInstantiation)
               Dest = AtpFeatureSubtypesEnum.ADAPTIVE_MODULE_INSTANTIATION;
            else
            if (value is IAtpStructureElement)
               Dest = AtpFeatureSubtypesEnum.ATP_STRUCTURE_ELEMENT;
            else
            if (value != null )
               Dest = AtpFeatureSubtypesEnum.ATP_FEATURE;
            else 
            if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + (value == null ? "null" : value.GetType().Name));
         }
      }

      /// <value>The target as adaptive firewall module instantiation from m_2_0.</value>
      public IAdaptiveFirewallModuleInstantiation TargetAsAdaptiveFirewallModuleInstantiation
      {
         // Returns the object only when the Target getter lets it through, meaning Dest is among
         // the accepted kinds, and the object implements IAdaptiveFirewallModuleInstantiation;
         // otherwise it returns null. Every typed getter below follows the same pattern with its
         // own interface.
         get
         {
            return Target as IAdaptiveFirewallModuleInstantiation;
         }
         set
         {
            // The assignment goes through Target, so Dest is recomputed from the object's
            // interfaces instead of being fixed to this property's kind. Assigning null clears the
            // target and keeps Dest.
            Target = value;
         }
      }
      /// <value>The target as application array element from m_1_3.</value>
      public IApplicationArrayElement TargetAsApplicationArrayElement
      {
         // This getter does not compare Dest with APPLICATION_ARRAY_ELEMENT. An object whose Dest
         // is a broader kind such as DATA_PROTOTYPE is still returned if it implements
         // IApplicationArrayElement.
         get
         {
            return Target as IApplicationArrayElement;
         }
         // BlueprintValue is left as it was. Only the stored object changes and, for a non-null
         // value, Dest.
         set
         {
            Target = value;
         }
      }
      /// <value>The target as application assoc map element from m_2_1.</value>
      public IApplicationAssocMapElement TargetAsApplicationAssocMapElement
      {
         get
         {
            return Target as IApplicationAssocMapElement;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as application record element from m_2_1.</value>
      public IApplicationRecordElement TargetAsApplicationRecordElement
      {
         get
         {
            return Target as IApplicationRecordElement;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as argument data prototype from m_2_0.</value>
      public IArgumentDataPrototype TargetAsArgumentDataPrototype
      {
         get
         {
            // Because typed getters test the runtime type rather than Dest, two of them can return
            // the same object. For example, an object implementing both IArgumentDataPrototype and
            // IVariableDataPrototype is returned here and by TargetAsVariableDataPrototype.
            return Target as IArgumentDataPrototype;
         }
         set
         {
            // An object reaching the IArgumentDataPrototype test gets ARGUMENT_DATA_PROTOTYPE. If
            // it also implements one of the four interfaces tested before it, such as
            // IApplicationRecordElement, it gets that earlier kind instead, even though it was
            // assigned through this property.
            Target = value;
         }
      }
      /// <value>The target as assembly sw connector from m_2_0.</value>
      public IAssemblySwConnector TargetAsAssemblySwConnector
      {
         get
         {
            // IAssemblySwConnector is tested well before ISwConnector in the setter. An assembly
            // connector is therefore stored under ASSEMBLY_SW_CONNECTOR and read back here; an
            // object that is only an ISwConnector gets SW_CONNECTOR and yields null here.
            return Target as IAssemblySwConnector;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as asynchronous server call point from m_2_0.</value>
      public IAsynchronousServerCallPoint TargetAsAsynchronousServerCallPoint
      {
         get
         {
            return Target as IAsynchronousServerCallPoint;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as asynchronous server call result point from m_2_0.</value>
      public IAsynchronousServerCallResultPoint TargetAsAsynchronousServerCallResultPoint
      {
         get
         {
            return Target as IAsynchronousServerCallResultPoint;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as asynchronous server call returns event from m_2_0.</value>
      public IAsynchronousServerCallReturnsEvent TargetAsAsynchronousServerCallReturnsEvent
      {
         get
         {
            return Target as IAsynchronousServerCallReturnsEvent;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as background event from m_2_0.</value>
      public IBackgroundEvent TargetAsBackgroundEvent
      {
         get
         {
            return Target as IBackgroundEvent;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as bsw internal behavior from m_2_0.</value>
      public IBswInternalBehavior TargetAsBswInternalBehavior
      {
         get
         {
            return Target as IBswInternalBehavior;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as bsw module description from m_2_0.</value>
      public IBswModuleDescription TargetAsBswModuleDescription
      {
         get
         {
            // If Target holds nothing, or Dest names no accepted kind, this returns null just like
            // every other typed getter.
            return Target as IBswModuleDescription;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as bsw service dependency ident from m_2_0.</value>
      public IBswServiceDependencyIdent TargetAsBswServiceDependencyIdent
      {
         get
         {
            return Target as IBswServiceDependencyIdent;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as bulk nv data descriptor from feat005330.</value>
      public IBulkNvDataDescriptor TargetAsBulkNvDataDescriptor
      {
         get
         {
            return Target as IBulkNvDataDescriptor;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as client server operation from m_2_0.</value>
      public IClientServerOperation TargetAsClientServerOperation
      {
         get
         {
            // Example: assign an IClientServerOperation object here. Dest becomes
            // CLIENT_SERVER_OPERATION unless one of the fourteen earlier interfaces matched,
            // Target returns the object, and TargetAsField returns null unless the object also
            // implements IField.
            return Target as IClientServerOperation;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as cm module instantiation from m_2_0.</value>
      public ICmModuleInstantiation TargetAsCmModuleInstantiation
      {
         get
         {
            return Target as ICmModuleInstantiation;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as cpp implementation data type element from m_2_1.</value>
      public ICppImplementationDataTypeElement TargetAsCppImplementationDataTypeElement
      {
         get
         {
            return Target as ICppImplementationDataTypeElement;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as crypto module instantiation from m_2_0.</value>
      public ICryptoModuleInstantiation TargetAsCryptoModuleInstantiation
      {
         get
         {
            return Target as ICryptoModuleInstantiation;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as data prototype group from m_2_0.</value>
      public IDataPrototypeGroup TargetAsDataPrototypeGroup
      {
         get
         {
            return Target as IDataPrototypeGroup;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as data receive error event from m_2_0.</value>
      public IDataReceiveErrorEvent TargetAsDataReceiveErrorEvent
      {
         get
         {
            return Target as IDataReceiveErrorEvent;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as data received event from m_2_1.</value>
      public IDataReceivedEvent TargetAsDataReceivedEvent
      {
         get
         {
            // An object that is an IDataReceivedEvent gets DATA_RECEIVED_EVENT unless an earlier
            // test matched. An object that implements only IRteEvent falls through to RTE_EVENT
            // and yields null here.
            return Target as IDataReceivedEvent;
         }
         set
         {
            // The setter's chain reaches IDataReceivedEvent after IDataReceiveErrorEvent. An
            // object implementing both is classified as DATA_RECEIVE_ERROR_EVENT, even when
            // assigned through this property.
            Target = value;
         }
      }
      /// <value>The target as data send completed event from m_2_0.</value>
      public IDataSendCompletedEvent TargetAsDataSendCompletedEvent
      {
         get
         {
            return Target as IDataSendCompletedEvent;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as data write completed event from m_2_0.</value>
      public IDataWriteCompletedEvent TargetAsDataWriteCompletedEvent
      {
         get
         {
            return Target as IDataWriteCompletedEvent;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as delegation sw connector from m_2_0.</value>
      public IDelegationSwConnector TargetAsDelegationSwConnector
      {
         get
         {
            return Target as IDelegationSwConnector;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as diagnostic parameter ident from m_2_0.</value>
      public IDiagnosticParameterIdent TargetAsDiagnosticParameterIdent
      {
         get
         {
            return Target as IDiagnosticParameterIdent;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as do ip instantiation from m_2_0.</value>
      public IDoIpInstantiation TargetAsDoIpInstantiation
      {
         get
         {
            return Target as IDoIpInstantiation;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as external trigger occurred event from m_2_0.</value>
      public IExternalTriggerOccurredEvent TargetAsExternalTriggerOccurredEvent
      {
         get
         {
            return Target as IExternalTriggerOccurredEvent;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as external triggering point ident from m_2_0.</value>
      public IExternalTriggeringPointIdent TargetAsExternalTriggeringPointIdent
      {
         get
         {
            return Target as IExternalTriggeringPointIdent;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as field from m_2_0.</value>
      public IField TargetAsField
      {
         get
         {
            // Reading goes through the full Target getter, so changing Dest to an unlisted value,
            // for instance through SetPropertyValue, makes this return null even though the IField
            // object is still stored.
            return Target as IField;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as generic diagnostic transport instantiation from m_2_0.</value>
      public IGenericDiagnosticTransportInstantiation TargetAsGenericDiagnosticTransportInstantiation
      {
         get
         {
            return Target as IGenericDiagnosticTransportInstantiation;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as generic module instantiation from m_2_0.</value>
      public IGenericModuleInstantiation TargetAsGenericModuleInstantiation
      {
         get
         {
            return Target as IGenericModuleInstantiation;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as iam module instantiation from m_2_0.</value>
      public IIamModuleInstantiation TargetAsIamModuleInstantiation
      {
         get
         {
            return Target as IIamModuleInstantiation;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as idsm module instantiation from m_2_0.</value>
      public IIdsmModuleInstantiation TargetAsIdsmModuleInstantiation
      {
         get
         {
            return Target as IIdsmModuleInstantiation;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as implementation data type element from m_2_0.</value>
      public IImplementationDataTypeElement TargetAsImplementationDataTypeElement
      {
         get
         {
            // IImplementationDataTypeElement is tested long before
            // IAbstractImplementationDataTypeElement. An object implementing both is stored as
            // IMPLEMENTATION_DATA_TYPE_ELEMENT and written as IMPLEMENTATION-DATA-TYPE-ELEMENT.
            return Target as IImplementationDataTypeElement;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as init event from m_2_1.</value>
      public IInitEvent TargetAsInitEvent
      {
         get
         {
            return Target as IInitEvent;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as internal trigger occurred event from m_2_0.</value>
      public IInternalTriggerOccurredEvent TargetAsInternalTriggerOccurredEvent
      {
         get
         {
            return Target as IInternalTriggerOccurredEvent;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as internal triggering point from m_2_0.</value>
      public IInternalTriggeringPoint TargetAsInternalTriggeringPoint
      {
         get
         {
            return Target as IInternalTriggeringPoint;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as log and trace instantiation from m_2_0.</value>
      public ILogAndTraceInstantiation TargetAsLogAndTraceInstantiation
      {
         get
         {
            return Target as ILogAndTraceInstantiation;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as machine from m_2_0.</value>
      public IMachine TargetAsMachine
      {
         get
         {
            // IMachine is tested just before IMachineDesign. An object implementing both therefore
            // reports MACHINE, yet TargetAsMachineDesign still returns it, since that getter
            // checks only the type.
            return Target as IMachine;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as machine design from m_2_0.</value>
      public IMachineDesign TargetAsMachineDesign
      {
         get
         {
            return Target as IMachineDesign;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as mode access point ident from m_2_0.</value>
      public IModeAccessPointIdent TargetAsModeAccessPointIdent
      {
         get
         {
            return Target as IModeAccessPointIdent;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as mode declaration from m_2_0.</value>
      public IModeDeclaration TargetAsModeDeclaration
      {
         get
         {
            return Target as IModeDeclaration;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as mode declaration group prototype from m_2_0.</value>
      public IModeDeclarationGroupPrototype TargetAsModeDeclarationGroupPrototype
      {
         get
         {
            return Target as IModeDeclarationGroupPrototype;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as mode declaration mapping from m_2_0.</value>
      public IModeDeclarationMapping TargetAsModeDeclarationMapping
      {
         get
         {
            return Target as IModeDeclarationMapping;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as mode switch point from m_2_0.</value>
      public IModeSwitchPoint TargetAsModeSwitchPoint
      {
         get
         {
            return Target as IModeSwitchPoint;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as mode switched ack event from m_2_0.</value>
      public IModeSwitchedAckEvent TargetAsModeSwitchedAckEvent
      {
         get
         {
            return Target as IModeSwitchedAckEvent;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as mode transition from m_2_0.</value>
      public IModeTransition TargetAsModeTransition
      {
         get
         {
            return Target as IModeTransition;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as nm instantiation from m_2_0.</value>
      public INmInstantiation TargetAsNmInstantiation
      {
         get
         {
            return Target as INmInstantiation;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as nv block descriptor from feat008200.</value>
      public INvBlockDescriptor TargetAsNvBlockDescriptor
      {
         get
         {
            return Target as INvBlockDescriptor;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as operation invoked event from m_2_0.</value>
      public IOperationInvokedEvent TargetAsOperationInvokedEvent
      {
         get
         {
            return Target as IOperationInvokedEvent;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as os module instantiation from m_2_0.</value>
      public IOsModuleInstantiation TargetAsOsModuleInstantiation
      {
         get
         {
            // IOsModuleInstantiation sits in the concrete part of the chain, while
            // INonOsModuleInstantiation and IAdaptiveModuleInstantiation come near its end. An
            // object implementing one of those later ones as well still gets
            // OS_MODULE_INSTANTIATION.
            return Target as IOsModuleInstantiation;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as os task execution event from m_2_1.</value>
      public IOsTaskExecutionEvent TargetAsOsTaskExecutionEvent
      {
         get
         {
            return Target as IOsTaskExecutionEvent;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as p port prototype from m_2_0.</value>
      public IPPortPrototype TargetAsPPortPrototype
      {
         get
         {
            // P_PORT_PROTOTYPE is chosen ahead of ABSTRACT_PROVIDED_PORT_PROTOTYPE and
            // PORT_PROTOTYPE because those tests come near the end of the setter's chain. The DEST
            // attribute then reads P-PORT-PROTOTYPE.
            return Target as IPPortPrototype;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as parameter access from m_2_0.</value>
      public IParameterAccess TargetAsParameterAccess
      {
         get
         {
            return Target as IParameterAccess;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as parameter data prototype from m_2_0.</value>
      public IParameterDataPrototype TargetAsParameterDataPrototype
      {
         get
         {
            return Target as IParameterDataPrototype;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as pass through sw connector from m_2_0.</value>
      public IPassThroughSwConnector TargetAsPassThroughSwConnector
      {
         get
         {
            return Target as IPassThroughSwConnector;
         }
         set
         {
            // IPassThroughSwConnector is tested before ISwConnector. A pass-through connector
            // therefore keeps its own kind even if it is also an ISwConnector.
            Target = value;
         }
      }
      /// <value>The target as per instance memory from m_2_0.</value>
      public IPerInstanceMemory TargetAsPerInstanceMemory
      {
         get
         {
            return Target as IPerInstanceMemory;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as persistency data element from m_2_0.</value>
      public IPersistencyDataElement TargetAsPersistencyDataElement
      {
         get
         {
            return Target as IPersistencyDataElement;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as phm checkpoint from m_2_1.</value>
      public IPhmCheckpoint TargetAsPhmCheckpoint
      {
         get
         {
            return Target as IPhmCheckpoint;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as phm health channel status from m_2_0.</value>
      public IPhmHealthChannelStatus TargetAsPhmHealthChannelStatus
      {
         get
         {
            return Target as IPhmHealthChannelStatus;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as port group from m_2_0.</value>
      public IPortGroup TargetAsPortGroup
      {
         get
         {
            return Target as IPortGroup;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as port prototype blueprint from m_2_0.</value>
      public IPortPrototypeBlueprint TargetAsPortPrototypeBlueprint
      {
         get
         {
            return Target as IPortPrototypeBlueprint;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as pr port prototype from m_2_0.</value>
      public IPrPortPrototype TargetAsPrPortPrototype
      {
         get
         {
            // IPPortPrototype is tested before IPrPortPrototype. An object implementing both gets
            // P_PORT_PROTOTYPE even when assigned through TargetAsPrPortPrototype, and it can
            // still be read back here because only the type is checked.
            return Target as IPrPortPrototype;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as r port prototype from m_2_0.</value>
      public IRPortPrototype TargetAsRPortPrototype
      {
         get
         {
            return Target as IRPortPrototype;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as root sw cluster design component prototype from m_2_1.</value>
      public IRootSwClusterDesignComponentPrototype TargetAsRootSwClusterDesignComponentPrototype
      {
         get
         {
            return Target as IRootSwClusterDesignComponentPrototype;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as root sw component prototype from m_2_0.</value>
      public IRootSwComponentPrototype TargetAsRootSwComponentPrototype
      {
         get
         {
            return Target as IRootSwComponentPrototype;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as root sw composition prototype from m_2_0.</value>
      public IRootSwCompositionPrototype TargetAsRootSwCompositionPrototype
      {
         get
         {
            return Target as IRootSwCompositionPrototype;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as runnable entity from m_2_0.</value>
      public IRunnableEntity TargetAsRunnableEntity
      {
         get
         {
            // IRunnableEntity is tested immediately before IRunnableEntityGroup. An object
            // implementing both is stored as RUNNABLE_ENTITY but is returned by both typed
            // getters.
            return Target as IRunnableEntity;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as runnable entity group from m_2_0.</value>
      public IRunnableEntityGroup TargetAsRunnableEntityGroup
      {
         get
         {
            return Target as IRunnableEntityGroup;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as sovd gateway instantiation from m_2_0.</value>
      public ISovdGatewayInstantiation TargetAsSovdGatewayInstantiation
      {
         get
         {
            return Target as ISovdGatewayInstantiation;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as sovd server instantiation from m_2_0.</value>
      public ISovdServerInstantiation TargetAsSovdServerInstantiation
      {
         get
         {
            return Target as ISovdServerInstantiation;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as state management module instantiation from m_2_0.</value>
      public IStateManagementModuleInstantiation TargetAsStateManagementModuleInstantiation
      {
         get
         {
            return Target as IStateManagementModuleInstantiation;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as sw component prototype from m_2_0.</value>
      public ISwComponentPrototype TargetAsSwComponentPrototype
      {
         get
         {
            // Dest becomes SW_COMPONENT_PROTOTYPE unless one of the three root prototype
            // interfaces tested earlier matched first. The broader ATP_PROTOTYPE is used only when
            // none of these, nor any other earlier test, applies.
            return Target as ISwComponentPrototype;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as swc bsw mapping from m_2_0.</value>
      public ISwcBswMapping TargetAsSwcBswMapping
      {
         get
         {
            return Target as ISwcBswMapping;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as swc internal behavior from m_2_0.</value>
      public ISwcInternalBehavior TargetAsSwcInternalBehavior
      {
         get
         {
            return Target as ISwcInternalBehavior;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as swc mode manager error event from feat004004.</value>
      public ISwcModeManagerErrorEvent TargetAsSwcModeManagerErrorEvent
      {
         get
         {
            return Target as ISwcModeManagerErrorEvent;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as swc mode switch event from m_2_0.</value>
      public ISwcModeSwitchEvent TargetAsSwcModeSwitchEvent
      {
         get
         {
            return Target as ISwcModeSwitchEvent;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as swc service dependency from m_2_0.</value>
      public ISwcServiceDependency TargetAsSwcServiceDependency
      {
         get
         {
            return Target as ISwcServiceDependency;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as synchronous server call point from m_2_0.</value>
      public ISynchronousServerCallPoint TargetAsSynchronousServerCallPoint
      {
         get
         {
            return Target as ISynchronousServerCallPoint;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as system from m_2_0.</value>
      public GalroDorSystem TargetAsArSystem
      {
         // Type test against GalroDorSystem, the same type the setter checks to assign SYSTEM. The
         // property name differs from that type name.
         get
         {
            return Target as GalroDorSystem;
         }
         // A GalroDorSystem value gets SYSTEM unless it also matches one of the earlier interface
         // tests.
         set
         {
            Target = value;
         }
      }
      /// <value>The target as time sync module instantiation from m_2_0.</value>
      public ITimeSyncModuleInstantiation TargetAsTimeSyncModuleInstantiation
      {
         get
         {
            return Target as ITimeSyncModuleInstantiation;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as timing event from m_2_0.</value>
      public ITimingEvent TargetAsTimingEvent
      {
         get
         {
            // ITimingEvent has its own test before the broader IRteEvent test. A timing event is
            // stored as TIMING_EVENT, while an object that implements only IRteEvent gets
            // RTE_EVENT and yields null here.
            return Target as ITimingEvent;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as transformer hard error event from m_2_0.</value>
      public ITransformerHardErrorEvent TargetAsTransformerHardErrorEvent
      {
         get
         {
            return Target as ITransformerHardErrorEvent;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as trigger from m_2_0.</value>
      public ITrigger TargetAsTrigger
      {
         get
         {
            return Target as ITrigger;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as ucm master module instantiation from m_2_0.</value>
      public IUcmMasterModuleInstantiation TargetAsUcmMasterModuleInstantiation
      {
         get
         {
            return Target as IUcmMasterModuleInstantiation;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as ucm subordinate module instantiation from m_2_0.</value>
      public IUcmSubordinateModuleInstantiation TargetAsUcmSubordinateModuleInstantiation
      {
         get
         {
            return Target as IUcmSubordinateModuleInstantiation;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as variable access from m_2_1.</value>
      public IVariableAccess TargetAsVariableAccess
      {
         get
         {
            return Target as IVariableAccess;
         }
         set
         {
            Target = value;
         }
      }
      /// <value>The target as variable data prototype from m_2_0.</value>
      public IVariableDataPrototype TargetAsVariableDataPrototype
      {
         get
         {
            // IVariableDataPrototype is the last of the summary kinds in the chain. An object
            // failing it and every earlier test moves on to broader kinds such as
            // AUTOSAR_DATA_PROTOTYPE or DATA_PROTOTYPE, and is still readable through Target.
            return Target as IVariableDataPrototype;
         }
         set
         {
            // After a null assignment, the DEST attribute still carries the previous kind, because
            // WriteAttributesAsXml writes Dest whether or not an object is stored.
            Target = value;
         }
      }

      #endregion

      #region IVisitable implementation

      /// <summary>
      /// Visitor entry point. The role argument defaults to null and is forwarded without
      /// inspection.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted reference is skipped entirely: the visitor is not called at all, so nothing
         // reached from a visitor sees it.
         if ( IsDeleted ) return;
         // Passes the concrete type as the generic argument, so the visitor can handle this
         // reference class apart from other references.
         visitor.Visit< AtpFeatureObjectRef >(this, role);
      }
      #endregion

      #region meta-model type descriptor
      /// <summary>
      /// Built on first access from the base AutosarObjectRef descriptor, four realized interface
      /// descriptors and the two own properties Dest and BlueprintValue. It is then kept in
      /// _typeDescriptor for every later call.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Only the first access pays for construction. The object is stored in the static
            // field before its interface and property lists are filled.
            if (_typeDescriptor == null)
            {
               // XsdName and QualifiedName both use the class name, and Description repeats the
               // list of valid target kinds from the class summary. LifeCycleStatus is a fixed
               // string.
               _typeDescriptor =
                  new TypeDescriptor(typeof( AtpFeatureObjectRef ))
                     {
               XsdName = "AtpFeatureObjectRef", 
               QualifiedName = "AtpFeatureObjectRef", 
               Description = "Object reference class. Valid target types are:     AdaptiveFirewallModuleInstantiation     ApplicationArrayElement     ApplicationAssocMapElement     ApplicationRecordElement     ArgumentDataPrototype     AssemblySwConnector     AsynchronousServerCallPoint     AsynchronousServerCallResultPoint     AsynchronousServerCallReturnsEvent     BackgroundEvent     BswInternalBehavior     BswModuleDescription     BswServiceDependencyIdent     BulkNvDataDescriptor     ClientServerOperation     CmModuleInstantiation     CppImplementationDataTypeElement     CryptoModuleInstantiation     DataPrototypeGroup     DataReceiveErrorEvent     DataReceivedEvent     DataSendCompletedEvent     DataWriteCompletedEvent     DelegationSwConnector     DiagnosticParameterIdent     DoIpInstantiation     ExternalTriggerOccurredEvent     ExternalTriggeringPointIdent     Field     GenericDiagnosticTransportInstantiation     GenericModuleInstantiation     IamModuleInstantiation     IdsmModuleInstantiation     ImplementationDataTypeElement     InitEvent     InternalTriggerOccurredEvent     InternalTriggeringPoint     LogAndTraceInstantiation     Machine     MachineDesign     ModeAccessPointIdent     ModeDeclaration     ModeDeclarationGroupPrototype     ModeDeclarationMapping     ModeSwitchPoint     ModeSwitchedAckEvent     ModeTransition     NmInstantiation     NvBlockDescriptor     OperationInvokedEvent     OsModuleInstantiation     OsTaskExecutionEvent     PPortPrototype     ParameterAccess     ParameterDataPrototype     PassThroughSwConnector     PerInstanceMemory     PersistencyDataElement     PhmCheckpoint     PhmHealthChannelStatus     PortGroup     PortPrototypeBlueprint     PrPortPrototype     RPortPrototype     RootSwClusterDesignComponentPrototype     RootSwComponentPrototype     RootSwCompositionPrototype     RunnableEntity     RunnableEntityGroup     SovdGatewayInstantiation     SovdServerInstantiation     StateManagementModuleInstantiation     SwComponentPrototype     SwcBswMapping     SwcInternalBehavior     SwcModeManagerErrorEvent     SwcModeSwitchEvent     SwcServiceDependency     SynchronousServerCallPoint     ArSystem     TimeSyncModuleInstantiation     TimingEvent     TransformerHardErrorEvent     Trigger     UcmMasterModuleInstantiation     UcmSubordinateModuleInstantiation     VariableAccess     VariableDataPrototype",
               BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor,
               LifeCycleStatus = "valid"
                     };
                  // Realized interfaces are recorded as descriptors taken from the interface
                  // helpers, so the descriptor reports each interface this class is registered
                  // for.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(
                     IAtpFeatureObjectRefHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(
                     torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                  // Property descriptors are borrowed from the interface helpers rather than built
                  // here. They are looked up by the same names that GetPropertyValue and
                  // SetPropertyValue match, so those three places must use identical strings.
                  _typeDescriptor.PropertyDescriptors.Add(IAtpFeatureObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                  // BlueprintValue's descriptor comes from IRefHelper, while Dest's comes from
                  // IAtpFeatureObjectRefHelper.
                  _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);

            }

            // Every caller receives the same cached instance.
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Instance route to the shared static descriptor, so every instance of this class returns
      /// the same object.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
        return TypeDescriptor;
      }

      /// <summary>
      /// Name-based read. The base class answers first, and only names it leaves unrecognised reach
      /// the checks below. The found flag reports whether the name was recognised, which lets
      /// callers tell an unknown name apart from a property whose value is null.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object result = base.GetPropertyValue(propertyName, ref found);
         // A base property with the same name would take precedence over the local one.
         if (found) return result;
        if (propertyName == "Dest")
        {
          found = true;
          // Dest is returned boxed as its enum value, not as the hyphenated XML text.
          return Dest;
        }
        if (propertyName == "BlueprintValue")
        {
           found = true;
           return BlueprintValue;
        }

         // Unknown name: found is false and null is returned, so callers must look at found rather
         // than at the result.
         found = false;
         return null;
      }

      /// <summary>
      /// Same order as GetPropertyValue: the base class gets the first chance. A return of true
      /// means the name was handled; false means no class in the chain knows it.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value)) return true;
        if (propertyName == "Dest")
        {
          // Unboxing cast: null, or a value such as a string, makes the cast throw. Dest is set
          // without touching the stored object, so it may stop matching that object, and Target
          // then follows the new Dest.
          Dest = (AtpFeatureSubtypesEnum) value;
          return true;
        }
        if (propertyName == "BlueprintValue")
        {
           // The as cast turns any non-string value into null, which clears BlueprintValue, and
           // the call still reports true.
           BlueprintValue = value as string;
           return true;
        }

         // Returning false tells the caller that the name is unknown here and in the base class.
         return false;
      }

      #endregion

      #region Xml serialization 

      /// <summary>
      /// Normally called from WriteAttributesAsXml of inherited type. Writes the attributes of 
      /// the base class as Xml.
      /// </summary>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         // Base attributes are written first, so DEST and BLUEPRINT-VALUE follow whatever the base
         // writes in the same start tag.
         base.WriteAttributesAsXml(xmlWriter);
        xmlWriter.WriteStartAttribute("DEST");
        // The enum member name is written with underscores turned into hyphens. Example:
        // R_PORT_PROTOTYPE becomes R-PORT-PROTOTYPE. DEST is written unconditionally, even when no
        // object is stored.
        xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
        xmlWriter.WriteEndAttribute();

         {
            // BLUEPRINT-VALUE is optional: a null value omits the attribute entirely, while an
            // empty string writes the attribute with empty content.
            if (BlueprintValue != null)
            {
               xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
               xmlWriter.WriteString(BlueprintValue);
               xmlWriter.WriteEndAttribute();
            }
         }
      }

      /// <summary>
      /// Normally called from ReadAttributesFromXml of inherited type. Reads the attributes of 
      /// the base class from Xml.
      /// </summary>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         // The base class reads first. Then the name of the reader's current node decides which of
         // this class's attributes, if any, is taken.
         base.ReadAttributesFromXml(xmlReader);
      // Dest is set from text here without resolving any object, so a file may carry a DEST that
      // differs from what the Target setter would derive.
      if (xmlReader.LocalName == "DEST")
      {
         AtpFeatureSubtypesEnum dest;
        // Reverses the write mapping: R-PORT-PROTOTYPE becomes R_PORT_PROTOTYPE before parsing.
        // The object and the property name are passed to the parser as well. When it returns
        // false, Dest keeps its previous value.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out dest, this, "Dest"))
         {
            Dest = dest;
         }
        // Returns right after DEST, so the BLUEPRINT-VALUE check is not evaluated for the same
        // node.
        return;
      }
         if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            // Taken as read, with no conversion. An empty attribute yields an empty string, not
            // null, so it is written back on the next save.
            BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }

      #endregion
   }
}
