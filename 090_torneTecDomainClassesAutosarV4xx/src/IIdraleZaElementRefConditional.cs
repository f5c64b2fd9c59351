namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Conditional reference to an IdraleZaElement.
    /// </summary>
    public partial interface IIdraleZaElementRefConditional : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IHasVariationPoint
    {
        // Properties
        // Reference element
        IIdraleZaElementObjectRef IdraleZaElementRef { get; }
    }
}
