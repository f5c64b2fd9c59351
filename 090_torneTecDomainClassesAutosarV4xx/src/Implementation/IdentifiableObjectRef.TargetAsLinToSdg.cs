using torneTec.DomainClasses;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Defines a proxy class for <code public="false">IdentifiableObjectRef</code>.
    /// </summary> 
    public partial class IdentifiableObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, IRef, IIdentifiableObjectRef
    {

    	
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">ILinTpConfig</code>.
        /// </summary> 
        public ILinTpConfig TargetAsLinTpConfig
        {
            // The "as" cast yields null rather than throwing when Target holds another element
            // kind, so a null here can mean either "no target" or "target of a different kind".
            get { return Target as ILinTpConfig; }
            // All these typed setters write the same Target field, so setting this property
            // replaces whatever was set through any other TargetAs property before.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">ILinTpNode</code>.
        /// </summary> 
        public ILinTpNode TargetAsLinTpNode
        {
            // If Target is itself null, the "as" cast also returns null, so callers cannot tell an
            // unset reference from one pointing at another kind.
            get { return Target as ILinTpNode; }
            // Assigning null here clears Target for every typed view at once, because no property
            // keeps a separate backing value.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">ILinUnconditionalFrame</code>.
        /// </summary> 
        public ILinUnconditionalFrame TargetAsLinUnconditionalFrame
        {
            // A frame stored through another view still reads back here whenever that object also
            // implements ILinUnconditionalFrame; the cast checks the runtime object, not the
            // setter used.
            get { return Target as ILinUnconditionalFrame; }
            // This assignment compiles only because ILinUnconditionalFrame converts to
            // IIdentifiable; a kind without that conversion could not get a setter in this form.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">ILinker</code>.
        /// </summary> 
        public ILinker TargetAsLinker
        {
            // Reading this property never changes Target; a failed cast just returns null and
            // leaves the stored element as it was.
            get { return Target as ILinker; }
            // No check runs on the value, so writing a different linker replaces the earlier one
            // without any notice or event from this class.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">ILogAndTraceInstantiation</code>.
        /// </summary> 
        public ILogAndTraceInstantiation TargetAsLogAndTraceInstantiation
        {
            // Several typed getters can return the same non-null object when the stored element
            // implements more than one of these interfaces.
            get { return Target as ILogAndTraceInstantiation; }
            // The setter and getter are symmetric for a non-null value: writing an element here
            // and reading it back returns the same instance.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">ILogAndTraceInterface</code>.
        /// </summary> 
        public ILogAndTraceInterface TargetAsLogAndTraceInterface
        {
            // The cast costs one runtime type test per read; callers reading several kinds in turn
            // repeat that test each time.
            get { return Target as ILogAndTraceInterface; }
            // Writing through this view is the same as writing Target directly with the value as
            // IIdentifiable.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">ILogAndTraceMessageCollectionSet</code>.
        /// </summary> 
        public ILogAndTraceMessageCollectionSet TargetAsLogAndTraceMessageCollectionSet
        {
            // A null result does not prove Target is empty; check Target itself to see whether any
            // element is referenced.
            get { return Target as ILogAndTraceMessageCollectionSet; }
            // Because the value goes straight into Target, a later read through a mismatched view
            // returns null even though the reference is set.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">ILogicAddress</code>.
        /// </summary> 
        public ILogicAddress TargetAsLogicAddress
        {
            // Returns null whenever the referenced element is not an ILogicAddress, including when
            // nothing is referenced.
            get { return Target as ILogicAddress; }
            // Overwrites Target; the element previously referenced, of whatever kind, is no longer
            // reachable through this reference.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">ILogicalSupervision</code>.
        /// </summary> 
        public ILogicalSupervision TargetAsLogicalSupervision
        {
            // The cast depends only on the runtime type of Target, so an element set through the
            // plain Target property is seen here too.
            get { return Target as ILogicalSupervision; }
            // No kind filtering happens on write; only the static parameter type restricts what
            // can be passed in.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">ILtMessageCollectionToPortPrototypeMapping</code>.
        /// </summary> 
        public ILtMessageCollectionToPortPrototypeMapping TargetAsLtMessageCollectionToPortPrototypeMapping
        {
            // For example, if Target holds an IMachine, this getter returns null while
            // TargetAsMachine returns that element.
            get { return Target as ILtMessageCollectionToPortPrototypeMapping; }
            // Setting this view to null is allowed and leaves Target null, which then makes every
            // typed getter return null.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IMacAddressVlanMembership</code>.
        /// </summary> 
        public IMacAddressVlanMembership TargetAsMacAddressVlanMembership
        {
            // A null result must be handled by callers; nothing here throws for a reference of the
            // wrong kind.
            get { return Target as IMacAddressVlanMembership; }
            // Writes the shared Target, so this and all other TargetAs properties change together.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IMacMulticastGroup</code>.
        /// </summary> 
        public IMacMulticastGroup TargetAsMacMulticastGroup
        {
            // Read-only in effect for mismatched kinds: the getter gives null and never alters the
            // stored element.
            get { return Target as IMacMulticastGroup; }
            // Replaces Target directly; there is no merging with or validation against any
            // previous target.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IMacSecGlobalKayProps</code>.
        /// </summary> 
        public IMacSecGlobalKayProps TargetAsMacSecGlobalKayProps
        {
            // Null means either no target or a target that does not implement
            // IMacSecGlobalKayProps.
            get { return Target as IMacSecGlobalKayProps; }
            // Same shared storage as the other typed views; the last write through any of them
            // wins.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IMacSecKayParticipant</code>.
        /// </summary> 
        public IMacSecKayParticipant TargetAsMacSecKayParticipant
        {
            // The "as" operator never throws on a mismatch, so this getter is safe to probe for
            // the kind of the target.
            get { return Target as IMacSecKayParticipant; }
            // Setting a participant here discards any element previously referenced through other
            // views.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IMacSecParticipantSet</code>.
        /// </summary> 
        public IMacSecParticipantSet TargetAsMacSecParticipantSet
        {
            // Returns the same instance as Target when it implements IMacSecParticipantSet,
            // otherwise null.
            get { return Target as IMacSecParticipantSet; }
            // No copy is made at this level; the reference stored is the object passed in.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IMachine</code>.
        /// </summary> 
        public IMachine TargetAsMachine
        {
            // A machine set via Target or via this property reads back identically, since both use
            // one field.
            get { return Target as IMachine; }
            // Writing null clears the reference for all typed views, not just for machines.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IMachineDesign</code>.
        /// </summary> 
        public IMachineDesign TargetAsMachineDesign
        {
            // An element that implements both IMachine and IMachineDesign would be returned by
            // both getters.
            get { return Target as IMachineDesign; }
            // The last setter called on any TargetAs property decides what Target holds.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IMachineTiming</code>.
        /// </summary> 
        public IMachineTiming TargetAsMachineTiming
        {
            // Returns null instead of throwing if the target is of another kind or absent.
            get { return Target as IMachineTiming; }
            // Assigns straight to Target with no check, event or side effect in this class.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IMcDataInstance</code>.
        /// </summary> 
        public IMcDataInstance TargetAsMcDataInstance
        {
            // Null from this getter does not mean Target is null; only the cast failed or nothing
            // is set.
            get { return Target as IMcDataInstance; }
            // Overwrites any earlier target, whichever typed view set it.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IMcFunction</code>.
        /// </summary> 
        public IMcFunction TargetAsMcFunction
        {
            // The check is a runtime type test on the stored object each time this is read.
            get { return Target as IMcFunction; }
            // Values written here are visible through Target and every compatible typed getter.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IMcGroup</code>.
        /// </summary> 
        public IMcGroup TargetAsMcGroup
        {
            // Returns null for mismatched kinds, so callers must test for null before use.
            get { return Target as IMcGroup; }
            // Shares Target with all other views; setting a group replaces any previous element.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IMeasuredExecutionTime</code>.
        /// </summary> 
        public IMeasuredExecutionTime TargetAsMeasuredExecutionTime
        {
            // Null can mean an unset reference or one pointing at another element kind.
            get { return Target as IMeasuredExecutionTime; }
            // Direct assignment to Target; nothing is retained from the earlier value.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IMeasuredHeapUsage</code>.
        /// </summary> 
        public IMeasuredHeapUsage TargetAsMeasuredHeapUsage
        {
            // Read through the same "as" cast pattern; mismatches give null, never an exception.
            get { return Target as IMeasuredHeapUsage; }
            // Setting null here empties the reference for every typed view.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IMeasuredStackUsage</code>.
        /// </summary> 
        public IMeasuredStackUsage TargetAsMeasuredStackUsage
        {
            // An element set as some other kind still appears here if it also implements
            // IMeasuredStackUsage.
            get { return Target as IMeasuredStackUsage; }
            // Writes the single shared Target field used by all TargetAs properties.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IMemorySection</code>.
        /// </summary> 
        public IMemorySection TargetAsMemorySection
        {
            // Null result covers both the empty and the wrong-kind case.
            get { return Target as IMemorySection; }
            // Replaces the current target unconditionally.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IMemoryUsage</code>.
        /// </summary> 
        public IMemoryUsage TargetAsMemoryUsage
        {
            // A successful read returns the stored instance itself, cast to IMemoryUsage.
            get { return Target as IMemoryUsage; }
            // The setter does not filter kinds; it stores the value as IIdentifiable.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IMethodMapping</code>.
        /// </summary> 
        public IMethodMapping TargetAsMethodMapping
        {
            // Returns null unless the referenced element implements IMethodMapping.
            get { return Target as IMethodMapping; }
            // After this write, getters for unrelated kinds return null.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IModeAccessPointIdent</code>.
        /// </summary> 
        public IModeAccessPointIdent TargetAsModeAccessPointIdent
        {
            get { return Target as IModeAccessPointIdent; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IModeDeclaration</code>.
        /// </summary> 
        public IModeDeclaration TargetAsModeDeclaration
        {
            // Null is returned for a declaration group or any other non-matching element.
            get { return Target as IModeDeclaration; }
            // Writing a declaration here replaces any group or other element referenced before.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IModeDeclarationGroup</code>.
        /// </summary> 
        public IModeDeclarationGroup TargetAsModeDeclarationGroup
        {
            // The cast checks the runtime object, so a group set via Target is found here too.
            get { return Target as IModeDeclarationGroup; }
            // Same single storage slot; the last write through any view wins.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IModeDeclarationGroupPrototype</code>.
        /// </summary> 
        public IModeDeclarationGroupPrototype TargetAsModeDeclarationGroupPrototype
        {
            // Null when absent or when the target does not implement
            // IModeDeclarationGroupPrototype.
            get { return Target as IModeDeclarationGroupPrototype; }
            // Assigning here overwrites Target; earlier references are dropped.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IModeDeclarationMapping</code>.
        /// </summary> 
        public IModeDeclarationMapping TargetAsModeDeclarationMapping
        {
            get { return Target as IModeDeclarationMapping; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IModeDeclarationMappingSet</code>.
        /// </summary> 
        public IModeDeclarationMappingSet TargetAsModeDeclarationMappingSet
        {
            get { return Target as IModeDeclarationMappingSet; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IModeInterfaceMapping</code>.
        /// </summary> 
        public IModeInterfaceMapping TargetAsModeInterfaceMapping
        {
            get { return Target as IModeInterfaceMapping; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IModeSwitchInterface</code>.
        /// </summary> 
        public IModeSwitchInterface TargetAsModeSwitchInterface
        {
            get { return Target as IModeSwitchInterface; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IModeSwitchPoint</code>.
        /// </summary> 
        public IModeSwitchPoint TargetAsModeSwitchPoint
        {
            get { return Target as IModeSwitchPoint; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IModeSwitchedAckEvent</code>.
        /// </summary> 
        public IModeSwitchedAckEvent TargetAsModeSwitchedAckEvent
        {
            get { return Target as IModeSwitchedAckEvent; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IModeTransition</code>.
        /// </summary> 
        public IModeTransition TargetAsModeTransition
        {
            get { return Target as IModeTransition; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IMultiplexedIPdu</code>.
        /// </summary> 
        public IMultiplexedIPdu TargetAsMultiplexedIPdu
        {
            // Returns null for other PDU kinds unless the stored object also implements
            // IMultiplexedIPdu.
            get { return Target as IMultiplexedIPdu; }
            // Shares Target with TargetAsNPdu and TargetAsNmPdu, so setting one changes what the
            // others return.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">INPdu</code>.
        /// </summary> 
        public INPdu TargetAsNPdu
        {
            // A PDU of another kind yields null here even though Target is set.
            get { return Target as INPdu; }
            // Direct write to Target; no kind check beyond the parameter type.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">INetworkEndpoint</code>.
        /// </summary> 
        public INetworkEndpoint TargetAsNetworkEndpoint
        {
            get { return Target as INetworkEndpoint; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">INetworkHandlePortMapping</code>.
        /// </summary> 
        public INetworkHandlePortMapping TargetAsNetworkHandlePortMapping
        {
            get { return Target as INetworkHandlePortMapping; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">INetworkManagementPortInterface</code>.
        /// </summary> 
        public INetworkManagementPortInterface TargetAsNetworkManagementPortInterface
        {
            get { return Target as INetworkManagementPortInterface; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">INmConfig</code>.
        /// </summary> 
        public INmConfig TargetAsNmConfig
        {
            get { return Target as INmConfig; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">INmEcu</code>.
        /// </summary> 
        public INmEcu TargetAsNmEcu
        {
            get { return Target as INmEcu; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">INmHandleToFunctionGroupStateMapping</code>.
        /// </summary> 
        public INmHandleToFunctionGroupStateMapping TargetAsNmHandleToFunctionGroupStateMapping
        {
            get { return Target as INmHandleToFunctionGroupStateMapping; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">INmInstantiation</code>.
        /// </summary> 
        public INmInstantiation TargetAsNmInstantiation
        {
            get { return Target as INmInstantiation; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">INmInteractsWithSmMapping</code>.
        /// </summary> 
        public INmInteractsWithSmMapping TargetAsNmInteractsWithSmMapping
        {
            get { return Target as INmInteractsWithSmMapping; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">INmPdu</code>.
        /// </summary> 
        public INmPdu TargetAsNmPdu
        {
            // Null when the target is not an INmPdu, including when it is another PDU kind.
            get { return Target as INmPdu; }
            // Replaces the shared target used by all PDU and non-PDU views alike.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">INoCheckpointSupervision</code>.
        /// </summary> 
        public INoCheckpointSupervision TargetAsNoCheckpointSupervision
        {
            get { return Target as INoCheckpointSupervision; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">INoSupervision</code>.
        /// </summary> 
        public INoSupervision TargetAsNoSupervision
        {
            get { return Target as INoSupervision; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">INvBlockDescriptor</code>.
        /// </summary> 
        public INvBlockDescriptor TargetAsNvBlockDescriptor
        {
            get { return Target as INvBlockDescriptor; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">INvBlockNeeds</code>.
        /// </summary> 
        public INvBlockNeeds TargetAsNvBlockNeeds
        {
            get { return Target as INvBlockNeeds; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">INvBlockSwComponentType</code>.
        /// </summary> 
        public INvBlockSwComponentType TargetAsNvBlockSwComponentType
        {
            get { return Target as INvBlockSwComponentType; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">INvDataInterface</code>.
        /// </summary> 
        public INvDataInterface TargetAsNvDataInterface
        {
            get { return Target as INvDataInterface; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IObdControlServiceNeeds</code>.
        /// </summary> 
        public IObdControlServiceNeeds TargetAsObdControlServiceNeeds
        {
            get { return Target as IObdControlServiceNeeds; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IObdInfoServiceNeeds</code>.
        /// </summary> 
        public IObdInfoServiceNeeds TargetAsObdInfoServiceNeeds
        {
            get { return Target as IObdInfoServiceNeeds; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IObdMonitorServiceNeeds</code>.
        /// </summary> 
        public IObdMonitorServiceNeeds TargetAsObdMonitorServiceNeeds
        {
            get { return Target as IObdMonitorServiceNeeds; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IObdPidServiceNeeds</code>.
        /// </summary> 
        public IObdPidServiceNeeds TargetAsObdPidServiceNeeds
        {
            get { return Target as IObdPidServiceNeeds; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IObdRatioDenominatorNeeds</code>.
        /// </summary> 
        public IObdRatioDenominatorNeeds TargetAsObdRatioDenominatorNeeds
        {
            get { return Target as IObdRatioDenominatorNeeds; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IObdRatioServiceNeeds</code>.
        /// </summary> 
        public IObdRatioServiceNeeds TargetAsObdRatioServiceNeeds
        {
            get { return Target as IObdRatioServiceNeeds; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IOffsetTimingConstraint</code>.
        /// </summary> 
        public IOffsetTimingConstraint TargetAsOffsetTimingConstraint
        {
            get { return Target as IOffsetTimingConstraint; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IOperationInvokedEvent</code>.
        /// </summary> 
        public IOperationInvokedEvent TargetAsOperationInvokedEvent
        {
            get { return Target as IOperationInvokedEvent; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IOsModuleInstantiation</code>.
        /// </summary> 
        public IOsModuleInstantiation TargetAsOsModuleInstantiation
        {
            get { return Target as IOsModuleInstantiation; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IOsTaskExecutionEvent</code>.
        /// </summary> 
        public IOsTaskExecutionEvent TargetAsOsTaskExecutionEvent
        {
            get { return Target as IOsTaskExecutionEvent; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IOsTaskProxy</code>.
        /// </summary> 
        public IOsTaskProxy TargetAsOsTaskProxy
        {
            get { return Target as IOsTaskProxy; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPPortPrototype</code>.
        /// </summary> 
        public IPPortPrototype TargetAsPPortPrototype
        {
            // A provide port read through TargetAsRPortPrototype gives null unless it also
            // implements that interface.
            get { return Target as IPPortPrototype; }
            // Setting a port here replaces any element set through other port views.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IParameterAccess</code>.
        /// </summary> 
        public IParameterAccess TargetAsParameterAccess
        {
            get { return Target as IParameterAccess; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IParameterDataPrototype</code>.
        /// </summary> 
        public IParameterDataPrototype TargetAsParameterDataPrototype
        {
            get { return Target as IParameterDataPrototype; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IParameterInterface</code>.
        /// </summary> 
        public IParameterInterface TargetAsParameterInterface
        {
            get { return Target as IParameterInterface; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IParameterSwComponentType</code>.
        /// </summary> 
        public IParameterSwComponentType TargetAsParameterSwComponentType
        {
            get { return Target as IParameterSwComponentType; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPassThroughSwConnector</code>.
        /// </summary> 
        public IPassThroughSwConnector TargetAsPassThroughSwConnector
        {
            get { return Target as IPassThroughSwConnector; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPduActivationRoutingGroup</code>.
        /// </summary> 
        public IPduActivationRoutingGroup TargetAsPduActivationRoutingGroup
        {
            get { return Target as IPduActivationRoutingGroup; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPduToFrameMapping</code>.
        /// </summary> 
        public IPduToFrameMapping TargetAsPduToFrameMapping
        {
            get { return Target as IPduToFrameMapping; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPduTriggering</code>.
        /// </summary> 
        public IPduTriggering TargetAsPduTriggering
        {
            get { return Target as IPduTriggering; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPdurIPduGroup</code>.
        /// </summary> 
        public IPdurIPduGroup TargetAsPdurIPduGroup
        {
            get { return Target as IPdurIPduGroup; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPerInstanceMemory</code>.
        /// </summary> 
        public IPerInstanceMemory TargetAsPerInstanceMemory
        {
            get { return Target as IPerInstanceMemory; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPeriodicEventTriggering</code>.
        /// </summary> 
        public IPeriodicEventTriggering TargetAsPeriodicEventTriggering
        {
            get { return Target as IPeriodicEventTriggering; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPersistencyDataElement</code>.
        /// </summary> 
        public IPersistencyDataElement TargetAsPersistencyDataElement
        {
            get { return Target as IPersistencyDataElement; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPersistencyDeploymentElementToCryptoKeySlotMapping</code>.
        /// </summary> 
        public IPersistencyDeploymentElementToCryptoKeySlotMapping TargetAsPersistencyDeploymentElementToCryptoKeySlotMapping
        {
            get { return Target as IPersistencyDeploymentElementToCryptoKeySlotMapping; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPersistencyDeploymentToCryptoKeySlotMapping</code>.
        /// </summary> 
        public IPersistencyDeploymentToCryptoKeySlotMapping TargetAsPersistencyDeploymentToCryptoKeySlotMapping
        {
            get { return Target as IPersistencyDeploymentToCryptoKeySlotMapping; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPersistencyDeploymentToDltLogSinkMapping</code>.
        /// </summary> 
        public IPersistencyDeploymentToDltLogSinkMapping TargetAsPersistencyDeploymentToDltLogSinkMapping
        {
            get { return Target as IPersistencyDeploymentToDltLogSinkMapping; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPersistencyFile</code>.
        /// </summary> 
        public IPersistencyFile TargetAsPersistencyFile
        {
            get { return Target as IPersistencyFile; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPersistencyFileElement</code>.
        /// </summary> 
        public IPersistencyFileElement TargetAsPersistencyFileElement
        {
            get { return Target as IPersistencyFileElement; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPersistencyFileStorage</code>.
        /// </summary> 
        public IPersistencyFileStorage TargetAsPersistencyFileStorage
        {
            get { return Target as IPersistencyFileStorage; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPersistencyFileStorageInterface</code>.
        /// </summary> 
        public IPersistencyFileStorageInterface TargetAsPersistencyFileStorageInterface
        {
            get { return Target as IPersistencyFileStorageInterface; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPersistencyKeyValuePair</code>.
        /// </summary> 
        public IPersistencyKeyValuePair TargetAsPersistencyKeyValuePair
        {
            get { return Target as IPersistencyKeyValuePair; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPersistencyKeyValueStorage</code>.
        /// </summary> 
        public IPersistencyKeyValueStorage TargetAsPersistencyKeyValueStorage
        {
            get { return Target as IPersistencyKeyValueStorage; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPersistencyKeyValueStorageInterface</code>.
        /// </summary> 
        public IPersistencyKeyValueStorageInterface TargetAsPersistencyKeyValueStorageInterface
        {
            get { return Target as IPersistencyKeyValueStorageInterface; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPersistencyPortPrototypeToFileStorageMapping</code>.
        /// </summary> 
        public IPersistencyPortPrototypeToFileStorageMapping TargetAsPersistencyPortPrototypeToFileStorageMapping
        {
            get { return Target as IPersistencyPortPrototypeToFileStorageMapping; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPersistencyPortPrototypeToKeyValueStorageMapping</code>.
        /// </summary> 
        public IPersistencyPortPrototypeToKeyValueStorageMapping TargetAsPersistencyPortPrototypeToKeyValueStorageMapping
        {
            get { return Target as IPersistencyPortPrototypeToKeyValueStorageMapping; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPhmCheckpoint</code>.
        /// </summary> 
        public IPhmCheckpoint TargetAsPhmCheckpoint
        {
            get { return Target as IPhmCheckpoint; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPhmContributionToMachineMapping</code>.
        /// </summary> 
        public IPhmContributionToMachineMapping TargetAsPhmContributionToMachineMapping
        {
            get { return Target as IPhmContributionToMachineMapping; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPhmHealthChannelInterface</code>.
        /// </summary> 
        public IPhmHealthChannelInterface TargetAsPhmHealthChannelInterface
        {
            get { return Target as IPhmHealthChannelInterface; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPhmHealthChannelRecoveryNotificationInterface</code>.
        /// </summary> 
        public IPhmHealthChannelRecoveryNotificationInterface TargetAsPhmHealthChannelRecoveryNotificationInterface
        {
            get { return Target as IPhmHealthChannelRecoveryNotificationInterface; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPhmHealthChannelStatus</code>.
        /// </summary> 
        public IPhmHealthChannelStatus TargetAsPhmHealthChannelStatus
        {
            get { return Target as IPhmHealthChannelStatus; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPhmRecoveryActionInterface</code>.
        /// </summary> 
        public IPhmRecoveryActionInterface TargetAsPhmRecoveryActionInterface
        {
            get { return Target as IPhmRecoveryActionInterface; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPhmSupervisedEntityInterface</code>.
        /// </summary> 
        public IPhmSupervisedEntityInterface TargetAsPhmSupervisedEntityInterface
        {
            get { return Target as IPhmSupervisedEntityInterface; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPhmSupervisionRecoveryNotificationInterface</code>.
        /// </summary> 
        public IPhmSupervisionRecoveryNotificationInterface TargetAsPhmSupervisionRecoveryNotificationInterface
        {
            get { return Target as IPhmSupervisionRecoveryNotificationInterface; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPhysicalDimension</code>.
        /// </summary> 
        public IPhysicalDimension TargetAsPhysicalDimension
        {
            get { return Target as IPhysicalDimension; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPhysicalDimensionMappingSet</code>.
        /// </summary> 
        public IPhysicalDimensionMappingSet TargetAsPhysicalDimensionMappingSet
        {
            get { return Target as IPhysicalDimensionMappingSet; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPlatformHealthManagementContribution</code>.
        /// </summary> 
        public IPlatformHealthManagementContribution TargetAsPlatformHealthManagementContribution
        {
            get { return Target as IPlatformHealthManagementContribution; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPlatformModuleEthernetEndpointConfiguration</code>.
        /// </summary> 
        public IPlatformModuleEthernetEndpointConfiguration TargetAsPlatformModuleEthernetEndpointConfiguration
        {
            get { return Target as IPlatformModuleEthernetEndpointConfiguration; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPortElementToCommunicationResourceMapping</code>.
        /// </summary> 
        public IPortElementToCommunicationResourceMapping TargetAsPortElementToCommunicationResourceMapping
        {
            get { return Target as IPortElementToCommunicationResourceMapping; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPortGroup</code>.
        /// </summary> 
        public IPortGroup TargetAsPortGroup
        {
            get { return Target as IPortGroup; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPortInterfaceMappingSet</code>.
        /// </summary> 
        public IPortInterfaceMappingSet TargetAsPortInterfaceMappingSet
        {
            get { return Target as IPortInterfaceMappingSet; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPortInterfaceToDataTypeMapping</code>.
        /// </summary> 
        public IPortInterfaceToDataTypeMapping TargetAsPortInterfaceToDataTypeMapping
        {
            get { return Target as IPortInterfaceToDataTypeMapping; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPortPrototypeBlueprint</code>.
        /// </summary> 
        public IPortPrototypeBlueprint TargetAsPortPrototypeBlueprint
        {
            get { return Target as IPortPrototypeBlueprint; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPossibleErrorReaction</code>.
        /// </summary> 
        public IPossibleErrorReaction TargetAsPossibleErrorReaction
        {
            get { return Target as IPossibleErrorReaction; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPostBuildVariantCriterion</code>.
        /// </summary> 
        public IPostBuildVariantCriterion TargetAsPostBuildVariantCriterion
        {
            get { return Target as IPostBuildVariantCriterion; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPostBuildVariantCriterionValueSet</code>.
        /// </summary> 
        public IPostBuildVariantCriterionValueSet TargetAsPostBuildVariantCriterionValueSet
        {
            get { return Target as IPostBuildVariantCriterionValueSet; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPrPortPrototype</code>.
        /// </summary> 
        public IPrPortPrototype TargetAsPrPortPrototype
        {
            // An element implementing both IPrPortPrototype and another port interface is returned
            // by each matching getter.
            get { return Target as IPrPortPrototype; }
            // Writes the same Target slot as TargetAsPPortPrototype and TargetAsRPortPrototype.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPredefinedVariant</code>.
        /// </summary> 
        public IPredefinedVariant TargetAsPredefinedVariant
        {
            get { return Target as IPredefinedVariant; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPrimitiveAttributeTailoring</code>.
        /// </summary> 
        public IPrimitiveAttributeTailoring TargetAsPrimitiveAttributeTailoring
        {
            get { return Target as IPrimitiveAttributeTailoring; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IProcess</code>.
        /// </summary> 
        public IProcess TargetAsProcess
        {
            get { return Target as IProcess; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IProcessDesign</code>.
        /// </summary> 
        public IProcessDesign TargetAsProcessDesign
        {
            get { return Target as IProcessDesign; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IProcessDesignToMachineDesignMapping</code>.
        /// </summary> 
        public IProcessDesignToMachineDesignMapping TargetAsProcessDesignToMachineDesignMapping
        {
            get { return Target as IProcessDesignToMachineDesignMapping; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IProcessExecutionError</code>.
        /// </summary> 
        public IProcessExecutionError TargetAsProcessExecutionError
        {
            get { return Target as IProcessExecutionError; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IProcessToMachineMapping</code>.
        /// </summary> 
        public IProcessToMachineMapping TargetAsProcessToMachineMapping
        {
            get { return Target as IProcessToMachineMapping; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IProcessToMachineMappingSet</code>.
        /// </summary> 
        public IProcessToMachineMappingSet TargetAsProcessToMachineMappingSet
        {
            get { return Target as IProcessToMachineMappingSet; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IProcessor</code>.
        /// </summary> 
        public IProcessor TargetAsProcessor
        {
            get { return Target as IProcessor; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IProcessorCore</code>.
        /// </summary> 
        public IProcessorCore TargetAsProcessorCore
        {
            get { return Target as IProcessorCore; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IProvidedServiceInstance</code>.
        /// </summary> 
        public IProvidedServiceInstance TargetAsProvidedServiceInstance
        {
            get { return Target as IProvidedServiceInstance; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping</code>.
        /// </summary> 
        public IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping TargetAsProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping
        {
            get { return Target as IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IProvidedSomeipServiceInstance</code>.
        /// </summary> 
        public IProvidedSomeipServiceInstance TargetAsProvidedSomeipServiceInstance
        {
            get { return Target as IProvidedSomeipServiceInstance; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IProvidedUserDefinedServiceInstance</code>.
        /// </summary> 
        public IProvidedUserDefinedServiceInstance TargetAsProvidedUserDefinedServiceInstance
        {
            get { return Target as IProvidedUserDefinedServiceInstance; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IPskIdentityToKeySlotMapping</code>.
        /// </summary> 
        public IPskIdentityToKeySlotMapping TargetAsPskIdentityToKeySlotMapping
        {
            get { return Target as IPskIdentityToKeySlotMapping; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRPortPrototype</code>.
        /// </summary> 
        public IRPortPrototype TargetAsRPortPrototype
        {
            // Returns null for provide ports unless the stored object also implements
            // IRPortPrototype.
            get { return Target as IRPortPrototype; }
            // Assigning here overwrites any port or other element referenced before.
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRapidPrototypingScenario</code>.
        /// </summary> 
        public IRapidPrototypingScenario TargetAsRapidPrototypingScenario
        {
            get { return Target as IRapidPrototypingScenario; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRawDataStreamClientInterface</code>.
        /// </summary> 
        public IRawDataStreamClientInterface TargetAsRawDataStreamClientInterface
        {
            get { return Target as IRawDataStreamClientInterface; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRawDataStreamDeployment</code>.
        /// </summary> 
        public IRawDataStreamDeployment TargetAsRawDataStreamDeployment
        {
            get { return Target as IRawDataStreamDeployment; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRawDataStreamGrantDesign</code>.
        /// </summary> 
        public IRawDataStreamGrantDesign TargetAsRawDataStreamGrantDesign
        {
            get { return Target as IRawDataStreamGrantDesign; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRawDataStreamServerInterface</code>.
        /// </summary> 
        public IRawDataStreamServerInterface TargetAsRawDataStreamServerInterface
        {
            get { return Target as IRawDataStreamServerInterface; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRecoveryNotification</code>.
        /// </summary> 
        public IRecoveryNotification TargetAsRecoveryNotification
        {
            get { return Target as IRecoveryNotification; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRecoveryNotificationToPPortPrototypeMapping</code>.
        /// </summary> 
        public IRecoveryNotificationToPPortPrototypeMapping TargetAsRecoveryNotificationToPPortPrototypeMapping
        {
            get { return Target as IRecoveryNotificationToPPortPrototypeMapping; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IReferenceTailoring</code>.
        /// </summary> 
        public IReferenceTailoring TargetAsReferenceTailoring
        {
            get { return Target as IReferenceTailoring; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping</code>.
        /// </summary> 
        public IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping TargetAsRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping
        {
            get { return Target as IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRequiredSomeipServiceInstance</code>.
        /// </summary> 
        public IRequiredSomeipServiceInstance TargetAsRequiredSomeipServiceInstance
        {
            get { return Target as IRequiredSomeipServiceInstance; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRequiredUserDefinedServiceInstance</code>.
        /// </summary> 
        public IRequiredUserDefinedServiceInstance TargetAsRequiredUserDefinedServiceInstance
        {
            get { return Target as IRequiredUserDefinedServiceInstance; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IResourceConsumption</code>.
        /// </summary> 
        public IResourceConsumption TargetAsResourceConsumption
        {
            get { return Target as IResourceConsumption; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IResourceGroup</code>.
        /// </summary> 
        public IResourceGroup TargetAsResourceGroup
        {
            get { return Target as IResourceGroup; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRootSwClusterDesignComponentPrototype</code>.
        /// </summary> 
        public IRootSwClusterDesignComponentPrototype TargetAsRootSwClusterDesignComponentPrototype
        {
            get { return Target as IRootSwClusterDesignComponentPrototype; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRootSwComponentPrototype</code>.
        /// </summary> 
        public IRootSwComponentPrototype TargetAsRootSwComponentPrototype
        {
            get { return Target as IRootSwComponentPrototype; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRootSwCompositionPrototype</code>.
        /// </summary> 
        public IRootSwCompositionPrototype TargetAsRootSwCompositionPrototype
        {
            get { return Target as IRootSwCompositionPrototype; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRoughEstimateHeapUsage</code>.
        /// </summary> 
        public IRoughEstimateHeapUsage TargetAsRoughEstimateHeapUsage
        {
            get { return Target as IRoughEstimateHeapUsage; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRoughEstimateOfExecutionTime</code>.
        /// </summary> 
        public IRoughEstimateOfExecutionTime TargetAsRoughEstimateOfExecutionTime
        {
            get { return Target as IRoughEstimateOfExecutionTime; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRoughEstimateStackUsage</code>.
        /// </summary> 
        public IRoughEstimateStackUsage TargetAsRoughEstimateStackUsage
        {
            get { return Target as IRoughEstimateStackUsage; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRptComponent</code>.
        /// </summary> 
        public IRptComponent TargetAsRptComponent
        {
            get { return Target as IRptComponent; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRptContainer</code>.
        /// </summary> 
        public IRptContainer TargetAsRptContainer
        {
            get { return Target as IRptContainer; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRptExecutableEntity</code>.
        /// </summary> 
        public IRptExecutableEntity TargetAsRptExecutableEntity
        {
            get { return Target as IRptExecutableEntity; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRptExecutableEntityEvent</code>.
        /// </summary> 
        public IRptExecutableEntityEvent TargetAsRptExecutableEntityEvent
        {
            get { return Target as IRptExecutableEntityEvent; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRptExecutionContext</code>.
        /// </summary> 
        public IRptExecutionContext TargetAsRptExecutionContext
        {
            get { return Target as IRptExecutionContext; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRptProfile</code>.
        /// </summary> 
        public IRptProfile TargetAsRptProfile
        {
            get { return Target as IRptProfile; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRptServicePoint</code>.
        /// </summary> 
        public IRptServicePoint TargetAsRptServicePoint
        {
            get { return Target as IRptServicePoint; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRteEventInCompositionSeparation</code>.
        /// </summary> 
        public IRteEventInCompositionSeparation TargetAsRteEventInCompositionSeparation
        {
            get { return Target as IRteEventInCompositionSeparation; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRteEventInCompositionToOsTaskProxyMapping</code>.
        /// </summary> 
        public IRteEventInCompositionToOsTaskProxyMapping TargetAsRteEventInCompositionToOsTaskProxyMapping
        {
            get { return Target as IRteEventInCompositionToOsTaskProxyMapping; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRteEventInSystemSeparation</code>.
        /// </summary> 
        public IRteEventInSystemSeparation TargetAsRteEventInSystemSeparation
        {
            get { return Target as IRteEventInSystemSeparation; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRteEventInSystemToOsTaskProxyMapping</code>.
        /// </summary> 
        public IRteEventInSystemToOsTaskProxyMapping TargetAsRteEventInSystemToOsTaskProxyMapping
        {
            get { return Target as IRteEventInSystemToOsTaskProxyMapping; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRunnableEntity</code>.
        /// </summary> 
        public IRunnableEntity TargetAsRunnableEntity
        {
            get { return Target as IRunnableEntity; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRunnableEntityGroup</code>.
        /// </summary> 
        public IRunnableEntityGroup TargetAsRunnableEntityGroup
        {
            get { return Target as IRunnableEntityGroup; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">IRuntimeError</code>.
        /// </summary> 
        public IRuntimeError TargetAsRuntimeError
        {
            get { return Target as IRuntimeError; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">ISdgAggregationWithVariation</code>.
        /// </summary> 
        public ISdgAggregationWithVariation TargetAsSdgAggregationWithVariation
        {
            get { return Target as ISdgAggregationWithVariation; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">ISdgClass</code>.
        /// </summary> 
        public ISdgClass TargetAsSdgClass
        {
            get { return Target as ISdgClass; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">ISdgDef</code>.
        /// </summary> 
        public ISdgDef TargetAsSdgDef
        {
            get { return Target as ISdgDef; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">ISdgForeignReference</code>.
        /// </summary> 
        public ISdgForeignReference TargetAsSdgForeignReference
        {
            get { return Target as ISdgForeignReference; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">ISdgForeignReferenceWithVariation</code>.
        /// </summary> 
        public ISdgForeignReferenceWithVariation TargetAsSdgForeignReferenceWithVariation
        {
            get { return Target as ISdgForeignReferenceWithVariation; }
            set { Target = value; }
        }
        /// <summary>
        /// Returns the <code public="false">Target</code> as <code public="false">ISdgPrimitiveAttribute</code>.
        /// </summary> 
        public ISdgPrimitiveAttribute TargetAsSdgPrimitiveAttribute
        {
            // Like every view above, this returns null on a kind mismatch instead of throwing.
            get { return Target as ISdgPrimitiveAttribute; }
            // The last property in the list, but the rule is the same: the write replaces the one
            // shared Target.
            set { Target = value; }
        }

    }
}
