/*
 * Declares a typed reference to an IAtpFeature, the widest reference interface here. Dest carries
 * an AtpFeatureSubtypesEnum value, Target carries the referenced object under the general
 * interface, and one TargetAs property per concrete kind exposes it under that kind's own type.
 * The kinds include data and port prototypes, runnable and event types, connectors and many module
 * instantiations. IAutosarDataPrototype, declared further down, extends IAtpFeature, so any object
 * implementing it can be held by Target here. Like the other references, it also takes on the
 * IAutosarObjectRef, IRef, IXmlFormat and IComparable contracts.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAtpFeatureObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef {
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        AtpFeatureSubtypesEnum Dest {
            // Dest is settable on its own. The declaration does not bind its enum value to the
            // runtime type of the object in Target, so code that changes one should change the
            // other together with it.
            get;
            set;
        }

        /// <summary>
        /// Target accepts any IAtpFeature. Every TargetAs property below declares both get and set,
        /// so each kind can be read or assigned under its concrete type without casting Target.
        /// </summary>
        IAtpFeature Target {
            get;
            set;
        }

        /// <summary>
        /// The TargetAs members follow the ordinal order of the type names, in which uppercase
        /// letters sort before lowercase. That is why TargetAsPPortPrototype comes ahead of
        /// TargetAsParameterAccess, and TargetAsDataReceiveErrorEvent comes ahead of
        /// TargetAsDataReceivedEvent, since E precedes d. A new member placed by the same rule
        /// keeps the list searchable.
        /// </summary>
        IAdaptiveFirewallModuleInstantiation TargetAsAdaptiveFirewallModuleInstantiation {
            get;
            set;
        }

        IApplicationArrayElement TargetAsApplicationArrayElement {
            get;
            set;
        }

        IApplicationAssocMapElement TargetAsApplicationAssocMapElement {
            get;
            set;
        }

        IApplicationRecordElement TargetAsApplicationRecordElement {
            get;
            set;
        }

        /// <summary>
        /// ArgumentDataPrototype, Field, ParameterDataPrototype, PersistencyDataElement and
        /// VariableDataPrototype also appear, with the same property names and types, in
        /// IAutosarDataPrototypeObjectRef, whose Target is the narrower IAutosarDataPrototype. An
        /// edit to one of these entries may need the same edit there.
        /// </summary>
        IArgumentDataPrototype TargetAsArgumentDataPrototype {
            get;
            set;
        }

        IAssemblySwConnector TargetAsAssemblySwConnector {
            get;
            set;
        }

        /// <summary>
        /// The asynchronous server call point, its result point and its returns event are three
        /// distinct kinds, each with its own property. They sit together only because their names
        /// share a prefix.
        /// </summary>
        IAsynchronousServerCallPoint TargetAsAsynchronousServerCallPoint {
            get;
            set;
        }

        IAsynchronousServerCallResultPoint TargetAsAsynchronousServerCallResultPoint {
            get;
            set;
        }

        IAsynchronousServerCallReturnsEvent TargetAsAsynchronousServerCallReturnsEvent {
            get;
            set;
        }

        IBackgroundEvent TargetAsBackgroundEvent {
            get;
            set;
        }

        IBswInternalBehavior TargetAsBswInternalBehavior {
            get;
            set;
        }

        IBswModuleDescription TargetAsBswModuleDescription {
            get;
            set;
        }

        IBswServiceDependencyIdent TargetAsBswServiceDependencyIdent {
            get;
            set;
        }

        IBulkNvDataDescriptor TargetAsBulkNvDataDescriptor {
            get;
            set;
        }

        IClientServerOperation TargetAsClientServerOperation {
            get;
            set;
        }

        /// <summary>
        /// This is one of the module instantiation kinds. Because of the name ordering, these are
        /// spread through the list rather than grouped, from AdaptiveFirewall near the top to
        /// UcmSubordinate near the end.
        /// </summary>
        ICmModuleInstantiation TargetAsCmModuleInstantiation {
            get;
            set;
        }

        ICppImplementationDataTypeElement TargetAsCppImplementationDataTypeElement {
            get;
            set;
        }

        ICryptoModuleInstantiation TargetAsCryptoModuleInstantiation {
            get;
            set;
        }

        IDataPrototypeGroup TargetAsDataPrototypeGroup {
            get;
            set;
        }

        IDataReceiveErrorEvent TargetAsDataReceiveErrorEvent {
            get;
            set;
        }

        IDataReceivedEvent TargetAsDataReceivedEvent {
            get;
            set;
        }

        IDataSendCompletedEvent TargetAsDataSendCompletedEvent {
            get;
            set;
        }

        IDataWriteCompletedEvent TargetAsDataWriteCompletedEvent {
            get;
            set;
        }

        IDelegationSwConnector TargetAsDelegationSwConnector {
            get;
            set;
        }

        IDiagnosticParameterIdent TargetAsDiagnosticParameterIdent {
            get;
            set;
        }

        IDoIpInstantiation TargetAsDoIpInstantiation {
            get;
            set;
        }

        IExternalTriggerOccurredEvent TargetAsExternalTriggerOccurredEvent {
            get;
            set;
        }

        IExternalTriggeringPointIdent TargetAsExternalTriggeringPointIdent {
            get;
            set;
        }

        IField TargetAsField {
            get;
            set;
        }

        IGenericDiagnosticTransportInstantiation TargetAsGenericDiagnosticTransportInstantiation {
            get;
            set;
        }

        IGenericModuleInstantiation TargetAsGenericModuleInstantiation {
            get;
            set;
        }

        IIamModuleInstantiation TargetAsIamModuleInstantiation {
            get;
            set;
        }

        IIdsmModuleInstantiation TargetAsIdsmModuleInstantiation {
            get;
            set;
        }

        IImplementationDataTypeElement TargetAsImplementationDataTypeElement {
            get;
            set;
        }

        IInitEvent TargetAsInitEvent {
            get;
            set;
        }

        IInternalTriggerOccurredEvent TargetAsInternalTriggerOccurredEvent {
            get;
            set;
        }

        IInternalTriggeringPoint TargetAsInternalTriggeringPoint {
            get;
            set;
        }

        ILogAndTraceInstantiation TargetAsLogAndTraceInstantiation {
            get;
            set;
        }

        IMachine TargetAsMachine {
            get;
            set;
        }

        IMachineDesign TargetAsMachineDesign {
            get;
            set;
        }

        IModeAccessPointIdent TargetAsModeAccessPointIdent {
            get;
            set;
        }

        IModeDeclaration TargetAsModeDeclaration {
            get;
            set;
        }

        IModeDeclarationGroupPrototype TargetAsModeDeclarationGroupPrototype {
            get;
            set;
        }

        IModeDeclarationMapping TargetAsModeDeclarationMapping {
            get;
            set;
        }

        IModeSwitchPoint TargetAsModeSwitchPoint {
            get;
            set;
        }

        IModeSwitchedAckEvent TargetAsModeSwitchedAckEvent {
            get;
            set;
        }

        IModeTransition TargetAsModeTransition {
            get;
            set;
        }

        INmInstantiation TargetAsNmInstantiation {
            get;
            set;
        }

        INvBlockDescriptor TargetAsNvBlockDescriptor {
            get;
            set;
        }

        IOperationInvokedEvent TargetAsOperationInvokedEvent {
            get;
            set;
        }

        IOsModuleInstantiation TargetAsOsModuleInstantiation {
            get;
            set;
        }

        IOsTaskExecutionEvent TargetAsOsTaskExecutionEvent {
            get;
            set;
        }

        /// <summary>
        /// The port kinds are split by the ordinal order. TargetAsPPortPrototype sits here, while
        /// TargetAsPortGroup, TargetAsPortPrototypeBlueprint, TargetAsPrPortPrototype and
        /// TargetAsRPortPrototype come after the Pa and Pe entries.
        /// </summary>
        IPPortPrototype TargetAsPPortPrototype {
            get;
            set;
        }

        IParameterAccess TargetAsParameterAccess {
            get;
            set;
        }

        IParameterDataPrototype TargetAsParameterDataPrototype {
            get;
            set;
        }

        IPassThroughSwConnector TargetAsPassThroughSwConnector {
            get;
            set;
        }

        IPerInstanceMemory TargetAsPerInstanceMemory {
            get;
            set;
        }

        IPersistencyDataElement TargetAsPersistencyDataElement {
            get;
            set;
        }

        IPhmCheckpoint TargetAsPhmCheckpoint {
            get;
            set;
        }

        IPhmHealthChannelStatus TargetAsPhmHealthChannelStatus {
            get;
            set;
        }

        IPortGroup TargetAsPortGroup {
            get;
            set;
        }

        IPortPrototypeBlueprint TargetAsPortPrototypeBlueprint {
            get;
            set;
        }

        IPrPortPrototype TargetAsPrPortPrototype {
            get;
            set;
        }

        IRPortPrototype TargetAsRPortPrototype {
            get;
            set;
        }

        IRootSwClusterDesignComponentPrototype TargetAsRootSwClusterDesignComponentPrototype {
            get;
            set;
        }

        IRootSwComponentPrototype TargetAsRootSwComponentPrototype {
            get;
            set;
        }

        IRootSwCompositionPrototype TargetAsRootSwCompositionPrototype {
            get;
            set;
        }

        IRunnableEntity TargetAsRunnableEntity {
            get;
            set;
        }

        IRunnableEntityGroup TargetAsRunnableEntityGroup {
            get;
            set;
        }

        ISovdGatewayInstantiation TargetAsSovdGatewayInstantiation {
            get;
            set;
        }

        ISovdServerInstantiation TargetAsSovdServerInstantiation {
            get;
            set;
        }

        IStateManagementModuleInstantiation TargetAsStateManagementModuleInstantiation {
            get;
            set;
        }

        /// <summary>
        /// TargetAsSwComponentPrototype precedes the Swc entries because C sorts before c. It is a
        /// separate member from TargetAsRootSwComponentPrototype and
        /// TargetAsRootSwCompositionPrototype, which sit under R.
        /// </summary>
        ISwComponentPrototype TargetAsSwComponentPrototype {
            get;
            set;
        }

        ISwcBswMapping TargetAsSwcBswMapping {
            get;
            set;
        }

        ISwcInternalBehavior TargetAsSwcInternalBehavior {
            get;
            set;
        }

        ISwcModeManagerErrorEvent TargetAsSwcModeManagerErrorEvent {
            get;
            set;
        }

        ISwcModeSwitchEvent TargetAsSwcModeSwitchEvent {
            get;
            set;
        }

        ISwcServiceDependency TargetAsSwcServiceDependency {
            get;
            set;
        }

        ISynchronousServerCallPoint TargetAsSynchronousServerCallPoint {
            get;
            set;
        }

        /// <summary>
        /// The system element is typed as GalroDorSystem, with the Ar prefix, although the property is
        /// named TargetAsArSystem.
        /// </summary>
        GalroDorSystem TargetAsArSystem {
            get;
            set;
        }

        /// <summary>
        /// TimeSync follows the system entry. That entry is placed where its type name's System
        /// falls, after SynchronousServerCallPoint, and not under A, where the property name
        /// TargetAsArSystem would sort.
        /// </summary>
        ITimeSyncModuleInstantiation TargetAsTimeSyncModuleInstantiation {
            get;
            set;
        }

        ITimingEvent TargetAsTimingEvent {
            get;
            set;
        }

        ITransformerHardErrorEvent TargetAsTransformerHardErrorEvent {
            get;
            set;
        }

        ITrigger TargetAsTrigger {
            get;
            set;
        }

        IUcmMasterModuleInstantiation TargetAsUcmMasterModuleInstantiation {
            get;
            set;
        }

        IUcmSubordinateModuleInstantiation TargetAsUcmSubordinateModuleInstantiation {
            get;
            set;
        }

        IVariableAccess TargetAsVariableAccess {
            get;
            set;
        }

        IVariableDataPrototype TargetAsVariableDataPrototype {
            get;
            set;
        }
    }
}
