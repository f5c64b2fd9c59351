using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface IPduActivationRoutingGroupCollection : IAutosarObjectCollection<IPduActivationRoutingGroup>, IList<IPduActivationRoutingGroup>, ICollection<IPduActivationRoutingGroup>, IEnumerable<IPduActivationRoutingGroup>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		/// <summary>
		/// Indexed access to element with given shortName
		/// </summary>
		IPduActivationRoutingGroup this[string shortName] {get; set;}

		/// <summary>
		/// Adds a new IPduActivationRoutingGroup
		/// </summary>
		IPduActivationRoutingGroup AddNew(string shortName = null);
	}
}
