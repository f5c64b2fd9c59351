using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Typed collection containing elements of type IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem.
	/// </summary>
	public partial interface IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItemsCollection : IAutosarObjectCollection<IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem>, IList<IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem>
	{
		/// <summary>
		/// Returns a type-constrained sub-collection of elements implementing type TSub.
		/// </summary>
		IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem;
		/// <summary>
		/// Adds a new element implementing type TT to the collection.
		/// </summary>
		TT AddNew<TT>() where TT : class, IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem;
		/// <summary>
		/// AddNew specialized to SwSystemconstSyscStringObjectRef
		/// </summary>
		ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef();
		/// <summary>
		/// AddNew specialized to SwSystemconstSyscObjectRef
		/// </summary>
		ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef();
		/// <summary>
		/// AddNew specialized to StringObject
		/// </summary>
		IStringObject AddNewStringObject();
	}
}
