/*
 * List contract for references to constant-specification mapping sets.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// AddNew takes no shortName because the reference items are not identifiable; each new
	/// reference's Target and Dest are set afterwards to point at a mapping set.
	/// </summary>
	public interface IConstantSpecificationMappingSetObjectRefCollection : IAutosarObjectCollection<IConstantSpecificationMappingSetObjectRef>, IList<IConstantSpecificationMappingSetObjectRef>, ICollection<IConstantSpecificationMappingSetObjectRef>, IEnumerable<IConstantSpecificationMappingSetObjectRef>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase {
		
		/// <summary>
		/// Create a new instance of a ConstantSpecificationMappingSetObjectRef object.
		/// </summary>
		IConstantSpecificationMappingSetObjectRef AddNew();
	}
}
