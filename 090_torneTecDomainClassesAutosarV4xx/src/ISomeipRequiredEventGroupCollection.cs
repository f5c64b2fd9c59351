namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Provides strongly typed access to members of the <see cref="ISomeipRequiredEventGroup">ISomeipRequiredEventGroup</see> collection.
    /// </summary>
    public partial interface ISomeipRequiredEventGroupCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISomeipRequiredEventGroup>
    {

        /// <summary>
        ///  (ISomeipRequiredEventGroup)
        /// </summary>
        ISomeipRequiredEventGroup this[string shortName]
        {
            // The key is the unique short name that was given to AddNew.
            get;
            set;
        }

        /// <summary>
        /// Add new member. 
        /// </summary>
        /// <param name="shortName">Unique short name of the object. Optional.</param>
        new ISomeipRequiredEventGroup AddNew(string shortName = null);
    }
}
