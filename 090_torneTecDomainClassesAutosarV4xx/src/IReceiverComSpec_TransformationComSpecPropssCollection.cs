/*
 * Typed collection of transformation com spec props for a receiver com spec. It offers a generic
 * AddNew, one named AddNew per concrete kind, subcollections filtered by subtype, and lookup by
 * short name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IReceiverComSpec_TransformationComSpecPropssCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IReceiverComSpec_TransformationComSpecProps>
    {
    #region Methods

        TT AddNew<TT>() where TT : class, IReceiverComSpec_TransformationComSpecProps;

        IEndToEndTransformationComSpecProps AddNewEndToEndTransformationComSpecProps();

        IUserDefinedTransformationComSpecProps AddNewUserDefinedTransformationComSpecProps();

        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IReceiverComSpec_TransformationComSpecProps;

        /// <summary>
        /// The new modifier hides an inherited indexer; the result is the referrable base type, so
        /// callers cast it to the kind they need.
        /// </summary>
        new torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }

    #endregion

    }
}
