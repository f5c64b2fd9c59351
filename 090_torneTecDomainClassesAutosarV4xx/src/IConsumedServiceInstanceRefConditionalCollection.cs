using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Indexer by shortName returns the general referrable type and is get-only.
	/// </summary>
	public interface IConsumedServiceInstanceRefConditionalCollection : IAutosarObjectCollection<IConsumedServiceInstanceRefConditional>, IList<IConsumedServiceInstanceRefConditional>, ICollection<IConsumedServiceInstanceRefConditional>, IEnumerable<IConsumedServiceInstanceRefConditional>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase {
		
		/// <summary>
		/// Provides access to the collections elements by specifying its shortName.
		/// </summary>
		IAutosarReferrableObject this[string shortName]{
			get;
		}
		
		/// <summary>
		/// Create a new instance of a ConsumedServiceInstanceRefConditional object.
		/// </summary>
		IConsumedServiceInstanceRefConditional AddNew();
	}
}
