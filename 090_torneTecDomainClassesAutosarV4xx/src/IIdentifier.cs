namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Identifier. Multiplicity: 0..*.
    /// </summary>
    public partial interface IIdentifier : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifierSimpleObject
    {
        // Properties
        // Attributes (simple / referencing)

        // attribute optional
        string BlueprintValue { get; set; }

        // attribute optional
        string NamePattern { get; set; }
    }
}
