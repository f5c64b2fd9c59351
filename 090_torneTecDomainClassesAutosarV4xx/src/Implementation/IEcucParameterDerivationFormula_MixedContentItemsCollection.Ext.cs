using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Holds the items of a mixed-content formula in document order: query references and plain
	/// text fragments interleaved. Each item added through this class gets the collection as its
	/// parent.
	/// </summary>
	public class EcucParameterDerivationFormula_MixedContentItemsCollection : AutosarObjectCollection<IEcucParameterDerivationFormula_MixedContentItem>, IEcucParameterDerivationFormula_MixedContentItemsCollection
	{

		#region Constructors

		public EcucParameterDerivationFormula_MixedContentItemsCollection() : base()
		{
		}

		public EcucParameterDerivationFormula_MixedContentItemsCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion Constructors




		#region IEcucParameterDerivationFormula_MixedContentItemsCollection members

		/// <summary>
		/// Creates a sub collection of the specified type that encapsulates this collection
		/// and provides access to the sub type specific members and operations.
		/// </summary>
		/// <typeparam name="TSub">The type of the objects used in the sub collection
		/// (can be any class derived from the main elements of the collection).</typeparam>
		/// <returns>A collection of the sub type.</returns>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IEcucParameterDerivationFormula_MixedContentItem
		{
			return new AutosarObjectChoiceSubcollection<TSub, IEcucParameterDerivationFormula_MixedContentItem>(this);
		}

		/// <summary>
		/// Sets the parent after the base add, so an item already held elsewhere ends up pointing
		/// at this collection.
		/// </summary>
		public void Add(IEcucParameterDerivationFormula_MixedContentItem item)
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
		public TT AddNew<TT>() where TT : class, IEcucParameterDerivationFormula_MixedContentItem
		{
			// The factory picks the concrete class for TT, so TT may be an interface type.
			var newItem = V4xxMain.Factory.CreateInstanceOf<TT>();
			Add(newItem);
			return newItem;
		}

		/// <summary>
		/// Creates a new <see cref="IEcucQueryObjectRef" /> object and adds it to the
		/// collection.
		/// </summary>
		/// <returns>The newly created object.</returns>
		/// <remarks>This is an alternative to using the <see
		/// cref="AddNew{TT}"/> method.</remarks>
		public IEcucQueryObjectRef AddNewEcucQueryObjectRef()
		{
			var newItem = new EcucQueryObjectRef();
			Add(newItem);
			return newItem;
		}

		/// <summary>
		/// Creates a new <see cref="IEcucQueryStringObjectRef" /> object and adds it to the
		/// collection.
		/// </summary>
		/// <returns>The newly created object.</returns>
		/// <remarks>This is an alternative to using the <see
		/// cref="AddNew{TT}"/> method.</remarks>
		public IEcucQueryStringObjectRef AddNewEcucQueryStringObjectRef()
		{
			var newItem = new EcucQueryStringObjectRef();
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
			// Text runs come from the factory rather than a direct constructor, unlike the two
			// reference kinds above.
			var newItem = V4xxMain.Factory.CreateStringObject();
			Add(newItem);
			return newItem;
		}

		/// <summary>
		/// Same parent rule as Add; index bounds are those of the base collection.
		/// </summary>
		public void Insert(int index, IEcucParameterDerivationFormula_MixedContentItem item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion IEcucParameterDerivationFormula_MixedContentItemsCollection members

	} // class EcucParameterDerivationFormula_MixedContentItemsCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
