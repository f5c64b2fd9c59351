using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents a collection of ISwAxisCont objects.
	/// </summary>
	public interface ISwAxisContCollection : IAutosarObjectCollection<ISwAxisCont>
	{
        #region properties methods Item

        /// <summary>
        /// Gets the first element whose short name matches the string argument. Note: The order of the objects in the collection is not defined.
        /// </summary>
        IAutosarReferrableObject this[string shortName] { get; } 
        #endregion methods properties Item

        #region methods

        /// <summary>
        /// Adds a new element to the collection, having the optional argument shortName as name. Use this method instead of the 'new' operator to create new elements for this collection.
        /// </summary>
        ISwAxisCont AddNew();

        #endregion methods
	}
}
