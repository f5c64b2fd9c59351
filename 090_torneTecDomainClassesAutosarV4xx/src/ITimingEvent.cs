using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>AUTOSAR M2 Domain Class</para>
    /// <para>Time event that is cyclically activated by the Operating System. The period and offset of the time event is configured at design-time. Represents a soft RTE event.</para>
    /// </summary>
    public interface ITimingEvent : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IAbstractEvent, IRteEvent, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint, ISwcInternalBehavior_Event
    {
        /// <summary>
        /// Offset is only meaningful while HasOffset is true; otherwise its zero value only means
        /// that no offset is stored.
        /// </summary>
        double Offset { get; set; }
        /// <summary>
        /// If true, the actual value for this attribute is available.
        /// </summary>
        bool HasOffset { get; set; }
        /// <summary>
        /// Period is only meaningful while HasPeriod is true, so code using it as a divisor or
        /// interval should check the flag first.
        /// </summary>
        double Period { get; set; }
        /// <summary>
        /// If true, the actual value for this attribute is available.
        /// </summary>
        bool HasPeriod { get; set; }
    }
    /// <summary>
    /// <para>AUTOSAR M2 Collection Class</para>
    /// <para>Reference concept for a collection.</para>
    /// </summary>
    public interface ITimingEventObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Type of the referenced object
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.TimingEventSubtypesEnum Dest { get; set; }
        /// <summary>
        /// Shortcut to the referenced object as soon as it is resolved.
        /// </summary>
        new torneTec.DomainClasses.Autosar.V4xx.ITimingEvent Target { get; set; }
    }
    /// <summary>
    /// <para>AUTOSAR M2 Domain Class</para>
    /// </summary>
    public interface ITimingExtension : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IPackageableElement, IHasVariationPoint
    {
        /// <summary>
        /// <para>Represents the timing clock that is used for event timestamping.</para>
        /// </summary>
        ITdletZoneClockCollection TimingClocks { get; }
        /// <summary>
        /// The property name keeps the plural form of the model element as it is, and each entry is
        /// looked up by its short name.
        /// </summary>
        ITimingClockSyncAccuracyCollection TimingClockSyncAccuracys { get; }
        /// <summary>
        /// <para>Represents a configuration of a timing condition in the context of timing descriptions and their mapping to constraints.</para>
        /// </summary>
        ITimingConditionCollection TimingConditions { get; }
        /// <summary>
        /// <para>Set of Timing Description in the object context.</para>
        /// </summary>
        ITimingExtension_TimingDescriptionsCollection TimingDescriptions { get; }
        /// <summary>
        /// <para>Set of Timing Constraints in the object context.</para>
        /// </summary>
        ITimingExtension_TimingGuaranteesCollection TimingGuarantees { get; }
        /// <summary>
        /// Requirements sit in a separate collection from guarantees, so the same constraint type
        /// can be stated either as required or as guaranteed.
        /// </summary>
        ITimingExtension_TimingRequirementsCollection TimingRequirements { get; }
        /// <summary>
        /// <para>Container to define timing variables, timing modes and timing arguments used to configure timing conditions for constraints</para>
        /// </summary>
        ITimingExtensionResource TimingResource { get; set; }
        /// <summary>
        /// <para>Container to define timing variables, timing modes and timing arguments used to configure timing conditions for constraints</para>
        /// </summary>
        ITimingExtensionResource CreateTimingResource(string shortName = null);
    }
    /// <summary>
    /// <para>AUTOSAR M2 Domain Class</para>
    /// </summary>
    public interface ITimingExtensionResource : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable
    {
        /// <summary>
        /// <para>Set of arguments local to TimingExtensionResource used for specifying timing conditions</para>
        /// </summary>
        IAutosarOperationArgumentInstanceCollection TimingArguments { get; }
        /// <summary>
        /// <para>Set of local modes to be used in timing conditions</para>
        /// </summary>
        ITimingModeInstanceCollection TimingModes { get; }
        /// <summary>
        /// <para>Set of Timing variables local to TimingExtensionResource used for specifying timing conditions</para>
        /// </summary>
        IAutosarVariableInstanceCollection TimingVariables { get; }
    }
    /// <summary>
    /// <para>AUTOSAR M2 Collection Class</para>
    /// <para>M2 collection class for package (ATP-Model) element collection.</para>
    /// </summary>
    public interface ITimingExtension_TimingDescriptionsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ITimingExtension_TimingDescription>
    {
        /// <summary>
        /// The indexer hides the base indexer so that a lookup by short name returns a typed timing
        /// description entry.
        /// </summary>
        new ITimingExtension_TimingDescription this[string shortName] { get; set; }
        /// <summary>
        /// GetSubcollection narrows the entries to one description subtype, and AddNew creates an
        /// entry of the given subtype with an optional short name.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ITimingExtension_TimingDescription; new TT AddNew<TT>(string shortName = null) where TT : class, ITimingExtension_TimingDescription;
        /// <summary>
        /// <para>Represents a timing description for a timing event.</para>
        /// </summary>
        ITdEventBswInternalBehavior AddNewTdEventBswInternalBehavior(string shortName = null);
        /// <summary>
        /// <para>Represents a timing description for a timing event.</para>
        /// </summary>
        ITdEventBswModeDeclaration AddNewTdEventBswModeDeclaration(string shortName = null);
        /// <summary>
        /// <para>Represents a timing description for a timing event.</para>
        /// </summary>
        ITdEventBswModule AddNewTdEventBswModule(string shortName = null);
        /// <summary>
        /// <para>Timing description event whose occurrence is specified by a timing expression.</para>
        /// </summary>
        ITdEventComplex AddNewTdEventComplex(string shortName = null);
        /// <summary>
        /// <para>Represents a timing description for a timing event.</para>
        /// </summary>
        ITdEventFrClusterCycleStart AddNewTdEventFrClusterCycleStart(string shortName = null);
        /// <summary>
        /// <para>Represents a timing description for a timing event.</para>
        /// </summary>
        ITdEventFrame AddNewTdEventFrame(string shortName = null);
        /// <summary>
        /// <para>Represents a timing description for a timing event.</para>
        /// </summary>
        ITdEventFrameEthernet AddNewTdEventFrameEthernet(string shortName = null);
        /// <summary>
        /// <para>Represents the occurrence of a timing description for a timing event.</para>
        /// </summary>
        ITdEventIPdu AddNewTdEventIPdu(string shortName = null);
        /// <summary>
        /// <para>Represents a timing description for a timing event that focus for a special ISignal of an IPdu.</para>
        /// </summary>
        ITdEventISignal AddNewTdEventISignal(string shortName = null);
        /// <summary>
        /// <para>Represents a timing description for a timing event.</para>
        /// </summary>
        ITdEventModeDeclaration AddNewTdEventModeDeclaration(string shortName = null);
        /// <summary>
        /// <para>Represents a timing description for a timing event.</para>
        /// </summary>
        ITdEventOperation AddNewTdEventOperation(string shortName = null);
        /// <summary>
        /// <para>Represents a timing description for a service instance discovery event in SOME/IP.</para>
        /// </summary>
        ITdEventServiceInstanceDiscovery AddNewTdEventServiceInstanceDiscovery(string shortName = null);
        /// <summary>
        /// <para>Represents a timing description for a service instance eventgroup in SOME/IP.</para>
        /// </summary>
        ITdEventServiceInstanceEvent AddNewTdEventServiceInstanceEvent(string shortName = null);
        /// <summary>
        /// <para>Represents a timing description for a service instance field in SOME/IP.</para>
        /// </summary>
        ITdEventServiceInstanceField AddNewTdEventServiceInstanceField(string shortName = null);
        /// <summary>
        /// <para>Represents a timing description for a service instance method in SOME/IP.</para>
        /// </summary>
        ITdEventServiceInstanceMethod AddNewTdEventServiceInstanceMethod(string shortName = null);
        /// <summary>
        /// <para>Represents a timing description for a timing event.</para>
        /// </summary>
        ITdEventSwcInternalBehavior AddNewTdEventSwcInternalBehavior(string shortName = null);
        /// <summary>
        /// Creates a timing description that refers to internal behavior of a software component; a
        /// null short name is allowed.
        /// </summary>
        ITdEventSwcInternalBehaviorReference AddNewTdEventSwcInternalBehaviorReference(string shortName = null);
        /// <summary>
        /// <para>Represents a timing description for a timing event.</para>
        /// </summary>
        ITdEventTrigger AddNewTdEventTrigger(string shortName = null);
        /// <summary>
        /// <para>Represents a timing description for a timing event.</para>
        /// </summary>
        ITdEventTtCanCycleStart AddNewTdEventTtCanCycleStart(string shortName = null);
        /// <summary>
        /// <para>Represents a timing description for a timing event.</para>
        /// </summary>
        ITdEventVariableDataPrototype AddNewTdEventVariableDataPrototype(string shortName = null);
        /// <summary>
        /// <para>Represents a timing description for a timing event.</para>
        /// </summary>
        ITdEventVfbPortGroup AddNewTdEventVfbPortGroup(string shortName = null);
        /// <summary>
        /// <para>Represents a timing description for a timing event.</para>
        /// </summary>
        ITdEventVfbReference AddNewTdEventVfbReference(string shortName = null);
        /// <summary>
        /// <para>Represents a timing description for an event chain.</para>
        /// </summary>
        ITimingDescriptionEventChain AddNewTimingDescriptionEventChain(string shortName = null);
    }
}
