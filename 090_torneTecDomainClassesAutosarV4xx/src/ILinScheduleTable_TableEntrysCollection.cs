using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents an AUTOSAR TABLE-ENTRY_LIN-SCHEDULE-TABLE meta-class.
    /// </summary>
    public partial interface ILinScheduleTable_TableEntrysCollection : IAutosarObjectCollection<ILinScheduleTable_TableEntry>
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
        /// Gets a collection of type <see cref="IAutosarObjectSubcollection{TSub}"/>,
        /// which contains all items of this collection that are of type TSub.
        /// </summary>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ILinScheduleTable_TableEntry;

        /// <summary>
        /// Adds a new element of type TT to the collection.
        /// </summary>
        TT AddNew<TT>() where TT : class, ILinScheduleTable_TableEntry;


        /// <summary>
		/// Adds a new element of type <see cref="IApplicationEntry"/> to the collection.
		/// </summary>
		IApplicationEntry AddNewApplicationEntry();
		/// <summary>
		/// Adds a new element of type <see cref="IAssignFrameId"/> to the collection.
		/// </summary>
		IAssignFrameId AddNewAssignFrameId();
		/// <summary>
		/// Adds a new element of type <see cref="IAssignFrameIdRange"/> to the collection.
		/// </summary>
		IAssignFrameIdRange AddNewAssignFrameIdRange();
		/// <summary>
		/// Adds a new element of type <see cref="IAssignNad"/> to the collection.
		/// </summary>
		IAssignNad AddNewAssignNad();
		/// <summary>
		/// Adds a new element of type <see cref="IConditionalChangeNad"/> to the collection.
		/// </summary>
		IConditionalChangeNad AddNewConditionalChangeNad();
		/// <summary>
		/// Adds a new element of type <see cref="IDataDumpEntry"/> to the collection.
		/// </summary>
		IDataDumpEntry AddNewDataDumpEntry();
		/// <summary>
		/// Adds a new element of type <see cref="IFreeFormat"/> to the collection.
		/// </summary>
		IFreeFormat AddNewFreeFormat();
		/// <summary>
		/// Adds a new element of type <see cref="ISaveConfigurationEntry"/> to the collection.
		/// </summary>
		ISaveConfigurationEntry AddNewSaveConfigurationEntry();
		/// <summary>
		/// Adds a new element of type <see cref="IUnassignFrameId"/> to the collection.
		/// </summary>
		IUnassignFrameId AddNewUnassignFrameId();
	}
}
