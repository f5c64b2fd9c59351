namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// List of all <see cref="torneTec.DomainClasses.Autosar.V4xx.IIeee1722TpAcfBusObjectRef" /> elements.
    /// </summary>
    public partial interface IIeee1722TpAcfBusObjectRefCollection : IAutosarObjectCollection<IIeee1722TpAcfBusObjectRef>, System.Collections.Generic.IList<IIeee1722TpAcfBusObjectRef>, System.Collections.Generic.ICollection<IIeee1722TpAcfBusObjectRef>, System.Collections.Generic.IEnumerable<IIeee1722TpAcfBusObjectRef>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        /// <summary>
        /// Tries to create a new child element, add it to <c>this</c> collection and return it to the caller.<br />
        /// </summary>
        /// <returns>The new child element object or <c>null</c> if the element couldn't created.</returns>
        IIeee1722TpAcfBusObjectRef AddNew();
    }
}
