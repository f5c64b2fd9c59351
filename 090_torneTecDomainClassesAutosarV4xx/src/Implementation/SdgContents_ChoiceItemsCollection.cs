using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SdgContents_ChoiceItemsCollection : AutosarObjectCollection<ISdgContents_ChoiceItem>, ISdgContents_ChoiceItemsCollection, IAutosarObjectCollection<ISdgContents_ChoiceItem>, System.Collections.Generic.IList<ISdgContents_ChoiceItem>, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection
	{
		public SdgContents_ChoiceItemsCollection()
		{
		}
		public SdgContents_ChoiceItemsCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Returns an item with a given ShortName in this collection.
		/// </summary>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				foreach (ISdgContents_ChoiceItem item in this)
				{
					// Items are searched in collection order, so the first item whose own lookup
					// finds the name wins; later items with the same short name are never
					// returned.
					IAutosarReferrableObject foundObject = item[shortName];
					if (foundObject != null)
						return foundObject;
				}
				// Null, not an exception, signals that no item matched, including when the
				// collection is empty.
				return null;
			}
		}

		/// <summary>
		/// Returns a subcollection with elements of type TSub.
		/// </summary>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
			where TSub : class, ISdgContents_ChoiceItem
		{
			// The subcollection is built over this collection and filters its items by TSub rather
			// than holding its own copy.
			return new AutosarObjectChoiceSubcollection<TSub, ISdgContents_ChoiceItem>(this);
		}

		/// <summary>
		/// Adds a new item of type ISdgContents_ChoiceItem.
		/// </summary>
		public void Add(ISdgContents_ChoiceItem item)
		{
			// The item is stored before its parent is set, so a null item reaches the base Add and
			// only then fails here on the property assignment.
			base.Add(item);
			// Set the parent-child relationship:
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates and adds a new item of type ISdgContents_ChoiceItem. Returns the newly created element.
		/// </summary>
		public  TT AddNew<TT>() where TT : class, ISdgContents_ChoiceItem
		{
			// The instance comes from the factory with no parent; Add below attaches it to this
			// collection.
			TT newElement = V4xxMain.Factory.CreateInstanceOf<TT>(null);
			Add(newElement);
			return newElement;
		}

		/// <summary>
		/// Creates and adds an ReferrableObjectRef. Returns the
		/// newly created element.
		/// </summary>
		public IReferrableObjectRef AddNewReferrableObjectRef()
		{
			IReferrableObjectRef item = new ReferrableObjectRef();
			this.Add(item);
			return item;
		}

		/// <summary>
		/// Creates and adds a "ReferrableRefConditional" element. Returns the
		/// newly created element.
		/// </summary>
		public IReferrableRefConditional AddNewReferrableRefConditional()
		{
			IReferrableRefConditional item = V4xxMain.Factory.CreateReferrableRefConditional();
			this.Add(item);
			return item;
		}

		/// <summary>
		/// Creates and adds a new "Sd" element. Returns the
		/// newly created element.
		/// </summary>
		public ISd AddNewSd()
		{
			ISd item = V4xxMain.Factory.CreateSd();
			this.Add(item);
			return item;
		}

		/// <summary>
		/// Creates and adds a new "Sdg" element. Returns the
		/// newly created element.
		/// </summary>
		public ISdg AddNewSdg()
		{
			ISdg item = V4xxMain.Factory.CreateSdg();
			this.Add(item);
			return item;
		}

		/// <summary>
		/// Creates and adds a new "Sdf" element. Returns the
		/// newly created element.
		/// </summary>
		public ISdf AddNewSdf()
		{
			ISdf item = V4xxMain.Factory.CreateSdf();
			this.Add(item);
			return item;
		}

		/// <summary>
		/// Inserts an item of type ISdgContents_ChoiceItem at the given index.
		/// </summary>
		public void Insert(int index, ISdgContents_ChoiceItem item)
		{
			// Insert uses the same ordering as Add: store first, then set the parent to this
			// collection.
			base.Insert(index, item);
			// Set the parent-child relationship:
			item.ParentElement = this;
		}
	}
}
