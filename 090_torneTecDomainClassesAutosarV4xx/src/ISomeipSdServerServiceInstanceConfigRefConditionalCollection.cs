namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Provides strongly typed access to members of the <see cref="ISomeipSdServerServiceInstanceConfigRefConditional">ISomeipSdServerServiceInstanceConfigRefConditional</see> collection.
    /// </summary>
    public partial interface ISomeipSdServerServiceInstanceConfigRefConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISomeipSdServerServiceInstanceConfigRefConditional>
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
        new ISomeipSdServerServiceInstanceConfigRefConditional AddNew();
    }
}
