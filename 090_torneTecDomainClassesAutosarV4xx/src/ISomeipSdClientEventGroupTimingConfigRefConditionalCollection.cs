namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Provides strongly typed access to members of the <see cref="ISomeipSdClientEventGroupTimingConfigRefConditional">ISomeipSdClientEventGroupTimingConfigRefConditional</see> collection.
    /// </summary>
    public partial interface ISomeipSdClientEventGroupTimingConfigRefConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISomeipSdClientEventGroupTimingConfigRefConditional>
    {

        /// <summary>
        /// Referrable object with the given short name.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            // The lookup returns the base referrable type, not a conditional, so callers must cast
            // the result.
            get;
        }

        /// <summary>
        /// Add new member. 
        /// </summary>
        new ISomeipSdClientEventGroupTimingConfigRefConditional AddNew();
    }
}
