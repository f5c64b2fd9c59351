namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Provides strongly typed access to members of the <see cref="ISomeipTpChannel">ISomeipTpChannel</see> collection.
    /// </summary>
    public partial interface ISomeipTpChannelCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISomeipTpChannel>
    {

        /// <summary>
        ///  (ISomeipTpChannel)
        /// </summary>
        ISomeipTpChannel this[string shortName]
        {
            // The key is the unique short name given to AddNew.
            get;
            set;
        }

        /// <summary>
        /// Add new member. 
        /// </summary>
        /// <param name="shortName">Unique short name of the object. Optional.</param>
        new ISomeipTpChannel AddNew(string shortName = null);
    }
}
