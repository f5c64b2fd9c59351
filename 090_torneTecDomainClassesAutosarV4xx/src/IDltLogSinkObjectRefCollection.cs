/*
 * Ordered list of log sink references. The parameterless AddNew redeclares an inherited member
 * with new, so it returns the typed reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDltLogSinkObjectRefCollection : IAutosarObjectCollection<IDltLogSinkObjectRef>, System.Collections.Generic.IList<IDltLogSinkObjectRef>, System.Collections.Generic.ICollection<IDltLogSinkObjectRef>, System.Collections.Generic.IEnumerable<IDltLogSinkObjectRef>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		new IDltLogSinkObjectRef AddNew();
	}
}
