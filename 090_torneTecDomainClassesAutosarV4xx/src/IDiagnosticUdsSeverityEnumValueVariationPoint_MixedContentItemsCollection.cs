using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItemsCollection.
	/// </summary>
	public interface IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItemsCollection : IAutosarObjectCollection<IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem>
	{
		/// <summary>
		/// Gets a subcollection that contains only items of a certain type TSub.
		/// </summary>
		/// <typeparam name="TSub">Type of subitem.</typeparam>
		/// <returns>Collection of sub items.</returns>
		IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub: class, IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem;
		/// <summary>
		/// Create a new child element.
		/// </summary>
		/// <typeparam name="TT">Type of subitem.</typeparam>
		/// <returns> The new item.</returns>
		TT AddNew<TT>() where TT: class, IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem;
		#region AddNew-Methods
		/// <summary>
		/// Adds a new child element of type SwSystemconstSyscStringObjectRef.
		/// </summary>
		/// <returns> The created child element.</returns>
		ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef();
		/// <summary>
		/// Adds a new child element of type SwSystemconstSyscObjectRef.
		/// </summary>
		/// <returns> The created child element.</returns>
		ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef();
		/// <summary>
		/// Adds a new child element of type StringObject.
		/// </summary>
		/// <returns> The created child element.</returns>
		IStringObject AddNewStringObject();
		#endregion
	}
}
