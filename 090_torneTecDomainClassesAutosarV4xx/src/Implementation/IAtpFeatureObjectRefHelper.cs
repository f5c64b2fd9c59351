/*
 * Builds, on its first read, one shared metadata record for the reference interface
 * IAtpFeatureObjectRef, and caches it in a static field that every later read returns. The record
 * holds the XSD name, the qualified name, a description, the interface flag, the life-cycle status
 * and the descriptors of the interfaces it realizes. It also holds one property, Dest, whose
 * allowed target types are gathered by reading the TypeDescriptor property of each target's helper
 * class. Those reads can run other helpers' lazy getters. For that reason the field is set before
 * any filling-in starts, so a read that comes back here gets the same object instead of starting a
 * new build.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The class holds no instance state, so callers read the static TypeDescriptor property
    /// through the class name and all of them share one descriptor object.
    /// </summary>
    public class IAtpFeatureObjectRefHelper
    {
        /// <summary>
        /// Cache for the descriptor; null means it has not been built yet. Nothing in this class
        /// sets it back to null, so once it is assigned, every read returns that same object.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor =  null;
        /// <summary>
        /// Reads after the first return the cached object unchanged. The first read builds the
        /// object and fills it in. Other helpers' descriptors are referenced by reading their own
        /// TypeDescriptor properties, so building this one can start their builds in turn.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // ReferenceEquals tests for null by identity, so this check does not depend on any
                // equality operator the descriptor type might define.
                if (object.ReferenceEquals(_typeDescriptor, null))
                {
                    // The new object goes into the field before any property is filled in. Any
                    // read of this property while the block is still running then sees a non-null
                    // field and gets this partly filled object back instead of recursing without
                    // end. This covers the self-reference below and any other helper getter that
                    // reads back here. If this assignment were moved after the filling-in, the
                    // self-reference would recurse without bound.
                    _typeDescriptor  = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IAtpFeatureObjectRef));
                   // XSD element name; here it is the same string as the C# interface name.
                   _typeDescriptor.XsdName = @"IAtpFeatureObjectRef";
                   // The qualified name AtpFeatureRef is set on its own and differs from both the
                   // XSD name and the interface name, so renaming one of them leaves this string
                   // unchanged.
                   _typeDescriptor.QualifiedName = @"AtpFeatureRef";
                   // The description is free text, and nothing in this file reads it. Its list of
                   // valid targets names the same types, in the same order, as the Dest entries
                   // added below, ArSystem included. When a target is added or removed, both lists
                   // need the same edit to stay aligned.
                   _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     AdaptiveFirewallModuleInstantiation     ApplicationArrayElement     ApplicationAssocMapElement     ApplicationRecordElement     ArgumentDataPrototype     AssemblySwConnector     AsynchronousServerCallPoint     AsynchronousServerCallResultPoint     AsynchronousServerCallReturnsEvent     BackgroundEvent     BswInternalBehavior     BswModuleDescription     BswServiceDependencyIdent     BulkNvDataDescriptor     ClientServerOperation     CmModuleInstantiation     CppImplementationDataTypeElement     CryptoModuleInstantiation     DataPrototypeGroup     DataReceiveErrorEvent     DataReceivedEvent     DataSendCompletedEvent     DataWriteCompletedEvent     DelegationSwConnector     DiagnosticParameterIdent     DoIpInstantiation     ExternalTriggerOccurredEvent     ExternalTriggeringPointIdent     Field     GenericDiagnosticTransportInstantiation     GenericModuleInstantiation     IamModuleInstantiation     IdsmModuleInstantiation     ImplementationDataTypeElement     InitEvent     InternalTriggerOccurredEvent     InternalTriggeringPoint     LogAndTraceInstantiation     Machine     MachineDesign     ModeAccessPointIdent     ModeDeclaration     ModeDeclarationGroupPrototype     ModeDeclarationMapping     ModeSwitchPoint     ModeSwitchedAckEvent     ModeTransition     NmInstantiation     NvBlockDescriptor     OperationInvokedEvent     OsModuleInstantiation     OsTaskExecutionEvent     PPortPrototype     ParameterAccess     ParameterDataPrototype     PassThroughSwConnector     PerInstanceMemory     PersistencyDataElement     PhmCheckpoint     PhmHealthChannelStatus     PortGroup     PortPrototypeBlueprint     PrPortPrototype     RPortPrototype     RootSwClusterDesignComponentPrototype     RootSwComponentPrototype     RootSwCompositionPrototype     RunnableEntity     RunnableEntityGroup     SovdGatewayInstantiation     SovdServerInstantiation     StateManagementModuleInstantiation     SwComponentPrototype     SwcBswMapping     SwcInternalBehavior     SwcModeManagerErrorEvent     SwcModeSwitchEvent     SwcServiceDependency     SynchronousServerCallPoint     ArSystem     TimeSyncModuleInstantiation     TimingEvent     TransformerHardErrorEvent     Trigger     UcmMasterModuleInstantiation     UcmSubordinateModuleInstantiation     VariableAccess     VariableDataPrototype";
                   // Flags the described type as an interface rather than a concrete class.
                   _typeDescriptor.IsInterface = true;
                   // The status is stored as the plain string valid; the Dest property descriptor
                   // below carries the same value in its own field.
                   _typeDescriptor.LifeCycleStatus = @"valid";
                   // The first realized interface is this descriptor itself. The getter finds the
                   // field already assigned above and returns it, so the list holds a reference to
                   // the very object being built.
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpFeatureObjectRefHelper.TypeDescriptor);
                   // This entry and the last one in the list come from the Foundation namespace,
                   // while the other two come from V4xx; the entries are added in the order shown.
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                   // IAutosarObjectHelper is also the last realized interface of the other two
                   // descriptors in this document, so all three share it as a common base.
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        // The braces around this block keep item local to it. item is the single
                        // property descriptor this type defines, and the lines that follow fill in
                        // its names, description, allowed target types, multiplicity and status.
                        var item =  _typeDescriptor.PropertyDescriptors.AddNew();
                        // Name of the property on the C# side; the XSD form set next is the
                        // upper-case DEST.
                        item.Name = @"Dest";
                        item.XsdName = @"DEST";
                        // Generic text that only repeats the XSD attribute name.
                        item.Description = @"Attribute DEST.";
                        // From here on, each line adds the descriptor of one allowed Dest target
                        // type, read from that type's helper class. Each read may run that
                        // helper's own build if it has not happened yet, so the first read of this
                        // descriptor can build many others along the way.
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAdaptiveFirewallModuleInstantiationHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationArrayElementHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationAssocMapElementHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationRecordElementHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IArgumentDataPrototypeHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAssemblySwConnectorHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAsynchronousServerCallPointHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAsynchronousServerCallResultPointHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAsynchronousServerCallReturnsEventHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBackgroundEventHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswInternalBehaviorHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleDescriptionHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswServiceDependencyIdentHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBulkNvDataDescriptorHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientServerOperationHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICmModuleInstantiationHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICppImplementationDataTypeElementHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoModuleInstantiationHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeGroupHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataReceiveErrorEventHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataReceivedEventHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataSendCompletedEventHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataWriteCompletedEventHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDelegationSwConnectorHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticParameterIdentHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpInstantiationHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IExternalTriggerOccurredEventHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IExternalTriggeringPointIdentHelper.TypeDescriptor);
                        // IFieldHelper stands for the target listed simply as Field in the
                        // description.
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IFieldHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IGenericDiagnosticTransportInstantiationHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IGenericModuleInstantiationHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIamModuleInstantiationHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsmModuleInstantiationHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IImplementationDataTypeElementHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IInitEventHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IInternalTriggerOccurredEventHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IInternalTriggeringPointHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ILogAndTraceInstantiationHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMachineHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMachineDesignHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeAccessPointIdentHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationGroupPrototypeHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationMappingHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeSwitchPointHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeSwitchedAckEventHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeTransitionHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INmInstantiationHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INvBlockDescriptorHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IOperationInvokedEventHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IOsModuleInstantiationHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IOsTaskExecutionEventHelper.TypeDescriptor);
                        // The entries follow case-sensitive ordinal order of the target names. For
                        // that reason PPortPrototype, whose second letter is upper-case, comes
                        // before ParameterAccess, and PrPortPrototype comes after
                        // PortPrototypeBlueprint.
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPPortPrototypeHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IParameterAccessHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IParameterDataPrototypeHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPassThroughSwConnectorHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPerInstanceMemoryHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyDataElementHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPhmCheckpointHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPhmHealthChannelStatusHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortGroupHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortPrototypeBlueprintHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPrPortPrototypeHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRPortPrototypeHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRootSwClusterDesignComponentPrototypeHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRootSwComponentPrototypeHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRootSwCompositionPrototypeHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRunnableEntityHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRunnableEntityGroupHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISovdGatewayInstantiationHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISovdServerInstantiationHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IStateManagementModuleInstantiationHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwComponentPrototypeHelper.TypeDescriptor);
                        // SwcBswMapping follows SwComponentPrototype because upper-case C sorts
                        // before lower-case c in ordinal order, the same rule applied across the
                        // whole list.
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcBswMappingHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcInternalBehaviorHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcModeManagerErrorEventHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcModeSwitchEventHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcServiceDependencyHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISynchronousServerCallPointHelper.TypeDescriptor);
                        // The target listed as ArSystem in the description above is added through
                        // GalroDorSystemHelper.
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorSystemHelper.TypeDescriptor);
                        // The list resumes after the ArSystem entry with the I-prefixed helpers.
                        // This keeps the order the description gives, where ArSystem sits between
                        // SynchronousServerCallPoint and TimeSyncModuleInstantiation.
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimeSyncModuleInstantiationHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingEventHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITransformerHardErrorEventHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITriggerHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUcmMasterModuleInstantiationHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUcmSubordinateModuleInstantiationHelper.TypeDescriptor);
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IVariableAccessHelper.TypeDescriptor);
                        // Last target, matching the end of the description's list.
                        item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IVariableDataPrototypeHelper.TypeDescriptor);
                        // The lower and upper bounds are both 1, so a reference of this kind
                        // carries exactly one Dest, never none and never several.
                        item.LowerMultiplicity = 1;
                        item.UpperMultiplicity = 1;
                        // The property's own status, set separately from the status of the type
                        // above.
                        item.LifeCycleStatus = @"valid";
                    }
                }
                // Both paths end here. On the first read the object is returned after the block
                // above has filled it in. Later reads return it straight from the cache. A
                // re-entrant read during the build gets it before the block finishes.
                return _typeDescriptor;
            }
        }
    }
}
