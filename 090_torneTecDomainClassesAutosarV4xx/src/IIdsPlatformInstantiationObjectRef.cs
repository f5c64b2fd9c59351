namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Reference to IdsPlatformInstantiation. Multiplicity: 0..1.
    /// </summary>
    public partial interface IIdsPlatformInstantiationObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        // Properties
        /// <summary>
        /// (Derived attribute that represents the role '/*' in requests)
        /// </summary>
        IdsPlatformInstantiationSubtypesEnum Dest { get; set; }

        /// <summary>
        /// (Derived role that represents the role '/*' in requests)
        /// Target of the reference.
        /// </summary>
        IIdsPlatformInstantiation Target { get; set; }
    }
}
