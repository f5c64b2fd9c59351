namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Multiplicity: 0..*.
    /// </summary>
    public partial interface IIdsmRateLimitationRefConditional : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IHasVariationPoint
    {
        // Properties
        // Reference element
        IIdsmRateLimitationObjectRef IdsmRateLimitationRef { get; }
    }
}
