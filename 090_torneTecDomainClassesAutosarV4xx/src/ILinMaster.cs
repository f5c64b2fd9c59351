using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-MASTER meta-class.
	/// </summary>
	public partial interface ILinMaster : ICommunicationController, ILinCommunicationController, IEcuInstance_CommController, IMachineDesign_CommunicationController
	{
		/// <summary>
		/// Gets the collection of AUTOSAR LIN-MASTER-VARIANTS elements.
		/// </summary>
		ILinMasterConditionalCollection LinMasterVariants { get; }
	}
	/// <summary>
	/// Represents an AUTOSAR LIN-MASTER-CONDITIONAL meta-class.
	/// </summary>
	public partial interface ILinMasterConditionalCollection : IAutosarObjectCollection<ILinMasterConditional>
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
		/// Adds a new element of type <see cref="ILinMasterConditional"/> to the collection.
		/// </summary>
		ILinMasterConditional AddNew();
	}
}
