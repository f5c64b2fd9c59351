/*
 * Declares a list of task proxy references whose AddNew method returns a reference of that type.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IOsTaskProxyObjectRefCollection : IAutosarObjectCollection<IOsTaskProxyObjectRef>, IList<IOsTaskProxyObjectRef>
	{
		IOsTaskProxyObjectRef AddNew();
	}
}
