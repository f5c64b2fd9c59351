using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents a collection of ISwComponentPrototype objects.
	/// </summary>
	public interface ISwComponentPrototypeCollection : IAutosarObjectCollection<ISwComponentPrototype>
	{
        #region properties methods Item

        /// <summary>
        /// Gets or sets the element that has the given shortName. Note: Prefer using the method div.GetElementByName to imporve readability of your code.
        /// </summary>
	    ISwComponentPrototype this[string shortName] { get; set; } 
        #endregion methods properties Item

        #region methods

        /// <summary>
        /// Adds a new element to the collection, having the optional argument shortName as name. Use this method instead of the 'new' operator to create new elements for this collection.
        /// </summary>
        ISwComponentPrototype AddNew(string shortName = null);

        #endregion methods
	}
}
