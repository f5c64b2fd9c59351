namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Provides strongly typed access to members of the <see cref="ISomeipServiceDiscovery">ISomeipServiceDiscovery</see> collection.
    /// </summary>
    public partial interface ISomeipServiceDiscoveryCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISomeipServiceDiscovery>
    {

        /// <summary>
        /// Add new member. 
        /// </summary>
        new ISomeipServiceDiscovery AddNew();
    }
}
