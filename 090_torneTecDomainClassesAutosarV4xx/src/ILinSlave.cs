using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-SLAVE meta-class.
	/// </summary>
	public partial interface ILinSlave : ICommunicationController, ILinCommunicationController, IEcuInstance_CommController, IMachineDesign_CommunicationController
	{
		/// <summary>
		/// Gets the collection of AUTOSAR LIN-SLAVE-VARIANTS elements.
		/// </summary>
		ILinSlaveConditionalCollection LinSlaveVariants { get; }
	}
	/// <summary>
	/// Represents an AUTOSAR LIN-SLAVE-CONDITIONAL meta-class.
	/// </summary>
	public partial interface ILinSlaveConditionalCollection : IAutosarObjectCollection<ILinSlaveConditional>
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
		/// Adds a new element of type <see cref="ILinSlaveConditional"/> to the collection.
		/// </summary>
		ILinSlaveConditional AddNew();
	}
}
