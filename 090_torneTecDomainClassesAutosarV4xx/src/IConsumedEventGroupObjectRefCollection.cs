/*
 * List contract for references to consumed event groups.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Reference items are not identifiable, so there is no shortName indexer or name argument; set
	/// each new reference's Target and Dest after AddNew.
	/// </summary>
	public interface IConsumedEventGroupObjectRefCollection : IAutosarObjectCollection<IConsumedEventGroupObjectRef>, IList<IConsumedEventGroupObjectRef>, ICollection<IConsumedEventGroupObjectRef>, IEnumerable<IConsumedEventGroupObjectRef>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase {
		
		/// <summary>
		/// Create a new instance of a ConsumedEventGroupObjectRef object.
		/// </summary>
		IConsumedEventGroupObjectRef AddNew();
	}
}
