using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection with element type INmCluster_NmNode.
    /// </summary>
    public interface INmCluster_NmNodesCollection : IAutosarObjectCollection<INmCluster_NmNode>
    {
        #region this[]
        /// <summary>
        /// Indexer access via shortName (if exists).
        /// </summary>
        /// <param name="shortName">shortName of an existing element in this collection.</param>
        /// <returns>The found element if any, otherwise null.</returns>
        INmCluster_NmNode this[string shortName] { get; set; }
        #endregion

        #region GetSubcollection<>()
        /// <summary>
        /// Retrieves the subcollection of all items of the desired type TSub.
        /// </summary>
        /// <typeparam name="TSub">Type of desired subcollection items.</typeparam>
        /// <returns>The subcollection of all items of type TSub.</returns>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, INmCluster_NmNode;
        #endregion

        #region AddNew
        /// <summary>
        /// Adds a new element of type TT to the collection.
        /// </summary>
        /// <param name="shortName">shortName of the new element (optional).</param>
        /// <typeparam name="TT">Desired type of the new element.</typeparam>
        /// <returns>The new element.</returns>
        TT AddNew<TT>(string shortName = null) where TT : class, INmCluster_NmNode;

        /// <summary>
        /// Typed shortcuts for AddNew with a fixed concrete node type, each taking the same
        /// optional shortName. Like AddNew, the new node is added to this collection and returned,
        /// so the caller configures it afterwards. Passing no shortName leaves naming to the
        /// implementation, and the shortName indexer can then only find the node once a name is
        /// set.
        /// </summary>
        ICanNmNode AddNewCanNmNode(string shortName = null);
        IFlexrayNmNode AddNewFlexrayNmNode(string shortName = null);
        IJ1939NmNode AddNewJ1939NmNode(string shortName = null);
        IUdpNmNode AddNewUdpNmNode(string shortName = null);
        #endregion
    }
}
