using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Indexer by shortName returns the general referrable type and is get-only, unlike
	/// named-element collections.
	/// </summary>
	public interface IConsumedProvidedServiceInstanceGroupRefConditionalCollection : IAutosarObjectCollection<IConsumedProvidedServiceInstanceGroupRefConditional>, IList<IConsumedProvidedServiceInstanceGroupRefConditional>, ICollection<IConsumedProvidedServiceInstanceGroupRefConditional>, IEnumerable<IConsumedProvidedServiceInstanceGroupRefConditional>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase {
		
		/// <summary>
		/// Provides access to the collections elements by specifying its shortName.
		/// </summary>
		IAutosarReferrableObject this[string shortName]{
			// There is no setter, so elements are added only through AddNew.
			get;
		}
		
		/// <summary>
		/// Create a new instance of a ConsumedProvidedServiceInstanceGroupRefConditional object.
		/// </summary>
		IConsumedProvidedServiceInstanceGroupRefConditional AddNew();
	}
}
