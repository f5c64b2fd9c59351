using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// AUTOSAR V4.0.0/V4.5.2, Class UserDefinedCommunicationControllerConditional.
    /// The purpose of this meta-element is to group a set of concrete conditional tailoring parameters,
    /// (specified as part of the CommunicationController and/or Callbacks) which are dedicated to configure a concrete UserDefinedCommunicationController
    /// variant. ConditionalProperties aggregating the current instance at the RolePort "props" structures all tailoring parameter attributes belonging
    /// to one concrete variant. In case of a variant the tailoring parameters aggregated by "props" must all be taken into consideration.*/
    /// </summary>
    public partial interface IUserDefinedCommunicationControllerConditionalCollection : IAutosarObjectCollection<IUserDefinedCommunicationControllerConditional>
    {
        #region Accessors
        /// <summary>
        /// Gets the IUserDefinedCommunicationControllerConditional identified by the provided short name.
        /// </summary>
        /// <param name="shortName">Short name of the IUserDefinedCommunicationControllerConditional.</param>
        new IAutosarReferrableObject this[string shortName]
        {
            // The indexer hides the base one and returns IAutosarReferrableObject, so a cast to
            // IUserDefinedCommunicationControllerConditional is needed after a lookup.
            get;
        }
        #endregion Accessors

        #region Creation
        /// <summary>
        /// Creates a new IUserDefinedCommunicationControllerConditional and adds it to the collection
        /// </summary>
        /// <returns>The newly created IUserDefinedCommunicationControllerConditional</returns>
        new IUserDefinedCommunicationControllerConditional AddNew();
        #endregion Creation
    }
}
