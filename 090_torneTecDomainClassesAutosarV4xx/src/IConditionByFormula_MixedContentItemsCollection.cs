using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Ordered list of the mixed formula content. The typed AddNew helpers append to the end, so
	/// the order of calls builds the formula.
	/// </summary>
	public interface IConditionByFormula_MixedContentItemsCollection : IAutosarObjectCollection<IConditionByFormula_MixedContentItem>, IList<IConditionByFormula_MixedContentItem>, ICollection<IConditionByFormula_MixedContentItem>, IEnumerable<IConditionByFormula_MixedContentItem>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase {
		
		/// <summary>
		/// Returns an AutosarObjectSubcollection for the given type.
		/// </summary>
		IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub: class, IConditionByFormula_MixedContentItem;
		
		/// <summary>
		/// Creates a new instance of type TT and adds it to the collection.
		/// </summary>
		TT AddNew<TT>() where TT: class, IConditionByFormula_MixedContentItem;
		
		/// <summary>
		/// <para>Creates a new instance of type SwSystemconstSyscStringObjectRef and adds it to the collection.</para>
		/// </summary>
		ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef();
		
		/// <summary>
		/// <para>Creates a new instance of type SwSystemconstSyscObjectRef and adds it to the collection.</para>
		/// </summary>
		ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef();
		
		/// <summary>
		/// <para>Creates a new instance of type StringObject and adds it to the collection.</para>
		/// </summary>
		IStringObject AddNewStringObject();
	}
}
