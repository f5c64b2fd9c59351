using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The server call points of a runnable entity of one kind.
    /// </summary>
    public interface IRunnableServerCallPointCollection<TSub> : System.Collections.Generic.IEnumerable<TSub>
        where TSub : class, IRunnableEntity_ServerCallPoint
    {
        void Add(TSub item);

        int Count { get; }
    }
}
