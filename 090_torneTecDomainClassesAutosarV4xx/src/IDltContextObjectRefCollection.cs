/*
 * Ordered list of context references. AddNew takes no short name, which matches an element type
 * that does not derive from IIdentifiable, and it returns the typed reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDltContextObjectRefCollection : IAutosarObjectCollection<IDltContextObjectRef>, System.Collections.Generic.IList<IDltContextObjectRef>, System.Collections.Generic.ICollection<IDltContextObjectRef>, System.Collections.Generic.IEnumerable<IDltContextObjectRef>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		new IDltContextObjectRef AddNew();
	}
}
