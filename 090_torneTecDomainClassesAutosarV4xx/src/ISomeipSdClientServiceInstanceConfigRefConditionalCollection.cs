namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Provides strongly typed access to members of the <see cref="ISomeipSdClientServiceInstanceConfigRefConditional">ISomeipSdClientServiceInstanceConfigRefConditional</see> collection.
    /// </summary>
    public partial interface ISomeipSdClientServiceInstanceConfigRefConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISomeipSdClientServiceInstanceConfigRefConditional>
    {

        /// <summary>
        /// Referrable object with the given short name.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            // The result is the base referrable type, so callers must cast it.
            get;
        }

        /// <summary>
        /// Add new member. 
        /// </summary>
        new ISomeipSdClientServiceInstanceConfigRefConditional AddNew();
    }
}
