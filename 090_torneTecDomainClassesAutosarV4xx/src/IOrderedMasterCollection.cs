/*
 * Declares a list of ordered entries with an AddNew method that returns the entry type. An entry's
 * position is its IList index.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IOrderedMasterCollection : IAutosarObjectCollection<IOrderedMaster>, IList<IOrderedMaster>
	{
		IOrderedMaster AddNew();
	}
}
