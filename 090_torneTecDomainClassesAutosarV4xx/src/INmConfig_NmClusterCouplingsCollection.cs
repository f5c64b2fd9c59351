using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection with element type INmConfig_NmClusterCoupling.
    /// </summary>
    public interface INmConfig_NmClusterCouplingsCollection : IAutosarObjectCollection<INmConfig_NmClusterCoupling>
    {
        #region this[]
        /// <summary>
        /// Indexer access via shortName (if exists).
        /// </summary>
        /// <param name="shortName">shortName of an existing element in this collection.</param>
        /// <returns>The found element if any, otherwise null.</returns>
        IAutosarReferrableObject this[string shortName] { get; }
        #endregion

        #region GetSubcollection<>()
        /// <summary>
        /// Retrieves the subcollection of all items of the desired type TSub.
        /// </summary>
        /// <typeparam name="TSub">Type of desired subcollection items.</typeparam>
        /// <returns>The subcollection of all items of type TSub.</returns>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, INmConfig_NmClusterCoupling;
        #endregion

        #region AddNew
        /// <summary>
        /// Adds a new element of type TT to the collection.
        /// </summary>
        /// <typeparam name="TT">Desired type of the new element.</typeparam>
        /// <returns>The new element.</returns>
        TT AddNew<TT>() where TT : class, INmConfig_NmClusterCoupling;

        /// <summary>
        /// Typed shortcuts for AddNew with a fixed concrete coupling type. Unlike the other
        /// collections, these take no shortName, and this collection's indexer returns only
        /// IAutosarReferrableObject and has no setter. Couplings are therefore meant to be reached
        /// by enumeration or GetSubcollection rather than by name, and lookups by shortName return
        /// null for them.
        /// </summary>
        ICanNmClusterCoupling AddNewCanNmClusterCoupling();
        IFlexrayNmClusterCoupling AddNewFlexrayNmClusterCoupling();
        IUdpNmClusterCoupling AddNewUdpNmClusterCoupling();
        #endregion
    }
}
