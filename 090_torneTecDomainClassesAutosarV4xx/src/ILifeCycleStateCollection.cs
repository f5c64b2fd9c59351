using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIFE-CYCLE-STATE meta-class.
	/// </summary>
	public partial interface ILifeCycleStateCollection : IAutosarObjectCollection<ILifeCycleState>
	{
        #region Indexer

        /// <summary>
        /// Gets and sets an item from the collection.
        /// </summary>
        /// <param name="shortName">The short name of the item to get.</param>
        /// <returns>An object of type <see cref="ILifeCycleState"/>.</returns>
        ILifeCycleState this[string shortName] { get; set; }

        #endregion

		/// <summary>
		/// Adds a new element of type <see cref="ILifeCycleState"/> to the collection.
		/// </summary>
		ILifeCycleState AddNew(string shortName = null);
	}
}
