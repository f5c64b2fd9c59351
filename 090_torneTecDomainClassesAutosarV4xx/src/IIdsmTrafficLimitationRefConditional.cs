namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Multiplicity: 0..*.
    /// </summary>
    public partial interface IIdsmTrafficLimitationRefConditional : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IHasVariationPoint
    {
        // Properties
        // Reference element
        IIdsmTrafficLimitationObjectRef IdsmTrafficLimitationRef { get; }
    }
}
