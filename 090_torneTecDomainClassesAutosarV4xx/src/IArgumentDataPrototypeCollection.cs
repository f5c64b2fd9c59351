/*
 * Ordered list of argument prototypes also addressable by short name; the name indexer has a
 * setter, and AddNew accepts an optional short name that defaults to null.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IArgumentDataPrototypeCollection : IAutosarObjectCollection<IArgumentDataPrototype>, IList<IArgumentDataPrototype>, ICollection<IArgumentDataPrototype>, IEnumerable<IArgumentDataPrototype>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        IArgumentDataPrototype this[string shortName] { get; set; }

        IArgumentDataPrototype AddNew(string shortName = null);
    }
}
