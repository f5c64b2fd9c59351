using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface IPerInstanceMemoryCollection : IAutosarObjectCollection<IPerInstanceMemory>, IList<IPerInstanceMemory>, ICollection<IPerInstanceMemory>, IEnumerable<IPerInstanceMemory>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		/// <summary>
		/// Indexed access to element with given shortName
		/// </summary>
		IPerInstanceMemory this[string shortName] {get; set;}

		/// <summary>
		/// Adds a new IPerInstanceMemory
		/// </summary>
		IPerInstanceMemory AddNew(string shortName = null);
	}
}
