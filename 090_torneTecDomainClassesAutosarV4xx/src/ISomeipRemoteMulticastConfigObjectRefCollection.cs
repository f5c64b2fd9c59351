namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Provides strongly typed access to members of the <see cref="ISomeipRemoteMulticastConfigObjectRef">ISomeipRemoteMulticastConfigObjectRef</see> collection.
    /// </summary>
    public partial interface ISomeipRemoteMulticastConfigObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISomeipRemoteMulticastConfigObjectRef>
    {

        /// <summary>
        /// Add new member. 
        /// </summary>
        new ISomeipRemoteMulticastConfigObjectRef AddNew();
    }
}
