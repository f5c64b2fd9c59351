namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Provides strongly typed access to members of the <see cref="ISomeipRemoteUnicastConfigObjectRef">ISomeipRemoteUnicastConfigObjectRef</see> collection.
    /// </summary>
    public partial interface ISomeipRemoteUnicastConfigObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISomeipRemoteUnicastConfigObjectRef>
    {

        /// <summary>
        /// Add new member. 
        /// </summary>
        new ISomeipRemoteUnicastConfigObjectRef AddNew();
    }
}
