namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to define application array data types.
    /// This kind of data type is used to represent an array of similar objects, e.g. a field of N floating point values.
    /// Note that the array elements of an array data type are unnamed while ApplicationRecordDataType allows for named elements.
    /// </summary>
    public interface IApplicationArrayDataType : IApplicationCompositeDataType, GalroDorPackage_Element
    {
        /// <summary>
        /// Specifies the dynamicity of an array. If set to XML_TRUE the array is described as fixed size and the size is defined by maxNumberOfElements. If set to XML_FALSE the maxNumberOfElements attribute is interpreted as the initial array size.
        /// Tags:atp.Status=draft
        /// </summary>
        string? DynamicArraySizeProfile { get; set; }

        /// <summary>
        /// The type and sizing information for elements of the array.
        /// 
        /// This shall be considered equivalent to a ApplicationCompositeDataTypeSubelement
        /// with role: arrayElementPrototype. (In this case we can't structurally
        /// use the Subelement scheme since that would cause an attribute name
        /// conflict with "shortName")
        /// Tags:atp.Splitkey=shortName,atp.Status=draft
        /// </summary>
        IApplicationArrayElement? Element { get; set; }
        /// <summary>
        /// Creates the single array element. The short name is optional, and the element is held by
        /// the Element property, not in a list. An array type therefore describes one element
        /// prototype for all of its unnamed entries.
        /// </summary>
        IApplicationArrayElement CreateElement(string? shortName = null);
    }
}
