using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Mixed-content items of a query expression in document order: references in the global or
	/// local form, and text runs. Each item added here gets this collection as its parent.
	/// </summary>
	public class EcucQueryExpression_MixedContentItemsCollection : AutosarObjectCollection<IEcucQueryExpression_MixedContentItem>, IEcucQueryExpression_MixedContentItemsCollection
	{

		#region Constructors

		public EcucQueryExpression_MixedContentItemsCollection() : base()
		{
		}

		public EcucQueryExpression_MixedContentItemsCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion Constructors




		#region IEcucQueryExpression_MixedContentItemsCollection members

		/// <summary>
		/// Creates a sub collection of the specified type that encapsulates this collection
		/// and provides access to the sub type specific members and operations.
		/// </summary>
		/// <typeparam name="TSub">The type of the objects used in the sub collection
		/// (can be any class derived from the main elements of the collection).</typeparam>
		/// <returns>A collection of the sub type.</returns>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IEcucQueryExpression_MixedContentItem
		{
			// A typed view that wraps this collection rather than copying it.
			return new AutosarObjectChoiceSubcollection<TSub, IEcucQueryExpression_MixedContentItem>(this);
		}

		/// <summary>
		/// Parent is set after the base add; the reader relies on this when it fills the items one
		/// by one.
		/// </summary>
		public void Add(IEcucQueryExpression_MixedContentItem item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new object of the specified type to the collection.
		/// </summary>
		/// <typeparam name="TT">The type of the object to be created
		/// (can be any class derived from the main elements of the collection).</typeparam>
		/// <returns>The newly created objet.</returns>
		public TT AddNew<TT>() where TT : class, IEcucQueryExpression_MixedContentItem
		{
			// The factory picks the concrete type, so TT may be an interface.
			var newItem = V4xxMain.Factory.CreateInstanceOf<TT>();
			Add(newItem);
			return newItem;
		}

		/// <summary>
		/// Creates a new <see cref="IEcucDefinitionElementConfigElementDefGlobalObjectRef" /> object and adds it to the
		/// collection.
		/// </summary>
		/// <returns>The newly created object.</returns>
		/// <remarks>This is an alternative to using the <see
		/// cref="AddNew{TT}"/> method.</remarks>
		public IEcucDefinitionElementConfigElementDefGlobalObjectRef AddNewEcucDefinitionElementConfigElementDefGlobalObjectRef()
		{
			// References are created with a direct constructor; only text runs go through the
			// factory.
			var newItem = new EcucDefinitionElementConfigElementDefGlobalObjectRef();
			Add(newItem);
			return newItem;
		}

		/// <summary>
		/// Creates a new <see cref="IEcucDefinitionElementConfigElementDefLocalObjectRef" /> object and adds it to the
		/// collection.
		/// </summary>
		/// <returns>The newly created object.</returns>
		/// <remarks>This is an alternative to using the <see
		/// cref="AddNew{TT}"/> method.</remarks>
		public IEcucDefinitionElementConfigElementDefLocalObjectRef AddNewEcucDefinitionElementConfigElementDefLocalObjectRef()
		{
			var newItem = new EcucDefinitionElementConfigElementDefLocalObjectRef();
			Add(newItem);
			return newItem;
		}

		/// <summary>
		/// Creates a new <see cref="IStringObject" /> object and adds it to the
		/// collection.
		/// </summary>
		/// <returns>The newly created object.</returns>
		/// <remarks>This is an alternative to using the <see
		/// cref="AddNew{TT}"/> method.</remarks>
		public IStringObject AddNewStringObject()
		{
			var newItem = V4xxMain.Factory.CreateStringObject();
			Add(newItem);
			return newItem;
		}

		/// <summary>
		/// Same parent rule as Add.
		/// </summary>
		public void Insert(int index, IEcucQueryExpression_MixedContentItem item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion IEcucQueryExpression_MixedContentItemsCollection members

	} // class EcucQueryExpression_MixedContentItemsCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
