using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection with element type INmConfig_NmCluster.
    /// </summary>
    public interface INmConfig_NmClustersCollection : IAutosarObjectCollection<INmConfig_NmCluster>
    {
        #region this[]
        /// <summary>
        /// Indexer access via shortName (if exists).
        /// </summary>
        /// <param name="shortName">shortName of an existing element in this collection.</param>
        /// <returns>The found element if any, otherwise null.</returns>
        INmConfig_NmCluster this[string shortName] { get; set; }
        #endregion

        #region GetSubcollection<>()
        /// <summary>
        /// Retrieves the subcollection of all items of the desired type TSub.
        /// </summary>
        /// <typeparam name="TSub">Type of desired subcollection items.</typeparam>
        /// <returns>The subcollection of all items of type TSub.</returns>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, INmConfig_NmCluster;
        #endregion

        #region AddNew
        /// <summary>
        /// Adds a new element of type TT to the collection.
        /// </summary>
        /// <param name="shortName">shortName of the new element (optional).</param>
        /// <typeparam name="TT">Desired type of the new element.</typeparam>
        /// <returns>The new element.</returns>
        TT AddNew<TT>(string shortName = null) where TT : class, INmConfig_NmCluster;

        /// <summary>
        /// Typed shortcuts for AddNew, one per concrete cluster type, each with an optional
        /// shortName. This list includes a LIN cluster, which has no matching factory among the
        /// node shortcuts of INmCluster_NmNodesCollection. Callers building a LIN cluster must
        /// therefore create its nodes by another route, and should check before assuming symmetry
        /// between cluster and node kinds.
        /// </summary>
        ICanNmCluster AddNewCanNmCluster(string shortName = null);
        IFlexrayNmCluster AddNewFlexrayNmCluster(string shortName = null);
        IJ1939NmCluster AddNewJ1939NmCluster(string shortName = null);
        ILinNmCluster AddNewLinNmCluster(string shortName = null);
        IUdpNmCluster AddNewUdpNmCluster(string shortName = null);
        #endregion
    }
}
