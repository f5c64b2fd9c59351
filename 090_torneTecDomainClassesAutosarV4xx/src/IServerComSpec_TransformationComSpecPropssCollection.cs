#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml.Serialization;


    /// <summary>
    /// The collection class that holds objects of type IServerComSpec_TransformationComSpecProps.
    /// </summary>
    public interface IServerComSpec_TransformationComSpecPropssCollection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IServerComSpec_TransformationComSpecProps>
    {
        /// <summary>
        /// Hides the base indexer with a read-only lookup by short name. It returns the general
        /// referrable type, so callers must cast to reach the concrete props type.
        /// </summary>
        new torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            // There is no setter, unlike the other short-name indexers in this set. Entries cannot
            // be replaced by name through this collection.
            get;
        }
        #region Methods

        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub: class, IServerComSpec_TransformationComSpecProps;

        /// <summary>
        /// Creates a new object of the specified type TT.
        /// </summary>
        /// <typeparam name="TT">
        /// Type of the new object (type parameter must implement IServerComSpec_TransformationComSpecProps).
        /// </typeparam>
        /// <returns>
        /// The new object ready for use.
        /// </returns>
        TT AddNew<TT>() where TT : class, IServerComSpec_TransformationComSpecProps;

        IEndToEndTransformationComSpecProps AddNewEndToEndTransformationComSpecProps();

        IUserDefinedTransformationComSpecProps AddNewUserDefinedTransformationComSpecProps();
        #endregion
    }
}
