namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Multiplicity: 0..1.
    /// </summary>
    public partial interface IIeee1722TpAcfBusObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        // Properties
        /// <summary>
        /// (Derived attribute that represents the role '/*' in requests)
        /// </summary>
        Ieee1722TpAcfBusSubtypesEnum Dest { get; set; }

        /// <summary>
        /// (Derived role that represents the role '/*' in requests)
        /// Target of the reference.
        /// </summary>
        IIeee1722TpAcfBus Target { get; set; }

        /// <summary>
        /// (The role '/Can' represents the role '/*' in requests) Target of the reference.
        /// </summary>
        IIeee1722TpAcfCan TargetAsIeee1722TpAcfCan { get; set; }

        /// <summary>
        /// (The role '/Lin' represents the role '/*' in requests) Target of the reference.
        /// </summary>
        IIeee1722TpAcfLin TargetAsIeee1722TpAcfLin { get; set; }
    }
}
