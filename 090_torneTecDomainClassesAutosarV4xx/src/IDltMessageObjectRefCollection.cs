/*
 * Ordered list of message references. The parameterless AddNew redeclares an inherited member with
 * new, so it returns the typed reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDltMessageObjectRefCollection : IAutosarObjectCollection<IDltMessageObjectRef>, System.Collections.Generic.IList<IDltMessageObjectRef>, System.Collections.Generic.ICollection<IDltMessageObjectRef>, System.Collections.Generic.IEnumerable<IDltMessageObjectRef>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		new IDltMessageObjectRef AddNew();
	}
}
