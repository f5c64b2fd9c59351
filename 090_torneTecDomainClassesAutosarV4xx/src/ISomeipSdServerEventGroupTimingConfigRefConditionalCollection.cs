namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Provides strongly typed access to members of the <see cref="ISomeipSdServerEventGroupTimingConfigRefConditional">ISomeipSdServerEventGroupTimingConfigRefConditional</see> collection.
    /// </summary>
    public partial interface ISomeipSdServerEventGroupTimingConfigRefConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISomeipSdServerEventGroupTimingConfigRefConditional>
    {

        /// <summary>
        /// Referrable object with the given short name.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            // The lookup returns the base referrable type, so callers must cast it.
            get;
        }

        /// <summary>
        /// Add new member. 
        /// </summary>
        new ISomeipSdServerEventGroupTimingConfigRefConditional AddNew();
    }
}
