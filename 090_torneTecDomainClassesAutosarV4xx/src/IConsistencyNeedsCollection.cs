using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// List of consistency needs that can also be looked up by shortName.
	/// </summary>
	public interface IConsistencyNeedsCollection : IAutosarObjectCollection<IConsistencyNeeds>, IList<IConsistencyNeeds>, ICollection<IConsistencyNeeds>, IEnumerable<IConsistencyNeeds>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase {
		
		/// <summary>
		/// Provides access to the collections elements by specifying its shortName.
		/// </summary>
		IConsistencyNeeds this[string shortName]{
			// Lookup by shortName in addition to the usual index by position.
			get;
			set;
		}
		
		/// <summary>
		/// Create a new instance of a ConsistencyNeeds object.
		/// </summary>
		IConsistencyNeeds AddNew(string shortName = null);
	}
}
