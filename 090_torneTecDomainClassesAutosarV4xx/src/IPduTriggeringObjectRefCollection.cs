using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface IPduTriggeringObjectRefCollection : IAutosarObjectCollection<IPduTriggeringObjectRef>, IList<IPduTriggeringObjectRef>, ICollection<IPduTriggeringObjectRef>, IEnumerable<IPduTriggeringObjectRef>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		/// <summary>
		/// 	
		/// Adds a new IPduTriggeringObjectRef
		/// </summary>
		IPduTriggeringObjectRef AddNew();
	}
}
