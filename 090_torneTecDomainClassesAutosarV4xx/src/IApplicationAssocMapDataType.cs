namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to define application Associative Map data types.
    /// Tags:atp.Status=draft
    /// </summary>
    public interface IApplicationAssocMapDataType : IApplicationCompositeDataType, GalroDorPackage_Element
    {
        /// <summary>
        /// Specifies the key attribute of an associative map.
        /// This SubElement is a clone of "applicationCompositeDataTypeSubElement"
        /// and has the same semantics to avoid the tight attribute naming conflict between
        /// "shortName" and "key".
        /// Tags:atp.Splitkey=shortName,atp.Status=draft
        /// </summary>
        IApplicationAssocMapElement? Key { get; set; }
        /// <summary>
        /// Creates the key element of the map. The short name is optional, and the result is never
        /// null by its type. The key has its own property because the standard avoids a naming
        /// clash between "shortName" and "key".
        /// </summary>
        IApplicationAssocMapElement CreateKey(string? shortName = null);

        /// <summary>
        /// Specifies the value attribute of an associative map
        /// collection.
        /// Tags:atp.Splitkey=shortName,atp.Status=draft
        /// </summary>
        IApplicationAssocMapElement? Value { get; set; }
        /// <summary>
        /// Creates the value element of the map. It follows the same pattern as CreateKey, with an
        /// optional short name and a non-null result.
        /// </summary>
        IApplicationAssocMapElement CreateValue(string? shortName = null);
    }
}
