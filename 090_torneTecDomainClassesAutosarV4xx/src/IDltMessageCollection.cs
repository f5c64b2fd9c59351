/*
 * Message list that can be looked up by index or by short name. The typed indexer hides an
 * inherited one, and AddNew accepts an optional short name that defaults to null.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDltMessageCollection : IAutosarObjectCollection<IDltMessage>, System.Collections.Generic.IList<IDltMessage>, System.Collections.Generic.ICollection<IDltMessage>, System.Collections.Generic.IEnumerable<IDltMessage>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		new IDltMessage this[string shortName] { get; set; }
		IDltMessage AddNew(string shortName = null);
	}
}
