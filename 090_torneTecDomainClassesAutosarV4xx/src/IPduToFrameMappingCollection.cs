using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface IPduToFrameMappingCollection : IAutosarObjectCollection<IPduToFrameMapping>, IList<IPduToFrameMapping>, ICollection<IPduToFrameMapping>, IEnumerable<IPduToFrameMapping>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		/// <summary>
		/// Indexed access to element with given shortName
		/// </summary>
		IPduToFrameMapping this[string shortName] {get; set;}

		/// <summary>
		/// Adds a new IPduToFrameMapping
		/// </summary>
		IPduToFrameMapping AddNew(string shortName = null);
	}
}
