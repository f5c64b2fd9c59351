namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// A collection of atpObject, which manages index-based access (via System.Collections.Generic.IList&lt;T&gt;) 
    /// as well as scrolling.
    /// </summary>
    public interface IImpositionTimeCollection : IAutosarObjectCollection<IImpositionTime>, System.Collections.Generic.IList<IImpositionTime>, System.Collections.Generic.ICollection<IImpositionTime>, System.Collections.Generic.IEnumerable<IImpositionTime>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        
        /// <summary>
        /// Gets or sets a contained element in the collection by its short name.
        /// </summary>
        /// <param name="shortName">
        /// Contained element name.
        /// </param>
        /// <returns>
        /// Contained element.
        /// </returns>
        IImpositionTime this[string shortName] { get; set; }
        
        /// <summary>
        /// Creates a new instance of type ImpositionTime and inserts 
        /// it at the last position of the collection.
        /// </summary>
        /// <param name="shortName">
        /// Value of the short name of the new object. If this param is null
        /// no short name will be applied.
        /// </param>
        /// <returns>
        /// The newly created instance.
        /// </returns>
        IImpositionTime AddNew(string shortName = null);
    }
}
