using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A reference to the SwComponentPrototypes associated containing the RTE event.
    /// </summary>
	public interface ISwComponentPrototypeObjectRefCollection : IAutosarObjectCollection<ISwComponentPrototypeObjectRef>
	{

        #region methods

        /// <summary>
        /// Adds a new element to the collection. Use this method instead of the 'new' operator to create new elements for this collection.
        /// </summary>
        ISwComponentPrototypeObjectRef AddNew();

        #endregion methods
	}
}
