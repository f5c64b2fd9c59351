using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface IPerInstanceMemorySizeCollection : IAutosarObjectCollection<IPerInstanceMemorySize>, IList<IPerInstanceMemorySize>, ICollection<IPerInstanceMemorySize>, IEnumerable<IPerInstanceMemorySize>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		/// <summary>
		/// Indexed access to element with given shortName
		/// </summary>
		IAutosarReferrableObject this[string shortName] {get;}

		/// <summary>
		/// Adds a new IPerInstanceMemorySize
		/// </summary>
		IPerInstanceMemorySize AddNew();
	}
}
