/*
 * List of image-map areas; AddNew takes no name and returns a new area, and unlike named
 * collections there is no short-name indexer.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IAreaCollection : IAutosarObjectCollection<IArea>, IList<IArea>, ICollection<IArea>, IEnumerable<IArea>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        IArea AddNew();
    }
}
