namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Implements a collection with elements of type <see cref="IDdsServiceVersion"/>.
	/// </summary>
	public class DdsServiceVersionCollection : AutosarObjectCollection<IDdsServiceVersion>, IDdsServiceVersionCollection
	{
		#region Constructors

		/// <summary>
		/// A collection created without a parent still sets itself as the parent of every added
		/// item.
		/// </summary>
		public DdsServiceVersionCollection()
		{
		}

		public DdsServiceVersionCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion
		#region ICollection Members

		/// <summary>
		/// Adds an element to this collection.
		/// </summary>
		/// <param name="item">The element to add.</param>
		public void Add(IDdsServiceVersion item)
		{
			base.Add(item);
			// The parent is set after the base insert, so each item points to this collection, not
			// to the owner of the collection.
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates and appends an empty element.
		/// </summary>
		/// <returns>The created element.</returns>
		public IDdsServiceVersion AddNew()
		{
			// The new element starts with both versions null, so it writes no version elements
			// until they are set.
			IDdsServiceVersion item = V4xxMain.Factory.CreateDdsServiceVersion();
			Add(item);
			return item;
		}

		#endregion
		#region IList Members

		public void Insert(int index, IDdsServiceVersion item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion
	}
}
