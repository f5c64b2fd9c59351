using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-SCHEDULE-TABLE meta-class.
	/// </summary>
	public partial interface ILinScheduleTable : IIdentifiable
	{
        /// <summary>
        /// Gets or sets the AUTOSAR RESUME-POSITION attribute value of the element as <see cref="ResumePosition?"/> object.
        /// </summary>
        ResumePosition ResumePosition { get; set; }

		/// <summary>
		/// Returns true, if the AUTOSAR <see cref="ResumePosition"/> attribute exists.
		/// </summary>
		bool HasResumePosition { get; set; }
        /// <summary>
        /// Gets or sets the AUTOSAR RUN-MODE attribute value of the element as <see cref="RunMode?"/> object.
        /// </summary>
        RunMode RunMode { get; set; }

        /// <summary>
        /// Returns true, if the AUTOSAR <see cref="RunMode"/> attribute exists.
        /// </summary>
        bool HasRunMode { get; set; }
		/// <summary>
		/// Gets the collection of AUTOSAR TABLE-ENTRYS elements.
		/// </summary>
		ILinScheduleTable_TableEntrysCollection TableEntrys { get; }
	}
	/// <summary>
	/// Represents an AUTOSAR LIN-SCHEDULE-TABLE meta-class.
	/// </summary>
	public partial interface ILinScheduleTableCollection : IAutosarObjectCollection<ILinScheduleTable>
	{
        #region Indexer

        /// <summary>
        /// Gets and sets an item from the collection.
        /// </summary>
        /// <param name="shortName">The short name of the item to get.</param>
        /// <returns>An object of type <see cref="ILinScheduleTable"/>.</returns>
        ILinScheduleTable this[string shortName] { get; set; }

        #endregion

		/// <summary>
		/// Adds a new element of type <see cref="ILinScheduleTable"/> to the collection.
		/// </summary>
		ILinScheduleTable AddNew(string shortName = null);
	}
}
