using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents a collection of ISwComponentType_Port objects.
    /// </summary>
    public interface ISwComponentType_PortsCollection : IAutosarObjectCollection<ISwComponentType_Port>
	{
        #region properties methods Item

        /// <summary>
        /// Gets or sets the element that has the given shortName. Note: Prefer using the method div.GetElementByName to imporve readability of your code.
        /// </summary>
	    ISwComponentType_Port this[string shortName] { get; set; } 
        #endregion methods properties Item

        #region methods GetSubcollection

        /// <summary>
        /// Returns the specified subcollection of this collection. It'll be empty if this collection does not contain objects of the specified subelement type.
        /// </summary>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>( ) where TSub: class, ISwComponentType_Port; 
        #endregion methods GetSubcollection

		#region methods AddNew

		/// <summary>
		/// Returns the specified object in the collection, or creates it, if the collection does not already contain it. Note: This method provides no type safety. Because of that it may throw exceptions at runtime. Recommended alternative: GetSubcollection, which returns a type safe collection that is derived from the present one.
		/// </summary>
		TT AddNew<TT>(string shortName = null) where TT: class, ISwComponentType_Port;

        /// <summary>
        /// Adds a new PPortPrototype object to this collection (the object will be 'incarnated', too).
        /// </summary>
        IPPortPrototype AddNewPPortPrototype(string shortName = null);

        /// <summary>
        /// Adds a new PrPortPrototype object to this collection (the object will be 'incarnated', too).
        /// </summary>
        IPrPortPrototype AddNewPrPortPrototype(string shortName = null);

        /// <summary>
        /// Adds a new RPortPrototype object to this collection (the object will be 'incarnated', too).
        /// </summary>
        IRPortPrototype AddNewRPortPrototype(string shortName = null);
		#endregion methods AddNew
	}
}
