using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// AUTOSAR V4.0.0/V4.5.2, Class UserDefinedClusterConditional.
    /// The purpose of this meta-element is to group a set of concrete conditional tailoring parameters,
    /// (specified as part of the "container" and/or Callbacks) which are dedicated to configure a concrete UserDefinedCluster
    /// variant. ConditionalProperties aggregating the current instance at the RolePort "props" structures all tailoring parameter attributes belonging
    /// to one concrete variant. In case of a variant the tailoring parameters aggregated by "props" must all be taken into consideration.*/
    /// </summary>
    public partial interface IUserDefinedClusterConditionalCollection : IAutosarObjectCollection<IUserDefinedClusterConditional>
    {
        #region Accessors
        /// <summary>
        /// Gets the IUserDefinedClusterConditional identified by the provided short name.
        /// </summary>
        /// <param name="shortName">Short name of the IUserDefinedClusterConditional.</param>
        new IAutosarReferrableObject this[string shortName]
        {
            // The indexer hides the base one with new and returns IAutosarReferrableObject, not
            // IUserDefinedClusterConditional. Callers must cast the result to use
            // conditional-specific members.
            get;
        }
        #endregion Accessors

        #region Creation
        /// <summary>
        /// Creates a new IUserDefinedClusterConditional and adds it to the collection
        /// </summary>
        /// <returns>The newly created IUserDefinedClusterConditional</returns>
        new IUserDefinedClusterConditional AddNew();
        #endregion Creation
    }
}
