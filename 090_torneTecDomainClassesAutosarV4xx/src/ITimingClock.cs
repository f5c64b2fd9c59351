using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>AUTOSAR M2 Domain Class</para>
    /// </summary>
    public interface ITimingClock : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IHasVariationPoint
    {
        /// <summary>
        /// <para>Platform time bases of this timing clock for which timing accuracy is stated.</para>
        /// </summary>
        IGlobalTimeDomainRefConditionalCollection PlatformTimeBases { get; }
    }
    /// <summary>
    /// <para>AUTOSAR M2 Collection Class</para>
    /// <para>Reference concept for a collection.</para>
    /// </summary>
    public interface ITimingClockObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Type of the referenced object
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.TimingClockSubtypesEnum Dest { get; set; }
        /// <summary>
        /// Shortcut to the referenced object as soon as it is resolved.
        /// </summary>
        new torneTec.DomainClasses.Autosar.V4xx.ITimingClock Target { get; set; }
    }
    /// <summary>
    /// <para>AUTOSAR M2 Domain Class</para>
    /// </summary>
    public interface ITimingClockSyncAccuracy : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IHasVariationPoint
    {
        /// <summary>
        /// The related timing clocks show mutually a synchronization accuracy as specified by this value.
        /// </summary>
        IMultidimensionalTime Accuracy { get; set; }
        /// <summary>
        /// <para>The lower timing clock whose accuracy with respect to the top timing clock of a global time domain is stated.</para>
        /// </summary>
        ITimingClockObjectRef LowerRef { get; }
        /// <summary>
        /// <para>The top timing clock whose accuracy with respect to the lower timing clock of a global time domain is stated.</para>
        /// </summary>
        ITimingClockObjectRef UpperRef { get; }
        /// <summary>
        /// The related timing clocks show mutually a synchronization accuracy as specified by this value.
        /// </summary>
        IMultidimensionalTime CreateAccuracy();
    }
    /// <summary>
    /// <para>AUTOSAR M2 Collection Class</para>
    /// <para>M2 collection class for package (ATP-Model) element collection.</para>
    /// </summary>
    public interface ITimingClockSyncAccuracyCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ITimingClockSyncAccuracy>
    {
        /// <summary>
        /// The indexer hides the base indexer so that a lookup by short name returns a typed sync
        /// accuracy entry.
        /// </summary>
        new ITimingClockSyncAccuracy this[string shortName] { get; set; }
        /// <summary>
        /// A null short name is permitted; the entry can be named later through its identifiable
        /// properties.
        /// </summary>
        new ITimingClockSyncAccuracy AddNew(string shortName = null);
    }
    /// <summary>
    /// <para>AUTOSAR M2 Domain Class</para>
    /// </summary>
    public interface ITimingCondition : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IHasVariationPoint
    {
        /// <summary>
        /// Represents a formula to be used for a condition.
        /// </summary>
        ITimingConditionFormula TimingConditionFormula { get; set; }
        /// <summary>
        /// Represents a formula to be used for a condition.
        /// </summary>
        ITimingConditionFormula CreateTimingConditionFormula();
    }
    /// <summary>
    /// <para>AUTOSAR M2 Collection Class</para>
    /// <para>M2 collection class for package (ATP-Model) element collection.</para>
    /// </summary>
    public interface ITimingConditionCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ITimingCondition>
    {
        /// <summary>
        /// The indexer hides the base indexer so that a lookup by short name returns a typed timing
        /// condition.
        /// </summary>
        new ITimingCondition this[string shortName] { get; set; }
        /// <summary>
        /// A null short name is permitted when adding a new timing condition.
        /// </summary>
        new ITimingCondition AddNew(string shortName = null);
    }
    /// <summary>
    /// <para>AUTOSAR M2 Domain Class</para>
    /// <para>Defines formulas used for conditions.</para>
    /// </summary>
    public interface ITimingConditionFormula : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IFormulaExpression
    {
        /// <summary>
        /// Defines formulas used for conditions.
        /// </summary>
        ITimingConditionFormula_MixedContentItemsCollection MixedContentItems { get; }
    }
    /// <summary>
    /// <para>AUTOSAR M2 Collection Class</para>
    /// <para>Mixed collection class aggregating all MixedContentItem children of TimingConditionFormula.</para>
    /// </summary>
    public interface ITimingConditionFormula_MixedContentItemsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ITimingConditionFormula_MixedContentItem>
    {
        /// <summary>
        /// Formula items keep their insertion order. GetSubcollection returns only the items of one
        /// subtype, and AddNew appends an item of that subtype.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ITimingConditionFormula_MixedContentItem; new TT AddNew<TT>() where TT : class, ITimingConditionFormula_MixedContentItem;
        /// <summary>
        /// Appends a reference to an operation argument instance, so the formula can test an
        /// argument value.
        /// </summary>
        IAutosarOperationArgumentInstanceObjectRef AddNewAutosarOperationArgumentInstanceObjectRef();
        /// <summary>
        /// Appends a reference to another timing condition, so conditions can be composed from one
        /// another.
        /// </summary>
        ITimingConditionObjectRef AddNewTimingConditionObjectRef();
        /// <summary>
        /// Appends a reference to a timing description event, so the formula can depend on whether
        /// that event occurs.
        /// </summary>
        ITimingDescriptionEventObjectRef AddNewTimingDescriptionEventObjectRef();
        /// <summary>
        /// Appends a reference to a timing mode instance, so the formula can test a mode.
        /// </summary>
        ITimingModeInstanceObjectRef AddNewTimingModeInstanceObjectRef();
        /// <summary>
        /// Appends a reference to a variable instance, so the formula can test a variable value.
        /// </summary>
        IAutosarVariableInstanceObjectRef AddNewAutosarVariableInstanceObjectRef();
        /// <summary>
        /// Appends a literal text piece, such as an operator, between the references in the
        /// formula.
        /// </summary>
        IStringObject AddNewStringObject();
    }
    /// <summary>
    /// <para>AUTOSAR M2 Domain Class</para>
    /// </summary>
    public interface ITimingConditionObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef, ITimingConditionFormula_MixedContentItem
    {
        /// <summary>
        /// Type of the referenced object
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.TimingConditionSubtypesEnum Dest { get; set; }
        /// <summary>
        /// Shortcut to the referenced object as soon as it is resolved.
        /// </summary>
        new torneTec.DomainClasses.Autosar.V4xx.ITimingCondition Target { get; set; }
    }
}
