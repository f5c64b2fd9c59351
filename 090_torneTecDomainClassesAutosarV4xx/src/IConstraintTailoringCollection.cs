using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// List of constraint tailorings with shortName lookup; the name on AddNew is optional.
	/// </summary>
	public interface IConstraintTailoringCollection : IAutosarObjectCollection<IConstraintTailoring>, IList<IConstraintTailoring>, ICollection<IConstraintTailoring>, IEnumerable<IConstraintTailoring>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase {
		
		/// <summary>
		/// Provides access to the collections elements by specifying its shortName.
		/// </summary>
		IConstraintTailoring this[string shortName]{
			get;
			set;
		}
		
		/// <summary>
		/// Create a new instance of a ConstraintTailoring object.
		/// </summary>
		IConstraintTailoring AddNew(string shortName = null);
	}
}
