/*
 * Declares the item collection of a numeric variation point. It provides a typed subcollection
 * view, a generic AddNew and named factories for ISwSystemconstSyscStringObjectRef,
 * ISwSystemconstSyscObjectRef and IStringObject.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface INumericalValueVariationPoint_MixedContentItemsCollection : IAutosarObjectCollection<INumericalValueVariationPoint_MixedContentItem>
	{
		IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, INumericalValueVariationPoint_MixedContentItem;
		TT AddNew<TT>() where TT : class, INumericalValueVariationPoint_MixedContentItem;
		ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef();
		ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef();
		IStringObject AddNewStringObject();
	}
}
