/*
 * Declares a time value held as a plain double, and a variation-point form whose content is a
 * mixed collection of items. Items are added through a generic AddNew or through typed factories
 * for a string or for system constant references.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>AUTOSAR M2 Domain Class</para>
    /// </summary>
    public interface ITimeValueObject : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        /// <summary>
        /// Unlike the optional doubles of the time sync interfaces, this value has no companion Has
        /// flag.
        /// </summary>
        double Value { get; set; }
    }
    /// <summary>
    /// <para>AUTOSAR M2 Domain Class</para>
    /// </summary>
    public interface ITimeValueValueVariationPoint : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IAttributeValueVariationPoint, IFormulaExpression, IVariationPointProxy_ValueAccess
    {
        /// <summary>
        /// Read-only, so items are changed through the collection rather than by replacing it.
        /// </summary>
        ITimeValueValueVariationPoint_MixedContentItemsCollection MixedContentItems { get; }
    }
    /// <summary>
    /// <para>AUTOSAR M2 Collection Class</para>
    /// <para>Mixed collection class aggregating all MixedContentItem children of TimeValueValueVariationPoint.</para>
    /// </summary>
    public interface ITimeValueValueVariationPoint_MixedContentItemsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ITimeValueValueVariationPoint_MixedContentItem>
    {
        /// <summary>
        /// Unlike the time sync and timing collections, this AddNew takes no short name argument.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ITimeValueValueVariationPoint_MixedContentItem; new TT AddNew<TT>() where TT : class, ITimeValueValueVariationPoint_MixedContentItem;
        ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef();
        ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef();
        /// <summary>
        /// Adds a string item to the same collection that holds the reference items.
        /// </summary>
        IStringObject AddNewStringObject();
    }
}
