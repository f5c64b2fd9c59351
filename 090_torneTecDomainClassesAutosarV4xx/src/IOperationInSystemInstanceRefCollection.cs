/*
 * Declares a list of operation-in-system instance references. AddNew returns that element type,
 * and the list has no name indexer.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IOperationInSystemInstanceRefCollection : IAutosarObjectCollection<IOperationInSystemInstanceRef>, IList<IOperationInSystemInstanceRef>
	{
		IOperationInSystemInstanceRef AddNew();
	}
}
