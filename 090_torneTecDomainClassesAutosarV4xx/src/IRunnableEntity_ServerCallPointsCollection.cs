/*
 * One collection that holds both asynchronous and synchronous server call points. It offers typed
 * filtering and creation for each kind.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IRunnableEntity_ServerCallPointsCollection : IAutosarObjectCollection<IRunnableEntity_ServerCallPoint>
    {
        new IRunnableEntity_ServerCallPoint this[string shortName]
        {
            get;
            set;
        }
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IRunnableEntity_ServerCallPoint;
        /// <summary>
        /// Generic creation method. TT must be a reference type that implements the server call
        /// point interface, and the short name may be omitted.
        /// </summary>
        TT AddNew<TT>(string shortName = null) where TT : class, IRunnableEntity_ServerCallPoint;
        IAsynchronousServerCallPoint AddNewAsynchronousServerCallPoint(string shortName = null);
        ISynchronousServerCallPoint AddNewSynchronousServerCallPoint(string shortName = null);
    }
}
