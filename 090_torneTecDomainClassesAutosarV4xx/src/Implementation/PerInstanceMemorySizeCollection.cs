namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using Foundation;
	using FoundationMain = torneTec.DomainClasses.Autosar.Foundation.FoundationMain;
	using Implementation = torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using IEnumerable = System.Collections.IEnumerable;

	/// <summary>
	/// Resources needed by the allocation of PerInstanceMemory for each SWC instance. Note that these resources are not
	/// covered by an ObjectFileSection, because they are supposed to be allocated by the RTE.
	/// </summary>
	public class PerInstanceMemorySizeCollection : Implementation.AutosarObjectCollection<IPerInstanceMemorySize>, IPerInstanceMemorySizeCollection
	{
		#region Constructors
		public PerInstanceMemorySizeCollection() {}

		public PerInstanceMemorySizeCollection(IAutosarObjectBase parent) : base(parent) {}

		#endregion Constructors

		#region element based access

		/// <summary>
		/// Gets the element with the given short name from the collection or null, if no such element could be found.
		/// </summary>
		/// <value>
		/// <see cref="IAutosarReferrableObject"/>. The element with the given short name from the collection or null, if no such element could be found.</value>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Returns the first match in collection order; later items with the same short
				// name are never reached.
				foreach (IPerInstanceMemorySize item in this)
				{
					// Each item answers only from its own variation point, so items without one
					// never match.
					IAutosarReferrableObject result = item[shortName];
					if (result != null)
					{
						return result;
					}
				}
				return null;
			}
		}

		#endregion element based access

		#region collection-specific methods

		public void Add(IPerInstanceMemorySize item)
		{
			base.Add(item);
			// The parent is set after the base add, so the item belongs to the collection rather
			// than any earlier owner.
			item.ParentElement = this;
		}

		public IPerInstanceMemorySize AddNew()
		{
			// The new item is created by the factory and added through Add so it gets this
			// collection as parent.
			IPerInstanceMemorySize result = V4xxMain.Factory.CreatePerInstanceMemorySize();
			Add(result);
			return result;
		}

		public void Insert(int index, IPerInstanceMemorySize item)
		{
			// Insert follows the same rule as Add: the inserted item is re-parented to this
			// collection.
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion collection-specific methods
	}
}
