using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// List of consumed service instances with shortName lookup.
	/// </summary>
	public interface IConsumedServiceInstanceCollection : IAutosarObjectCollection<IConsumedServiceInstance>, IList<IConsumedServiceInstance>, ICollection<IConsumedServiceInstance>, IEnumerable<IConsumedServiceInstance>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase {
		
		/// <summary>
		/// Provides access to the collections elements by specifying its shortName.
		/// </summary>
		IConsumedServiceInstance this[string shortName]{
			get;
			set;
		}
		
		/// <summary>
		/// Create a new instance of a ConsumedServiceInstance object.
		/// </summary>
		IConsumedServiceInstance AddNew(string shortName = null);
	}
}
