namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Reference to IdsmInstance. Multiplicity: 0..1.
    /// </summary>
    public partial interface IIdsmInstanceObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        // Properties
        /// <summary>
        /// (Derived attribute that represents the role '/*' in requests)
        /// </summary>
        IdsmInstanceSubtypesEnum Dest { get; set; }

        /// <summary>
        /// (Derived role that represents the role '/*' in requests)
        /// Target of the reference.
        /// </summary>
        IIdsmInstance Target { get; set; }
    }
}
