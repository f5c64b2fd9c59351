/*
 * Ordered list contract for constant-specification mappings, each pairing an application-level and
 * an implementation-level constant reference.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Mapping items are not identifiable, so there is no shortName indexer and AddNew takes no
	/// name.
	/// </summary>
	public interface IConstantSpecificationMappingCollection : IAutosarObjectCollection<IConstantSpecificationMapping>, IList<IConstantSpecificationMapping>, ICollection<IConstantSpecificationMapping>, IEnumerable<IConstantSpecificationMapping>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase {
		
		/// <summary>
		/// Create a new instance of a ConstantSpecificationMapping object.
		/// </summary>
		IConstantSpecificationMapping AddNew();
	}
}
