using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents a collection of ISwCalprmAxis objects.
	/// </summary>
	public interface ISwCalprmAxisCollection : IAutosarObjectCollection<ISwCalprmAxis>
	{

        #region methods

        /// <summary>
        /// Adds a new element to the collection, having the optional argument shortName as name. Use this method instead of the 'new' operator to create new elements for this collection.
        /// </summary>
        ISwCalprmAxis AddNew();

        #endregion methods
	}
}
