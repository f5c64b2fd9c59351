namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Provides strongly typed access to members of the <see cref="ISomeipServiceVersion">ISomeipServiceVersion</see> collection.
    /// </summary>
    public partial interface ISomeipServiceVersionCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISomeipServiceVersion>
    {

        /// <summary>
        /// Add new member. 
        /// </summary>
        new ISomeipServiceVersion AddNew();
    }
}
