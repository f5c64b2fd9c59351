using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>AUTOSAR M2 Domain Class</para>
    /// </summary>
    public interface ITimingDescriptionEventChain : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, ITimingDescription, IHasVariationPoint, ITimingExtension_TimingDescription
    {
        /// <summary>
        /// <para>Any consecutive EventChains from the network that are in a before-after relationship may process more than one instance of the asynchronous data in parallel if true.</para>
        /// </summary>
        string IsPipeliningPermitted { get; set; }
        /// <summary>
        /// <para>Stimulus which triggers the event chain</para>
        /// </summary>
        ITimingDescriptionEventObjectRef StimulusRef { get; }
        /// <summary>
        /// <para>Response produced by the event chain</para>
        /// </summary>
        ITimingDescriptionEventObjectRef ResponseRef { get; }
        /// <summary>
        /// <para>IntermediateSegment as part of an EventChain</para>
        /// </summary>
        ITimingDescriptionEventChainObjectRefCollection SegmentRefs { get; }
    }
    /// <summary>
    /// <para>AUTOSAR M2 Collection Class</para>
    /// <para>Reference concept for a collection.</para>
    /// </summary>
    public interface ITimingDescriptionEventChainObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Type of the referenced object
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventChainSubtypesEnum Dest { get; set; }
        /// <summary>
        /// Shortcut to the referenced object as soon as it is resolved.
        /// </summary>
        new torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEventChain Target { get; set; }
    }
    /// <summary>
    /// <para>AUTOSAR M2 Collection Class</para>
    /// <para>Reference collection for child TimingDescriptionEventChainObjectRef.</para>
    /// </summary>
    public interface ITimingDescriptionEventChainObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ITimingDescriptionEventChainObjectRef>
    {
        /// <summary>
        /// Each call appends a new, unresolved reference; the segment order in this collection
        /// follows the order of the calls.
        /// </summary>
        new ITimingDescriptionEventChainObjectRef AddNew();
    }
    /// <summary>
    /// <para>AUTOSAR M2 Collection Class</para>
    /// <para>Reference concept for a collection.</para>
    /// </summary>
    public interface ITimingDescriptionEventObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef, ITimingConditionFormula_MixedContentItem, ITdEventOccurrenceExpressionFormula_MixedContentItem
    {
        /// <summary>
        /// Type of the referenced object
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionEventSubtypesEnum Dest { get; set; }
        /// <summary>
        /// Shortcut to the referenced object as soon as it is resolved.
        /// </summary>
        new torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEvent Target { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventBswInternalBehavior.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventBswInternalBehavior TargetAsTdEventBswInternalBehavior { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventBswModeDeclaration.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventBswModeDeclaration TargetAsTdEventBswModeDeclaration { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventBswModule.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventBswModule TargetAsTdEventBswModule { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventComplex.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventComplex TargetAsTdEventComplex { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventFrClusterCycleStart.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventFrClusterCycleStart TargetAsTdEventFrClusterCycleStart { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventFrame.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventFrame TargetAsTdEventFrame { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventFrameEthernet.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventFrameEthernet TargetAsTdEventFrameEthernet { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventIPdu.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventIPdu TargetAsTdEventIPdu { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventISignal.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventISignal TargetAsTdEventISignal { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventModeDeclaration.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventModeDeclaration TargetAsTdEventModeDeclaration { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventOperation.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventOperation TargetAsTdEventOperation { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventServiceInstanceDiscovery.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventServiceInstanceDiscovery TargetAsTdEventServiceInstanceDiscovery { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventServiceInstanceEvent.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventServiceInstanceEvent TargetAsTdEventServiceInstanceEvent { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventServiceInstanceField.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventServiceInstanceField TargetAsTdEventServiceInstanceField { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventServiceInstanceMethod.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventServiceInstanceMethod TargetAsTdEventServiceInstanceMethod { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventSwcInternalBehavior.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventSwcInternalBehavior TargetAsTdEventSwcInternalBehavior { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventSwcInternalBehaviorReference.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventSwcInternalBehaviorReference TargetAsTdEventSwcInternalBehaviorReference { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventTrigger.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventTrigger TargetAsTdEventTrigger { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventTtCanCycleStart.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventTtCanCycleStart TargetAsTdEventTtCanCycleStart { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventVariableDataPrototype.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventVariableDataPrototype TargetAsTdEventVariableDataPrototype { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventVfbPortGroup.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbPortGroup TargetAsTdEventVfbPortGroup { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventVfbReference.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbReference TargetAsTdEventVfbReference { get; set; }
    }
    /// <summary>
    /// <para>AUTOSAR M2 Collection Class</para>
    /// <para>Reference collection for child TimingDescriptionEventObjectRef.</para>
    /// </summary>
    public interface ITimingDescriptionEventObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ITimingDescriptionEventObjectRef>
    {
        /// <summary>
        /// Each call appends a new, unresolved event reference that has to be set before it points
        /// anywhere.
        /// </summary>
        new ITimingDescriptionEventObjectRef AddNew();
    }
    /// <summary>
    /// <para>AUTOSAR M2 Collection Class</para>
    /// <para>Reference concept for a collection.</para>
    /// </summary>
    public interface ITimingDescriptionObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Type of the referenced object
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.TimingDescriptionSubtypesEnum Dest { get; set; }
        /// <summary>
        /// Shortcut to the referenced object as soon as it is resolved.
        /// </summary>
        new torneTec.DomainClasses.Autosar.V4xx.ITimingDescription Target { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventBswInternalBehavior.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventBswInternalBehavior TargetAsTdEventBswInternalBehavior { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventBswModeDeclaration.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventBswModeDeclaration TargetAsTdEventBswModeDeclaration { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventBswModule.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventBswModule TargetAsTdEventBswModule { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventComplex.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventComplex TargetAsTdEventComplex { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventFrClusterCycleStart.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventFrClusterCycleStart TargetAsTdEventFrClusterCycleStart { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventFrame.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventFrame TargetAsTdEventFrame { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventFrameEthernet.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventFrameEthernet TargetAsTdEventFrameEthernet { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventIPdu.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventIPdu TargetAsTdEventIPdu { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventISignal.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventISignal TargetAsTdEventISignal { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventModeDeclaration.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventModeDeclaration TargetAsTdEventModeDeclaration { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventOperation.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventOperation TargetAsTdEventOperation { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventServiceInstanceDiscovery.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventServiceInstanceDiscovery TargetAsTdEventServiceInstanceDiscovery { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventServiceInstanceEvent.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventServiceInstanceEvent TargetAsTdEventServiceInstanceEvent { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventServiceInstanceField.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventServiceInstanceField TargetAsTdEventServiceInstanceField { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventServiceInstanceMethod.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventServiceInstanceMethod TargetAsTdEventServiceInstanceMethod { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventSwcInternalBehavior.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventSwcInternalBehavior TargetAsTdEventSwcInternalBehavior { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventSwcInternalBehaviorReference.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventSwcInternalBehaviorReference TargetAsTdEventSwcInternalBehaviorReference { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventTrigger.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventTrigger TargetAsTdEventTrigger { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventTtCanCycleStart.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventTtCanCycleStart TargetAsTdEventTtCanCycleStart { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventVariableDataPrototype.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventVariableDataPrototype TargetAsTdEventVariableDataPrototype { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventVfbPortGroup.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbPortGroup TargetAsTdEventVfbPortGroup { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TdEventVfbReference.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbReference TargetAsTdEventVfbReference { get; set; }
        /// <summary>
        /// Shortcut to the referenced object if it resolves to a TimingDescriptionEventChain.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEventChain TargetAsTimingDescriptionEventChain { get; set; }
    }
}
