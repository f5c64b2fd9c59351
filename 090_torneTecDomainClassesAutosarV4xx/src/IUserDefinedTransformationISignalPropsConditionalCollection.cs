using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// AUTOSAR V4.0.0/V4.5.2, Class UserDefinedTransformationISignalPropsConditional.
    /// This represents a variant with the capability to configure the ISignal which references this variant with the capability to support different values of the ISignal
    /// in the course of different configured PduToFrameMappings without the need to change both the contents of the ISignal and their transformation configuration.
    /// E.g a transformation property could be with respect to data byte order, which may be affected by a change of the start position of the ISignal
    /// within the SignalIPdu, as such a change determines the system level data byte order for the two different PduToFrameMappings of the referencing
    /// SignalIPdu and which must be defined explicitly on the ISignal.*/
    /// </summary>
    public partial interface IUserDefinedTransformationISignalPropsConditionalCollection : IAutosarObjectCollection<IUserDefinedTransformationISignalPropsConditional>
    {
        #region Accessors
        /// <summary>
        /// Gets the IUserDefinedTransformationISignalPropsConditional identified by the provided short name.
        /// </summary>
        /// <param name="shortName">Short name of the IUserDefinedTransformationISignalPropsConditional.</param>
        new IAutosarReferrableObject this[string shortName]
        {
            // The indexer hides the base one and returns IAutosarReferrableObject, so cast to
            // IUserDefinedTransformationISignalPropsConditional after a lookup.
            get;
        }
        #endregion Accessors

        #region Creation
        /// <summary>
        /// Creates a new IUserDefinedTransformationISignalPropsConditional and adds it to the collection
        /// </summary>
        /// <returns>The newly created IUserDefinedTransformationISignalPropsConditional</returns>
        new IUserDefinedTransformationISignalPropsConditional AddNew();
        #endregion Creation
    }
}
