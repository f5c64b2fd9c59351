namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Provides strongly typed access to members of the <see cref="ISomeipTpConnection">ISomeipTpConnection</see> collection.
    /// </summary>
    public partial interface ISomeipTpConnectionCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISomeipTpConnection>
    {

        /// <summary>
        /// Add new member. 
        /// </summary>
        new ISomeipTpConnection AddNew();
    }
}
