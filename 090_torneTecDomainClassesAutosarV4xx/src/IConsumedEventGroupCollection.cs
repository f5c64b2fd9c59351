using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// List of consumed event groups with shortName lookup.
	/// </summary>
	public interface IConsumedEventGroupCollection : IAutosarObjectCollection<IConsumedEventGroup>, IList<IConsumedEventGroup>, ICollection<IConsumedEventGroup>, IEnumerable<IConsumedEventGroup>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase {
		
		/// <summary>
		/// Provides access to the collections elements by specifying its shortName.
		/// </summary>
		IConsumedEventGroup this[string shortName]{
			get;
			set;
		}
		
		/// <summary>
		/// Create a new instance of a ConsumedEventGroup object.
		/// </summary>
		IConsumedEventGroup AddNew(string shortName = null);
	}
}
