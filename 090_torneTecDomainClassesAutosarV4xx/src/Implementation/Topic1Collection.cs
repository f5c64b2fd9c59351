namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using global::torneTec.DomainClasses.Autosar.Foundation;
	using global::torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	/// <summary>
	/// Meta-class: 'Topic1Collection'
	/// </summary>
	public class Topic1Collection : AutosarObjectCollection<ITopic1>, ITopic1Collection 
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public Topic1Collection()
			: base()
		{
		}
		
		/// <summary>
		/// Constructor that creates the collection with the specified parent.
		/// </summary>
		/// <param name="parent">
		/// The (future) parent element of the element to be created, or a null reference if 
		/// the collection will have no parent.
		/// </param>
		public Topic1Collection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// Specifies an element by its shortname.
		/// </summary>
		public new ITopic1 this[string shortName]
		{
			// Matching is by exact, case-sensitive string equality, and the first match wins, so
			// duplicate short names hide later entries; a null name matches items whose short name
			// is null.
			get
			{
				foreach (ITopic1 item in this)
				{
					if (item.ShortName == shortName)
					{
						return item;
					}
				}

				return null;
			}
			// Assigning replaces the first item with that short name, and assigning null removes
			// it; with no match, a non-null value is appended and a null value does nothing.
			set
			{
				for(int index = 0; index < this.Count; index++)
				{
					if (this[index].ShortName == shortName)
					{
						if (value != null)
						{
							// The new value's own short name is not checked, so it may differ from
							// the key used to find the slot.
							this[index] = value;
							value.ParentElement = this;
						}
						else
						{
							this.RemoveAt(index);
						}

						// Only the first match is replaced or removed; duplicates further on stay.
						return;
					}
				}

				// Insert new element.
				if (value != null)
				{
					this.Add(value);
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Adds an object to the end of the collection.
		/// </summary>
		/// <param name="item">The object to be added to the end of the collection.</param>
		public void Add(ITopic1 item)
		{
			base.Add(item); // exclude UpdateParentElement() call for parent changes (parent setter) {24F8AC19-CCBB-4360-9C1B-8426C3CAA051}
			item.ParentElement = this;
		}
		
		/// <summary>
		/// Adds a new element as subelement of this element.
		/// </summary>
		/// <param name="shortName">The short name for the new object in the collection.</param>
		public ITopic1 AddNew(string shortName = null)
		{
			// The element is added before its short name is set, so it is parented while still
			// unnamed; a null shortName leaves the factory default.
			ITopic1 result = V4xxMain.Factory.CreateTopic1();
			this.Add(result);
			
			if (shortName != null)
			{
				result.ShortName = shortName;
			}
			
			return result;
		}

		/// <summary>
		/// Inserts the object to be inserted at the specified position.
		/// </summary>
		/// <param name="index">The index where the object should be inserted.</param>
		/// <param name="item">The object to be inserted.</param>
		public void Insert(int index, ITopic1 item)
		{
			// Same order as Add: insert first, then set the parent to this collection.
			base.Insert(index, item); // exclude UpdateParentElement() call for parent changes (parent setter) {24F8AC19-CCBB-4360-9C1B-8426C3CAA051}
			item.ParentElement = this;
		}
	}
}
