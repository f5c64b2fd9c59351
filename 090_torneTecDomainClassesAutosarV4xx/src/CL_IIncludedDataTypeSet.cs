namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class describes a set of data types that are usable in a certain context and that are based on a common initialization requirement.
    /// </summary>
    public interface IIncludedDataTypeSet : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
    {
        /// <summary>
        /// Referenced data types that share a common initialization requirement; the list is edited
        /// in place.
        /// </summary>
        IAutosarDataTypeObjectRefCollection DataTypeRefs { get; }
        
        /// <summary>
        /// Prefix for literals; CreateLiteralPrefix replaces any existing value.
        /// </summary>
        IIdentifier LiteralPrefix { get; set; }
        
        /// <summary>
        /// Creates and returns a new instance of type Identifier and set it as the value of LiteralPrefix.
        /// </summary>
        /// <returns>
        /// The newly created instance.
        /// </returns>
        IIdentifier CreateLiteralPrefix();
    }
    
    
    /// <summary>
    /// A collection of atpObject, which manages index-based access (via System.Collections.Generic.IList&lt;T&gt;) 
    /// as well as scrolling.
    /// </summary>
    public interface IIncludedDataTypeSetCollection : IAutosarObjectCollection<IIncludedDataTypeSet>, System.Collections.Generic.IList<IIncludedDataTypeSet>, System.Collections.Generic.ICollection<IIncludedDataTypeSet>, System.Collections.Generic.IEnumerable<IIncludedDataTypeSet>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        
        /// <summary>
        /// Creates a new instance of type IncludedDataTypeSet and inserts 
        /// it at the last position of the collection.
        /// </summary>
        /// <returns>
        /// The newly created instance.
        /// </returns>
        IIncludedDataTypeSet AddNew();
    }
}
