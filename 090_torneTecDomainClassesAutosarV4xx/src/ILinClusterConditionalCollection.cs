using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-CLUSTER-CONDITIONAL meta-class.
	/// </summary>
	public partial interface ILinClusterConditionalCollection : IAutosarObjectCollection<ILinClusterConditional>
	{


        #region Indexer

        /// <summary>
        /// Gets an item from the collection.
        /// </summary>
        /// <param name="shortName">The short name of the item to get.</param>
        /// <returns>An object of type <see cref="IAutosarReferrableObject"/>.</returns>
        IAutosarReferrableObject this[string shortName] { get; }

        #endregion

		/// <summary>
		/// Adds a new element of type <see cref="ILinClusterConditional"/> to the collection.
		/// </summary>
		ILinClusterConditional AddNew();
	}
}
