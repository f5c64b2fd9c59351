using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface IPduTriggeringCollection : IAutosarObjectCollection<IPduTriggering>, IList<IPduTriggering>, ICollection<IPduTriggering>, IEnumerable<IPduTriggering>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		/// <summary>
		/// Indexed access to element with given shortName
		/// </summary>
		IPduTriggering this[string shortName] {get; set;}

		/// <summary>
		/// Adds a new IPduTriggering
		/// </summary>
		IPduTriggering AddNew(string shortName = null);
	}
}
