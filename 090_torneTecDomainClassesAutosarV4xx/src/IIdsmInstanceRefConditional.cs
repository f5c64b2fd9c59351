namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Multiplicity: 0..*.
    /// </summary>
    public partial interface IIdsmInstanceRefConditional : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IHasVariationPoint
    {
        // Properties
        // Reference element
        IIdsmInstanceObjectRef IdsmInstanceRef { get; }
    }
}
