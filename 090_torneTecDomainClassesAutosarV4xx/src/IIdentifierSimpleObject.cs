namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Multiplicity: 0..1.
    /// </summary>
    public partial interface IIdentifierSimpleObject : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
    {
        // Properties
        // Attributes (simple / referencing)

        // attribute optional
        string Value { get; set; }
    }
}
