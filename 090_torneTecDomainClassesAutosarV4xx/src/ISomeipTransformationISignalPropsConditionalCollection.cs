namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Provides strongly typed access to members of the <see cref="ISomeipTransformationISignalPropsConditional">ISomeipTransformationISignalPropsConditional</see> collection.
    /// </summary>
    public partial interface ISomeipTransformationISignalPropsConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISomeipTransformationISignalPropsConditional>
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
        new ISomeipTransformationISignalPropsConditional AddNew();
    }
}
