namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to create a new type of reference that is conditional. In addition to the reference that is described by the Conditional Reference, this meta-class provides the variation point in order to disable the reference.
    /// </summary>
    public interface IIeee1722TpConnectionRefConditional : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IHasVariationPoint
    {
        /// <summary>
        /// Read-only reference; the variation point of the enclosing element decides whether it
        /// applies.
        /// </summary>
        IIeee1722TpConnectionObjectRef IeeE1722TpConnectionRef { get; }
    }
    
    
    /// <summary>
    /// A collection of atpObject, which manages index-based access (via System.Collections.Generic.IList&lt;T&gt;) 
    /// as well as scrolling.
    /// </summary>
    public interface IIeee1722TpConnectionRefConditionalCollection : IAutosarObjectCollection<IIeee1722TpConnectionRefConditional>, System.Collections.Generic.IList<IIeee1722TpConnectionRefConditional>, System.Collections.Generic.ICollection<IIeee1722TpConnectionRefConditional>, System.Collections.Generic.IEnumerable<IIeee1722TpConnectionRefConditional>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        
        /// <summary>
        /// Gets a contained element in the collection by its short name.
        /// </summary>
        /// <param name="shortName">
        /// Contained element name.
        /// </param>
        /// <returns>
        /// Contained element.
        /// </returns>
        IAutosarReferrableObject this[string shortName] { get; }
        
        /// <summary>
        /// Creates a new instance of type Ieee1722TpConnectionRefConditional and inserts 
        /// it at the last position of the collection.
        /// </summary>
        /// <returns>
        /// The newly created instance.
        /// </returns>
        IIeee1722TpConnectionRefConditional AddNew();
    }
}
