namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// A collection of atpObject, which manages index-based access (via System.Collections.Generic.IList&lt;T&gt;) 
    /// as well as scrolling.
    /// </summary>
    public interface IIeee1722TpAcfConnection_AcfTransportedBussCollection : IAutosarObjectCollection<IIeee1722TpAcfConnection_AcfTransportedBus>, System.Collections.Generic.IList<IIeee1722TpAcfConnection_AcfTransportedBus>, System.Collections.Generic.ICollection<IIeee1722TpAcfConnection_AcfTransportedBus>, System.Collections.Generic.IEnumerable<IIeee1722TpAcfConnection_AcfTransportedBus>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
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
        IIeee1722TpAcfConnection_AcfTransportedBus this[string shortName] { get; set; }
        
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
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IIeee1722TpAcfConnection_AcfTransportedBus;
        
        /// <summary>
        /// Creates a new instance of the specified Ieee1722TpAcfConnection_AcfTransportedBus receiving type TT and inserts 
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
        TT AddNew<TT>(string shortName = null) where TT : class, IIeee1722TpAcfConnection_AcfTransportedBus;
        
        /// <summary>
        /// Creates a new instance of type Ieee1722TpAcfCan and inserts 
        /// it at the last position of the collection.
        /// </summary>
        /// <param name="shortName">
        /// Value of the short name of the new object. If this param is null
        /// no short name will be applied.
        /// </param>
        /// <returns>
        /// The newly created instance.
        /// </returns>
        IIeee1722TpAcfCan AddNewIeee1722TpAcfCan(string shortName = null);
        
        /// <summary>
        /// Creates a new instance of type Ieee1722TpAcfLin and inserts 
        /// it at the last position of the collection.
        /// </summary>
        /// <param name="shortName">
        /// Value of the short name of the new object. If this param is null
        /// no short name will be applied.
        /// </param>
        /// <returns>
        /// The newly created instance.
        /// </returns>
        IIeee1722TpAcfLin AddNewIeee1722TpAcfLin(string shortName = null);
    }
}
