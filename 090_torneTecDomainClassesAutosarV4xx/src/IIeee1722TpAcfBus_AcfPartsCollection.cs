namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// A collection of atpObject, which manages index-based access (via System.Collections.Generic.IList&lt;T&gt;) 
    /// as well as scrolling.
    /// </summary>
    public interface IIeee1722TpAcfBus_AcfPartsCollection : IAutosarObjectCollection<IIeee1722TpAcfBus_AcfPart>, System.Collections.Generic.IList<IIeee1722TpAcfBus_AcfPart>, System.Collections.Generic.ICollection<IIeee1722TpAcfBus_AcfPart>, System.Collections.Generic.IEnumerable<IIeee1722TpAcfBus_AcfPart>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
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
        IIeee1722TpAcfBus_AcfPart this[string shortName] { get; set; }
        
        /// <summary>
        /// Returns a typed sub collection of all child elements that can be cast to the passed type.
        /// Note that changes to the sub collection are propagated to this collection and thus 
        /// to the parent object.
        /// </summary>
        /// <typeparam name="TSub">
        /// New type of the contained objects.
        /// </typeparam>
        /// <returns>
        /// Subcollection of contained objects with new type.
        /// </returns>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IIeee1722TpAcfBus_AcfPart;
        
        /// <summary>
        /// Creates a new instance of the specified Ieee1722TpAcfBus_AcfPart receiving type TT and inserts 
        /// it at the last position of the collection.
        /// </summary>
        /// <typeparam name="TT">
        /// The new type of the contained object.
        /// </typeparam>
        /// <param name="shortName">
        /// Value of the short name of the new object. If this param is null
        /// no short name will be applied.
        /// </param>
        /// <returns>
        /// The newly created instance.
        /// </returns>
        TT AddNew<TT>(string shortName = null) where TT : class, IIeee1722TpAcfBus_AcfPart;
        
        /// <summary>
        /// Creates a new instance of type Ieee1722TpAcfCanPart and inserts 
        /// it at the last position of the collection.
        /// </summary>
        /// <param name="shortName">
        /// Value of the short name of the new object. If this param is null
        /// no short name will be applied.
        /// </param>
        /// <returns>
        /// The newly created instance.
        /// </returns>
        IIeee1722TpAcfCanPart AddNewIeee1722TpAcfCanPart(string shortName = null);
        
        /// <summary>
        /// Creates a new instance of type Ieee1722TpAcfLinPart and inserts 
        /// it at the last position of the collection.
        /// </summary>
        /// <param name="shortName">
        /// Value of the short name of the new object. If this param is null
        /// no short name will be applied.
        /// </param>
        /// <returns>
        /// The newly created instance.
        /// </returns>
        IIeee1722TpAcfLinPart AddNewIeee1722TpAcfLinPart(string shortName = null);
    }
}
