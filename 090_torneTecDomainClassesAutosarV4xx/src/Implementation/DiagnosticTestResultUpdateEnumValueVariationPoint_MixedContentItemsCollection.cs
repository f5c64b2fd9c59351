using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region RoleFacade
	/// <summary>
	/// Offers typed access to list roles of DiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem.
	/// </summary>
	public class DiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItemsCollection : AutosarObjectCollection<IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem>, IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItemsCollection
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="DiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItemsCollection"/> instance.
		/// </summary>
		public DiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItemsCollection()
		{
		}

		/// <summary>
		/// Creates a new <see cref="DiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItemsCollection"/> instance.
		/// </summary>
		/// <param name="parent"></param>
		public DiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItemsCollection(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) { }
		#endregion

		#region IAutosarObjectBaseCollection Members

		/// <summary>
		/// Returns a subcollection of the type specified.
		/// </summary>
		/// <typeparam name="TSub"></typeparam>
		/// <returns></returns>
		public global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem
		{
		 	// The returned view is typed to TSub and wraps this collection rather than copying it.
		 	return new AutosarObjectChoiceSubcollection<TSub, IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem>(this);
		}

		/// <summary>
		/// Adds a new element.
		/// </summary>
		/// <param name="item"></param>
		/// <remarks>
		/// Whenever possible use one of the typed AddNewXXX methods instead of this method.
		/// </remarks>		 
		public void Add(IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem item)
		{
			// The item is stored before its parent is set, so a null item fails on the second line
			// after it has already been added to the list.
			base.Add(item);
			// The parent is this collection, not the element that owns the collection.
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new element to the end of the list.
		/// </summary>
		/// <typeparam name="TT"></typeparam>
		/// <returns></returns>
		public TT AddNew<TT>() where TT : class, IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem
		{
			// The factory is used instead of new because TT may be an interface type.
			TT result = V4xxMain.Factory.CreateInstanceOf<TT>();
			// Goes through Add so that the new element gets its parent set like any other item.
			this.Add(result);
			return result;
		}
		#endregion

		#region AddNewXXX methods

		/// <summary>
		/// Creates and adds a new element of type SwSystemconstSyscStringObjectRef to the end of the list.
		/// </summary>
		/// <returns></returns>
		public ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef()
		{
			// The reference types are built directly here, while the string object comes from the
			// factory.
			ISwSystemconstSyscStringObjectRef result = new SwSystemconstSyscStringObjectRef();
			Add(result);
			return result;
		}
		
		/// <summary>
		/// Creates and adds a new element of type SwSystemconstSyscObjectRef to the end of the list.
		/// </summary>
		/// <returns></returns>
		public ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef()
		{
			ISwSystemconstSyscObjectRef result = new SwSystemconstSyscObjectRef();
			Add(result);
			return result;
		}
		
		/// <summary>
		/// Creates and adds a new element of type StringObject to the end of the list.
		/// </summary>
		/// <returns></returns>
		public IStringObject AddNewStringObject()
		{
			IStringObject result = V4xxMain.Factory.CreateStringObject();
			Add(result);
			return result;
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Inserts an element into the list at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index.</param>
		/// <param name="item">The object to insert.</param>
		/// <remarks>
		/// Whenever possible use one of the typed AddNewXXX methods instead of this method.
		/// </remarks>
		public void Insert(int index, IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem item)
		{
			// The index must be within the current range, from zero to the count inclusive, as the
			// base list requires; the parent is set only after the insert succeeds.
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion
	}
	#endregion // RoleFacade
}
