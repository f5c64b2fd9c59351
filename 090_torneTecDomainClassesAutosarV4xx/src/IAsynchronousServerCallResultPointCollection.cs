using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// List of asynchronous server call result points addressable by short name through a settable
    /// indexer; AddNew accepts an optional short name that defaults to null when omitted.
    /// </summary>
    public interface IAsynchronousServerCallResultPointCollection : IAutosarObjectCollection<IAsynchronousServerCallResultPoint>, IList<IAsynchronousServerCallResultPoint>, ICollection<IAsynchronousServerCallResultPoint>, IEnumerable<IAsynchronousServerCallResultPoint>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        IAsynchronousServerCallResultPoint this[string shortName] { get; set; }

        IAsynchronousServerCallResultPoint AddNew(string shortName = null);
    }
}
