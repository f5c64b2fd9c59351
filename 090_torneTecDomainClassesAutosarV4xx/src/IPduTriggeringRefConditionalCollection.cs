using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface IPduTriggeringRefConditionalCollection : IAutosarObjectCollection<IPduTriggeringRefConditional>, IList<IPduTriggeringRefConditional>, ICollection<IPduTriggeringRefConditional>, IEnumerable<IPduTriggeringRefConditional>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		/// <summary>
		/// Indexed access to element with given shortName
		/// </summary>
		IAutosarReferrableObject this[string shortName] {get;}

		/// <summary>
		/// Adds a new IPduTriggeringRefConditional
		/// </summary>
		IPduTriggeringRefConditional AddNew();
	}
}
