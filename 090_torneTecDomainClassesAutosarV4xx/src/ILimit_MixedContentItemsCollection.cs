using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIMIT_MIXED-CONTENT-ITEMS meta-class.
	/// </summary>
	public partial interface ILimit_MixedContentItemsCollection : IAutosarObjectCollection<ILimit_MixedContentItem>
	{

		/// <summary>
		/// Adds a new element of type TT to the collection.
		/// </summary>
		TT AddNew<TT>() where TT : class, ILimit_MixedContentItem;


		/// <summary>
		/// Gets a collection of type <see cref="IAutosarObjectSubcollection{TSub}"/>,
		/// which contains all items of this collection that are of type TSub.
		/// </summary>
		IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ILimit_MixedContentItem;


		/// <summary>
		/// Adds a new element of type <see cref="ISwSystemconstSyscStringObjectRef"/> to the collection.
		/// </summary>
		ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef();
		/// <summary>
		/// Adds a new element of type <see cref="ISwSystemconstSyscObjectRef"/> to the collection.
		/// </summary>
		ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef();
		/// <summary>
		/// Adds a new element of type <see cref="IStringObject"/> to the collection.
		/// </summary>
		IStringObject AddNewStringObject();
	}
}
